/*
 * General-purpose extensions. DeepCopyObject copies an object through a JSON round trip. SAPColor
 * turns a packed integer into a Xamarin.Forms Color. CheckViewPageFather walks a bounded number of
 * parents up to the enclosing Page. ToAllStrContent rebuilds a keyed table of row dictionaries,
 * turning values into strings except for the excepted columns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Acr.UserDialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.Mobile.Core.Services.Sync;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Category
{   
    public static class ObjectCategory
    {
        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="o"></param>
        /// <returns></returns>
        public static T DeepCopyObject<T>(this object o)
        {
            if (o == null)
            {
                return default(T);
            }
            else
            {
                // Only what JsonHelper serializes survives the copy. T need not be the source
                // type, as long as the JSON can be read back into T.
                var str = JsonHelper.Serialize(o);
                return JsonHelper.Deserialize<T>(str);
            }
        }

        /// <summary>
        /// ARGB 值转 Xamarin.Forms 中的 Color
        /// </summary>
        /// <param name="argb"></param>
        /// <returns></returns>
        public static Color SAPColor(this int argb) 
        {
            // Each component is one byte of the int, and the top byte is ignored, so the result is
            // always opaque. For example, 0xFF3366CC gives red 51, green 102 and blue 204.
            int blue = argb & 255;              // 取得蓝色（B - Blue）分量
            int green = (argb >> 8) & 255;      // 取得绿色（G - Green）分量
            int red = (argb >> 16) & 255;       // 取得红色（R - Red）分量

            return Color.FromRgb(red, green, blue);
        }


        /// <summary>
        /// 查找view最近的父级页面
        /// </summary>
        public static Page? CheckViewPageFather(this View? view,int findCount = 5) 
        {
            // The search starts at the view's direct parent, not at the view itself.
            var thisParent = view.Parent;
            int countIndex = 0;
            Page? parPager = null;
            // At most findCount ancestors are tested. With the default of 5, pages up to the fifth
            // ancestor are found, and anything higher returns null.
            while (countIndex < findCount) 
            {
                if (thisParent is Page p)
                {
                    parPager = p;
                    break;
                }
                else 
                {
                    if (thisParent is View thisP)
                    {
                        thisParent = thisP.Parent;
                        countIndex++;
                    }
                    else 
                    {
                        // A parent that is neither a Page nor a View, including null, ends the
                        // search with no result.
                        break;
                    }
                }
            }
            return parPager;
        }

        /// <summary>
        /// 传进来的字典转为字符串。
        /// 把字典中的所有值取出来，组装成列表。用于SAP返回来的列表数据整理
        /// </summary>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public static Dictionary<string, List<Dictionary<string, object>>> ToAllStrContent(this Dictionary<string, List<Dictionary<string, object>>> dictionary,
            List<string> exceptList = null )
        {
            if (exceptList == null) 
            {
                // A null except list is replaced with one that keeps only LineNum unconverted.
                // Passing an empty list converts every column.
                exceptList = new() { "LineNum" };
            }
            if (dictionary == null) return null;

            Dictionary<string, List<Dictionary<string, object>>> backDicArry = new();

            foreach (var (key, arry) in dictionary)
            {
                List<Dictionary<string, object>> newArry = new();
                // Every key gets an output list, even when its source list is null or empty, so
                // the result has the same keys as the input.
                backDicArry[key] = newArry;

                if (arry == null || arry.Count == 0) continue;

                foreach (var li in arry)
                {
                    var newLine = new Dictionary<string, object>();
                    newArry.Add(newLine);

                    foreach (var (keyStr, valueStr) in li)
                    {
                        // Excepted columns keep their original value and type.
                        if (exceptList != null && exceptList.Contains(keyStr))
                        {
                            newLine[keyStr] = valueStr; 
                        }
                        else 
                        {
                            // Null stays null instead of becoming an empty string.
                            if (valueStr == null)
                            {
                                newLine[keyStr] = null;
                            }
                            else
                            {
                                // Other values become their ToString text. For example, the row
                                // {LineNum: 1, Qty: 2.5} becomes {LineNum: 1, Qty: "2.5"}, with
                                // the text formatted in the current culture.
                                newLine[keyStr] = valueStr?.ToString() ?? "";
                            }
                        }
                    }
                }
            }
            return backDicArry;
        }
    }
}
