/*
 * Evaluates conditional style rules against record values. Each rule names a table, a field, a
 * relation and a comparison value. Each rule also lists the style fields to apply when it matches.
 * CheckFieldNameHasControlStyle performs the actual match for one field value. The other two
 * methods feed it values, either from every string field of one record or from every row of each
 * rule's table. A null or empty rule list always gives an empty result or null.
 */
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    /// <summary>
    /// The instance has no state; all work is done by the static methods.
    /// </summary>
    public class MobileControlStylesModel
    {
        public MobileControlStylesModel()
        {
        }

        /// <summary>
        /// 判断某个BAND是否被 特殊条件隐藏
        /// </summary>
        /// <returns>The hidden special band with control style.</returns>
        /// <param name="styleInfoArray">Style information array.</param>
        /// <param name="dataSource">Data source.</param>
        /// <param name="bandName">Band name.</param>
        public static MobileControltyleFieldModel IsHiddenSpecialBandWithControlStyle(List<MobileControlRowStyleModel> styleInfoArray,
                                                                                      Dictionary<string,List<Dictionary<string,object>>> dataSource, 
                                                                                      string bandName)
        {
            // Stays null unless some matching rule applies a style field whose ControlName equals
            // bandName, ignoring case.
            MobileControltyleFieldModel result = null;

            if (styleInfoArray == null)
            {
                return result;
            }

            if (styleInfoArray.Count == 0)
            {
                return result;
            }


            foreach (var styleItem in styleInfoArray)
            {
                var tableName = styleItem.CondTableName;
                var fieldName = styleItem.CondFieldName;

                // Only rows of the table named by the rule's CondTableName are scanned, and only
                // its CondFieldName value is tested.
                if (dataSource.ContainsKey(tableName))
                {
                    foreach (var dataItem in dataSource[tableName])
                    {
                        if (dataItem.ContainsKey(fieldName))
                        {
                            var dataItemValue = dataItem[fieldName];


                            if (dataItemValue != null)
                            {
                                // Non-string values such as numbers are never compared, so rules
                                // on them cannot hide a band.
                                if (dataItemValue is string)
                                {
                                    var compareValueStr = (string)dataItemValue;
                                    // Every rule in the list is checked against this value, not
                                    // only the rule that chose this table and field. The first
                                    // match by ControlName wins.
                                    var tempResult = CheckFieldNameHasControlStyle(styleInfoArray, tableName, fieldName, compareValueStr);
                                    if (tempResult.Count > 0)
                                    {
                                        foreach (var styleFieldItem in tempResult)
                                        {
                                            if (string.IsNullOrEmpty(styleFieldItem.ControlName) == false)
                                            {
                                                if (styleFieldItem.ControlName.ToLower() == bandName.ToLower())
                                                {
                                                    result = styleFieldItem;
                                                    break;
                                                }
                                            }
                                        }

                                        if (result != null)
                                        {
                                            // Stops scanning the remaining rows once a match is
                                            // found; the break below then ends the rule loop.
                                            break;
                                        }
                                    }

                                }
                            }

                        }
                    }

                    if (result != null)
                    {
                        break;
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Checks every field of one record against the rules for tableName. It returns all
        /// matching apply fields concatenated, so the same style field can appear more than once.
        /// </summary>
        public static List<MobileControltyleFieldModel> CheckDataSourceHasControlStyle(List<MobileControlRowStyleModel> styleInfoArray, Dictionary<string, object> dataSourceDic, string tableName)
        {
            var result = new List<MobileControltyleFieldModel>();

            if (styleInfoArray == null)
            {
                return result;
            }

            if (styleInfoArray.Count == 0)
            {
                return result;
            }


            foreach (var fieldName in dataSourceDic.Keys)
            {
                var compareValueObj = dataSourceDic[fieldName];
                string compareValueStr = compareValueObj as string;
                // Only non-empty string values are tested, and keys with other value types are
                // skipped.
                if (compareValueStr != null && !string.IsNullOrEmpty(compareValueStr))
                {
                    var checkResutArray= CheckFieldNameHasControlStyle(styleInfoArray, tableName, fieldName, compareValueStr);
                    if (checkResutArray.Count > 0)
                    {
                        result.AddRange(checkResutArray);
                    }
                }

            }

            return result;
        }




        /// <summary>
        /// 检测某个字段 是否有样式控制
        /// </summary>
        /// <returns>The style fields that apply to the field.</returns>
        /// <param name="fieldName">Field name.</param>
        public static List<MobileControltyleFieldModel> CheckFieldNameHasControlStyle(List<MobileControlRowStyleModel> styleInfoArray, string tableName, string fieldName, string compaireValue)
        {
            // Collects the ApplyFields of every rule whose table and field match and whose
            // condition holds for compaireValue. Table and field names are compared ignoring case.
            var result = new List<MobileControltyleFieldModel>();

            if (styleInfoArray == null)
            {
                return result;
            }

            if (styleInfoArray.Count == 0)
            {
                return result;
            }

            foreach (var styleItem in styleInfoArray)
            {
                // Rules with no comparison value or no field name are skipped instead of failing
                // later.
                if (styleItem.CondValue != null && styleItem.CondFieldName != null)
                {

                    var lowTableName = tableName.ToLower();
                    var lowFieldName = fieldName.ToLower();

                    if (styleItem.CondTableName.ToLower() == lowTableName)
                    {
                        if (lowFieldName == styleItem.CondFieldName.ToLower())
                        {
                            // Comparisons use string.CompareTo, a culture-sensitive text
                            // comparison rather than a numeric one. For example, "10" compared
                            // with "9" is less, so a GreaterThan rule with CondValue "9" does not
                            // match "10". A relation not listed in the switch adds nothing.
                            switch (styleItem.Condition)
                            {

                                case CondRelationType.Equal:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) == 0)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                case CondRelationType.GreaterThan:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) == 1)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                case CondRelationType.GreatorEqual:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) != -1)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                case CondRelationType.LessThan:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) == -1)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                case CondRelationType.LessEqual:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) != 1)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                case CondRelationType.NotEqual:
                                    {
                                        if (compaireValue.CompareTo(styleItem.CondValue) != 0)
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;

                                // StrIn matches when the record value contains CondValue as a
                                // case-sensitive substring. For example, value "AB-12" with
                                // CondValue "B-1" matches.
                                case CondRelationType.StrIn:
                                    {
                                        if (compaireValue.Contains(styleItem.CondValue))
                                        {
                                            result.AddRange(styleItem.ApplyFields);
                                        }

                                    }
                                    break;




                            }
                        }
                    }

                }

            }

            return result;
        }

    }
}
