/*
 * Evaluates footer expressions of detail tables. Every {...} token found by RegexBranceList is
 * broken into four strings (token, inner text, table, field), stored one after another in a flat
 * list and read back four at a time. Each token is then replaced in the expression by a row count,
 * or by a sum, average, maximum or minimum from CalFieldFuction formatted with the company's
 * number format for that field type. Rows whose RowStatus is "D" are left out of every
 * calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class ExpressCalModel
   {

      /// <summary>
      /// 计算页脚合计行公式
      /// </summary>
      /// <param name="pModel"></param>
      /// <param name="tableName"></param>
      /// <param name="express"></param>
      /// <returns></returns>
      public static string CalFooterExpress(this OADesignParamsModel pModel, string tableName, string express)
      {
         var result = $"{express}";
         if (string.IsNullOrEmpty(express))
         {
            return result;
         }

         // For example, "Total {sum(BDetail.Qty)}" gives the single token "{sum(BDetail.Qty)}".
         var brraceList = RegexBranceList(express); //获取大括号
         var strlist = new List<string>();
         foreach (var t in brraceList)
         {
            var t2 = $"{t}";//格式如{rowcount(BDetail.BDetailKey)}、{qty(BDetail.Qty)}等类型
            t2 = t2.Replace("{", "");
            t2 = t2.Replace("}", "");

            // The four Adds per token form one group, and the reading loop below relies on this
            // fixed order.
            strlist.Add(t);
            strlist.Add(t2);

            var tCol = $"{t2}";
            if (tCol.Contains("("))
            {
               // Keeps the text from "(" onward, so "sum(BDetail.Qty)" becomes "(BDetail.Qty)" and
               // then "BDetail.Qty". A token without parentheses, such as "{Qty}", keeps its whole
               // text as the column.
               tCol = tCol.Substring(tCol.IndexOf("("));
            }

            tCol = tCol.Replace("(", "");
            tCol = tCol.Replace(")", "");

            string[] tArr2 = tCol.Split('.');//得到model.field

            // Without exactly one dot, the expression's own table is used, so "{sum(Qty)}" sums
            // Qty of tableName.
            if (tArr2.Length == 2)
            {
               strlist.Add(tArr2[0]);
               strlist.Add(tArr2[1]);
            }
            else
            {
               strlist.Add(tableName);
               strlist.Add(tCol);
            }


         }

         const int groupDivCount = 4;
         if (strlist.Count > 0)
         {
            var tagCount = strlist.Count / groupDivCount;
            for (var i = 0; i < tagCount; i++)
            {
               var tKey = strlist[groupDivCount * i];
               // The function name is lowercased and matched by prefix, so "SUM" also works. It
               // still carries the column text, for example "sum(bdetail.qty)".
               var tFuc = strlist[groupDivCount * i + 1].ToLower();
               var tModel = strlist[groupDivCount * i + 2];
               var tField = strlist[groupDivCount * i + 3];
               // Counts rows that have no RowStatus or any status other than "D". A missing table
               // counts 0.
               if (tFuc.StartsWith("rowcount"))
               {
                  var calCount = 0;
                  if (pModel.DataSource.ContainsKey(tModel))
                  {
                     var tList = pModel.DataSource[tModel];
                     foreach (var t3 in tList)
                     {
                        if (!t3.ContainsKey("RowStatus") || t3["RowStatus"].ToString() != "D")
                        {
                           calCount++;
                        }

                     }
                  }
                  // String.Replace changes every copy of the token, so a token written twice is
                  // replaced in one pass and its second group finds nothing left to replace.
                  result = result.Replace(tKey, $"{calCount}");
               }
               else
               {
                  // Function names other than sum, avg, max and min get 0 from CalFieldFuction.
                  var value = CalFieldFuction(pModel, tModel, tField, tFuc);

                  var tStr = "";
                  // The format is looked up with the tableName argument and the token's field.
                  // Without a format the value is printed with two decimals, so 12.5 becomes
                  // "12.50".
                  var fieldFormat = GetFieldFormat(pModel, tableName, tField);
                  if (String.IsNullOrEmpty(fieldFormat))
                  {
                     tStr = value.ToString("F2");
                  }
                  else
                  {
                     tStr = value.ToString(fieldFormat);
                  }


                  result = result.Replace(tKey, tStr);

               }




            }

         }


         return result;
      }

      /// <summary>
      /// Reads the field text of each non-deleted row and treats an empty value as "0". sum adds
      /// the values; avg adds them and divides by the count at the end; max and min take the first
      /// parsed value as a seed and compare after that. For example, values "2", "4" and "" give
      /// sum 6, avg 2, max 4 and min 0. Rows lacking the field are skipped. Text that double.Parse
      /// rejects under the current culture is written to the console and skipped without being
      /// counted. No rows yields 0.
      /// </summary>
      static double CalFieldFuction(OADesignParamsModel pModel, string tableName, string fieldName, string fucType)
      {
         double value = 0;
         int tempNumber = 0;
         if (pModel.DataSource.ContainsKey(tableName))
         {
            var tblModel = pModel.DataSource[tableName];

            foreach (var dModel in tblModel)
            {
               if (!dModel.ContainsKey("RowStatus") || dModel["RowStatus"].ToString() != "D")
               {
                  if (dModel.ContainsKey(fieldName))
                  {
                     var tField = $"{dModel[fieldName]}";
                     if (string.IsNullOrEmpty(tField))
                     {
                        tField = "0";
                     }
                     try
                     {
                        if (fucType.StartsWith("sum"))
                        {
                           value += double.Parse(tField);
                        }
                        else if (fucType.StartsWith("avg"))
                        {
                           value += double.Parse(tField);
                           tempNumber += 1;
                        }
                        else if (fucType.StartsWith("max"))
                        {
                           value = tempNumber == 0 ? double.Parse(tField) : Math.Max(value, double.Parse(tField));
                           tempNumber += 1;
                        }
                        else if (fucType.StartsWith("min"))
                        {
                           value = tempNumber == 0 ? double.Parse(tField) : Math.Min(value, double.Parse(tField));
                           tempNumber += 1;
                        }
                     }
                     catch (Exception ex)
                     {
                        Console.WriteLine(ex.ToString());
                     }
                  }
               }
            }
         }

         if (fucType.StartsWith("avg"))
         {
            // This guard keeps avg at 0 when nothing was counted, instead of dividing zero by
            // zero.
            if (tempNumber > 0)
            {
               value = value / tempNumber;
            }
         }

         return value;
      }

      /// <summary>
      /// Returns the company format string for the field type of the matching control. It returns
      /// null when controls or company settings are missing, when no control matches, or when the
      /// type is not one of the five handled. The loop does not stop at a match, so the last
      /// matching control decides.
      /// </summary>
      static string GetFieldFormat(OADesignParamsModel pModel, string tableName, string fieldName)
      {
         string fieldFormat = null;
         if (pModel.Controls == null)
         {
            return fieldFormat;
         }
         if (pModel.CompanyModel.CompanySetting == null)
         {
            return fieldFormat;
         }
         foreach (var tCtState in pModel.Controls)
         {
            if (tCtState.TableName == tableName
               && tCtState.FieldName == fieldName
            )
            {
               switch (tCtState.FieldType)
               {
                  case EntityModel.Enums.Config.FieldType.QY://数量
                     fieldFormat = pModel.CompanyModel.CompanySetting.FieldTypeFormat.QuntityFormat;
                     break;
                  case EntityModel.Enums.Config.FieldType.PX://单价
                     fieldFormat = pModel.CompanyModel.CompanySetting.FieldTypeFormat.PriceFormat;
                     break;
                  case EntityModel.Enums.Config.FieldType.ZJ://金额
                     fieldFormat = pModel.CompanyModel.CompanySetting.FieldTypeFormat.SumFormat;
                     break;
                  case EntityModel.Enums.Config.FieldType.BL://比例(比率)
                     fieldFormat = pModel.CompanyModel.CompanySetting.FieldTypeFormat.RateFormat;
                     break;
                  case EntityModel.Enums.Config.FieldType.ZHBFB://复合百分比
                     fieldFormat = pModel.CompanyModel.CompanySetting.FieldTypeFormat.PercentFormat;
                     break;
               }
            }
         }



         return fieldFormat;
      }

      /// <summary>
      /// Takes the decimal count from the company setting of the last control, across all controls,
      /// whose type is one of the five handled. tableName and express are not consulted, and no
      /// such control gives 0.
      /// </summary>
      static int GetPointNum(OADesignParamsModel pModel, string tableName, string express)
      {
         int pointNum = 0;
         if (pModel.Controls == null)
         {
            return pointNum;
         }
         if (pModel.CompanyModel.CompanySetting == null)
         {
            return pointNum;
         }


         foreach (var tCtState in pModel.Controls)
         {
            switch (tCtState.FieldType)
            {
               case EntityModel.Enums.Config.FieldType.QY://数量
                  pointNum = pModel.CompanyModel.CompanySetting.QtyDec;
                  break;
               case EntityModel.Enums.Config.FieldType.PX://单价
                  pointNum = pModel.CompanyModel.CompanySetting.PriceDec;
                  break;
               case EntityModel.Enums.Config.FieldType.ZJ://金额
                  pointNum = pModel.CompanyModel.CompanySetting.SumDec;
                  break;
               case EntityModel.Enums.Config.FieldType.BL://比例(比率)
                  pointNum = pModel.CompanyModel.CompanySetting.RateDec;
                  break;
               case EntityModel.Enums.Config.FieldType.ZHBFB://复合百分比
                  pointNum = pModel.CompanyModel.CompanySetting.PercentDec;
                  break;
            }
         }

         return pointNum;
      }
      public static List<string> RegexBranceList(string express)
      {
         List<string> tList = new List<string>();
         // The pattern is non-greedy, so "{a}+{b}" gives "{a}" and "{b}". Nesting is not balanced:
         // "{a{b}}" gives "{a{b}". "." does not match a newline, so tokens never span lines.
         const string pattern = @"\{.*?\}";

         var aa = Regex.Matches(express, pattern);
         foreach (Match match in aa)
         {
            tList.Add(match.Value);
         }

         return tList;
      }

      public static List<string> RegexParenthesesList(string express)
      {
         List<string> tList = new List<string>();
         // The same rule applies to parentheses, so "f(a)(b)" gives "(a)" and "(b)".
         const string pattern = @"\(.*?\)";

         var aa = Regex.Matches(express, pattern);
         foreach (Match match in aa)
         {
            tList.Add(match.Value);
         }

         return tList;
      }
   }
}
