/*
 * Draft helpers for an OA write model, plus a plain parameter class. CheckIsNeedStoreDraft decides
 * whether a write model holds any content or files. StoreDraftInfo serializes the whole model to
 * JSON and saves it through DraftModel.InsertOrReplaceDraft, using the model's DraftID as the
 * draft ID and adding a short preview text.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class OAWriteModel_Draft
   {
      
      /// <summary>
      /// Returns true as soon as any of the three rich-text contents is non-empty, the OA model has
      /// attachments, or the reply model has files; otherwise returns false.
      /// </summary>
      public static bool CheckIsNeedStoreDraft(this OAWriteModel writeModel)
      {
         bool isNeedStore = false;
         if (!String.IsNullOrEmpty(writeModel.ContentRich))
         {
            return true;

         }
         if (!String.IsNullOrEmpty(writeModel.ContentRich2))
         {
            return true;
         }
         if (!String.IsNullOrEmpty(writeModel.ContentRich3))
         {
            return true;

         }
         if (writeModel.oaModel.Attachments!=null && writeModel.oaModel.Attachments.Count>0)
         {
            return true;

         }
         if (writeModel.replyModel.Files!=null && writeModel.replyModel.Files.Count>0)
         {
            return true;
         }
         return isNeedStore;
      }

      /// <summary>
      /// Declared async void, so the caller cannot await the save and gets control back at the
      /// first await.
      /// </summary>
      public static async void StoreDraftInfo(this OAWriteModel writeModel)
      {
         // The delegate is cleared on the live model itself, so it stays null after this call;
         // clearing it keeps the callback out of the serialized JSON.
         writeModel.CallBackDelegate = null;
         string writeModelJson = TORNERIA.DataUtils.Helper.JsonHelper.Serialize(writeModel);
         var draftModel = new Models.Storage.DraftModel()
         {
            ID = writeModel.DraftID,
            Title = writeModel.Title,
            CompanyID = TORNERIA.Mobile.Core.Services.EnvironmentService.CompanyID,
            PageName = "OAWritePage",
            Json = writeModelJson,
         };
         // The preview text is the first non-empty of the three rich-text fields, checked in that
         // order.
         string content = "";
         if (!String.IsNullOrEmpty(writeModel.ContentRich))
         {
            content = writeModel.ContentRich;

         }
         else if (!String.IsNullOrEmpty(writeModel.ContentRich2))
         {
            content = writeModel.ContentRich2;
         }
         else if (!String.IsNullOrEmpty(writeModel.ContentRich3))
         {
            content = writeModel.ContentRich3;

         }
         // When there is no text, the preview lists one label per media type for which
         // FindAttachWithType finds an attachment; a single picture, for example, gives "[图片]".
         if (String.IsNullOrEmpty(content))
         {
            var fileTitleDic = new Dictionary<TORNERIA.EntityModel.Enums.Common.IMMediaType, string>() {
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.Audio,"[音频]"},
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.Contact,"[联系人]"},
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.File,"[文件]"},
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.Location,"[位置]"},
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.Pic,"[图片]"},
               {TORNERIA.EntityModel.Enums.Common.IMMediaType.Customer,"[客户]" },
               { TORNERIA.EntityModel.Enums.Common.IMMediaType.Project,"[项目]"},
            };
            foreach (var type in fileTitleDic.Keys)
            {
               var fileTitle = fileTitleDic[type];
               var mediaModel = writeModel.FindAttachWithType(type, true);
               if (mediaModel != null)
               {
                  content += fileTitle;
               }
            }
         }

         draftModel.Content = content;


         await Models.Storage.DraftModel.InsertOrReplaceDraft(draftModel);


      }
   }


   /// <summary>
   /// Carries company, title, file path, report ID, form ID and DocEntry together; IsOATemplateData
   /// starts false.
   /// </summary>
   public class PDFPageTransModel
   {
      public Models.Storage.CompanyModel CompanyModel { get; set; }

      public string Title { get; set; }

      public string FilePath { get; set; }

      public bool IsOATemplateData { get; set; } = false;

      public string ReportID { get; set; }

      public string FormID { get; set; }

      public string DocEntry { get; set; }
   }
}
