/*
 * Carries the filter values for a business-partner search and exposes them for binding. Group and
 * owner names notify through SetProperty, while the codes and other text fields are plain
 * auto-properties that raise no change. The creation-date range is kept as two DateTimeOffset
 * values, with MinValue meaning "not set". Each is shown through a string property in "yyyy.MM.dd"
 * form.
 */
using System;
using Prism.Mvvm;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 供应商和客户的通用筛选条件列表
    /// </summary>
    public class OACustomerFilterModel : BindableBase
    {
        #region manager model
        /// <summary>
        /// 卡片类型(用于筛选)
        /// </summary>
        public short CardGroup { get; set; }
        private string _cardGroupName;
        /// <summary>
        /// 卡片类型(用于筛选)
        /// </summary>
        public string CardGroupName
        {
            get { return _cardGroupName; }
            set { SetProperty(ref _cardGroupName, value); }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// 业务员编码
        /// </summary>
        public int OwnerCode { get; set; }
        private string _ownerName;
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string OwnerName
        {
            get { return _ownerName; }
            set { SetProperty(ref _ownerName, value); }
        }

        /// <summary>
        /// 全称
        /// </summary>
        public string CardName { get; set; }

        /// <summary>
        /// 建档日期起始日期
        /// </summary>
        public DateTimeOffset StartTime { get; set; } = DateTimeOffset.MinValue;

        /// <summary>
        /// 建档日期起始日期(用于筛选)
        /// </summary>
        public string StartTimeStr
        {
            get
            {
                // MinValue is the "no start date" marker, so an unset start date shows as empty
                // text rather than a formatted minimum date.
                if (StartTime == DateTimeOffset.MinValue)
                {
                    return "";
                }
                // A set date is turned into text such as "yyyy.MM.dd", with dots between year,
                // month and day.
                return TimeTypeHelper.ChangeTimeToFormatStr(StartTime, "yyyy.MM.dd");
            }
            // The assigned value is ignored; the text is always derived from StartTime. Assigning
            // anything to StartTimeStr after changing StartTime is the way to make bound views
            // read the new text.
            set
            {
                //通知值的改变
                RaisePropertyChanged("StartTimeStr");
            }
        }

        /// <summary>
        /// 建档日期结束日期        
        /// </summary>
        public DateTimeOffset EndTime { get; set; } = DateTimeOffset.MinValue;

        /// <summary>
        /// 【用于筛选】建档日期结束日期         
        /// </summary>
        public string EndTimeStr
        {
            get
            {
                // MinValue marks "no end date", giving an empty string.
                if (EndTime == DateTimeOffset.MinValue)
                {
                    return "";
                }
                return TimeTypeHelper.ChangeTimeToFormatStr(EndTime, "yyyy.MM.dd");
            }
            // As with the start date, assigning any value only raises the change so the text is
            // re-read from EndTime.
            set
            {
                //通知值的改变
                RaisePropertyChanged("EndTimeStr");
            }
        }

        /// <summary>
        /// 传真
        /// </summary> 
        public string Fax { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 专用于联系方式
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #endregion
    }
}
