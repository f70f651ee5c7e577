/*
 * Holds one map location and carries it between the map screen and its caller. A request sets
 * LocationType, BlurString and callBack. The result fills in coordinates and address parts.
 * GetFullAddress builds display text, preferring the formatted address. ChangeToAttachModel and
 * ChangeAttachModel convert to and from a GPS attachment. The address goes in Content, and
 * longitude and latitude are encoded in BaseRef.
 */
using System;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAAmapModel
    {
        /// <summary>
        /// 获取地址的类型
        /// </summary>
        public OAAMapGetEnum LocationType { get; set; }

        /// <summary>
        /// 模糊搜索值目前使用在道路名上
        /// </summary>
        public string BlurString { get; set; }
        /// <summary>
        /// 回调方法  根据实际情况而定 可能会回传不同类型 目前根据getType会传入  OAAmapModel  OABillCustomerCommonModel类型
        /// </summary>
        /// <value>The call back.</value>
        public Action<Object> callBack { set; get; }
        /// <summary>
        /// 纬度
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude { get; set; }
        /// <summary>
        /// 格式化地址
        /// </summary>
        /// <value>The format address.</value>
        public string FormatAddress { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        ///  建筑名字
        /// </summary>
        public string Building { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// 街道
        /// </summary>
        public string Street { get; set; }
        /// <summary>
        /// 模板是否是第一个
        /// </summary>
        public bool IsFirstCell { get; set; }
        /// <summary>
        /// 最下面一行xs1.0.3
        /// </summary>

        public bool IsLastCell { get; set; }
        /// <summary>
        /// 获取全地址 先用给的格式化地址 如果没有则拼接地址
        /// </summary>
        /// <returns>The full address.</returns>
        public string GetFullAddress()
        {
            // A non-empty formatted address wins outright, and the parts are then ignored.
            if (!String.IsNullOrEmpty(this.FormatAddress))
            {
                return this.FormatAddress;
            }
            else
            {
                // Otherwise the non-empty parts are joined without separators, in the order
                // province, city, district, street, building.
                string returnStr = "";
                if (!String.IsNullOrEmpty(this.Province))
                {
                    returnStr += this.Province;
                }
                if (!String.IsNullOrEmpty(this.City))
                {
                    returnStr += this.City;
                }

                if (!String.IsNullOrEmpty(this.District))
                {
                    returnStr += this.District;
                }

                if (!String.IsNullOrEmpty(this.Street))
                {
                    // A street that already contains the province or city replaces the prefix
                    // built so far instead of being appended. This avoids repeating those names.
                    // Example: province "Zhejiang", city "Hangzhou", street "Hangzhou Wensan Rd",
                    // building "B1" gives "Hangzhou Wensan RdB1".
                    if ((!String.IsNullOrEmpty(this.Province) && this.Street.Contains(this.Province)) || (!String.IsNullOrEmpty(this.City) && this.Street.Contains(this.City)))
                    {
                        returnStr = this.Street;
                    }
                    else
                    {
                        returnStr += this.Street;

                    }
                }
                if (!String.IsNullOrEmpty(this.Building))
                {
                    returnStr += this.Building;
                }
                return returnStr;
            }



        }

        /// <summary>
        /// Rebuilds only the coordinates and FormatAddress. The separate address parts stay null,
        /// so GetFullAddress on the result returns the attachment's Content.
        /// </summary>
        public static OAAmapModel ChangeAttachModel(AttachmentItemModel attachModel)
        {
            var gpsModel = new GPSInfoModel(attachModel.BaseRef);
            return new OAAmapModel()
            {
                Longitude = Convert.ToDouble(gpsModel.Lng),
                Latitude = Convert.ToDouble(gpsModel.Lat),
                FormatAddress = attachModel.Content
            };
        }

        /// <summary>
        /// Builds a GPS attachment. Content uses the reverse priority of GetFullAddress: the joined
        /// parts come first, without the street-containment check, and FormatAddress is used only
        /// when every part is empty.
        /// </summary>
        public AttachmentItemModel ChangeToAttachModel()
        {
            string address = "";
            if (!String.IsNullOrEmpty(this.Province))
            {
                address += this.Province;
            }
            if (!String.IsNullOrEmpty(this.City))
            {
                address += this.City;
            }

            if (!String.IsNullOrEmpty(this.District))
            {
                address += this.District;
            }

            if (!String.IsNullOrEmpty(this.Street))
            {
                address += this.Street;
            }


            if (!String.IsNullOrEmpty(this.Building))
            {
                address += this.Building;
            }
            // An empty result falls back to FormatAddress, or to "" if that is empty too.
            if (address == "")
            {
                address = String.IsNullOrEmpty(this.FormatAddress) ? "" : this.FormatAddress;
            }
            // Longitude is passed before latitude. Casting a double to decimal throws
            // OverflowException for NaN, infinity or out-of-range values.
            var addressModel = new AttachmentItemModel()
            {
                MediaType = IMMediaType.GPS,
                Content = address,
                BaseRef = StingCategory.ToLngLatStr((decimal)Longitude, (decimal)this.Latitude),
            };
            return addressModel;
        }


    }
}
