/*
 * Property bag for a format-search or query request, carrying company, form mode and ID, row
 * index, multi-choice and query flags, title, the query parameter model and the table-name-to-rows
 * data source to be updated. It has no behaviour of its own.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.EntityModel.Param.Query;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public class FormatQueryParamsModel
   {
      public CompanyModel CompanyModel
      {
         get; set;
      }

      public FormModeType FormModeType { get; set; }

      public int RowIndex { get; set; }

      public FormatSearchModel FormatSearchModel { get; set; }

      public string FormID { get; set; }

      public bool IsMultiChoose { get; set; }



      public PostExecuteQueryParamModel QueryParamModel
      {
         get; set;
      }

      /// <summary>
      /// 需要更新的数据源
      /// </summary>
      public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>> DataSource { get; set; }

      public string Title { get; set; }

      public bool IsQuery { get; set; }

      /// <summary>
      /// Starts as null, so readers must allow for no control being set.
      /// </summary>
      public ControlSettingModel ControlModel { get; set; } = null;


   }
}
