/*
 * Declares the SQLite row types of the local database together with the settings classes parsed
 * from their JSON columns. Project and form rows keep raw JSON in EntityData and parse it on the
 * first read of an ignored property, caching the result on the instance. DraftModel also has
 * static helpers that write, delete and list drafts through the shared database connection,
 * tagging each draft with the signed-in platform user's UserSign. The control style list passes
 * its checks to static methods on MobileDesign.MobileControlStylesModel.
 */
using System;
using System.Collections.Generic;
using SQLite;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    /// <summary>
    /// A mobile-design project of a company, from the mobile-design sync. EntityData holds the
    /// project settings as JSON.
    /// </summary>
    [Table("T_OMFL")]
    public class MobileDesignProjectModel
    {
        [PrimaryKey]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public ProjectType ObjType { get; set; }
        public string ObjCode { get; set; }
        public string EntityData { get; set; }
        public bool Comment { get; set; }
        public bool NeedScore { get; set; }
        public int ScoreUserType { get; set; }
        public long UpdateTiemMS { get; set; }

        MobileDesignProjectSettingModel _projectSetting;
        [Ignore]
        public MobileDesignProjectSettingModel ProjectSetting
        {
            get
            {
                // Parsed once per instance and never null: empty EntityData, or JSON that parses
                // to null, both yield default settings. Later changes to EntityData are not seen,
                // because the cached object is kept.
                if (_projectSetting == null)
                {
                    _projectSetting = string.IsNullOrEmpty(EntityData)
                        ? new MobileDesignProjectSettingModel()
                        : JsonHelper.Deserialize<MobileDesignProjectSettingModel>(EntityData, false) ?? new MobileDesignProjectSettingModel();
                }
                return _projectSetting;
            }
        }
    }

    /// <summary>
    /// Settings of a mobile-design project (the JSON in MobileDesignProjectModel.EntityData).
    /// </summary>
    public class MobileDesignProjectSettingModel
    {
        public string NavigationListViewName { get; set; }
        public string NavigationEditViewName { get; set; }
        public string NavigationBrowseViewName { get; set; }
        public string NavigationQueryParamViewName { get; set; }
        public int BrowseViewMenu { get; set; }
        public int UserModifyOption { get; set; }
        public List<ListBandFilterMenu> MenuFilter { get; set; }
        /// <summary>
        /// Starts as an empty list, so styles can be read from a new settings object without a null
        /// check.
        /// </summary>
        public MobileControlStyleList ControlStyles { get; set; } = new MobileControlStyleList();
    }

    /// <summary>
    /// The conditional control styles of a project.
    /// </summary>
    public class MobileControlStyleList : List<MobileControlRowStyleModel>
    {
        /// <summary>
        /// Passes this list, the data source and the band name to the static check, which does the
        /// work.
        /// </summary>
        public MobileControltyleFieldModel IsHiddenSpecialBandWithControlStyle(Dictionary<string, List<Dictionary<string, object>>> dataSource, string bandName)
        {
            return MobileDesign.MobileControlStylesModel.IsHiddenSpecialBandWithControlStyle(this, dataSource, bandName);
        }

        public List<MobileControltyleFieldModel> CheckDataSourceHasControlStyle(Dictionary<string, object> dataSourceDic, string tableName)
        {
            return MobileDesign.MobileControlStylesModel.CheckDataSourceHasControlStyle(this, dataSourceDic, tableName);
        }
    }

    /// <summary>
    /// A form of a mobile-design project; EntityData holds the FormView as JSON.
    /// </summary>
    [Table("T_OMFL1")]
    public class MobileDesignFormModel
    {
        [PrimaryKey]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        public string Code { get; set; }
        [Indexed]
        public string GuidCode { get; set; }
        public string Caption { get; set; }
        public string EntityData { get; set; }

        FormView _formView;
        [Ignore]
        public FormView FormView
        {
            get
            {
                // Returns null when EntityData is empty or parses to null; nothing is cached in
                // that case, so each later read tries again.
                if (_formView == null && !string.IsNullOrEmpty(EntityData))
                {
                    _formView = JsonHelper.Deserialize<FormView>(EntityData, false);
                }
                return _formView;
            }
        }
    }

    /// <summary>
    /// A draft kept on the device. Json holds the page's own model, PageName the page that
    /// reopens it.
    /// </summary>
    [Table("T_Draft")]
    public class DraftModel
    {
        [PrimaryKey]
        public string ID { get; set; }
        public int CompanyID { get; set; }
        [Indexed]
        public long UserSign { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string PageName { get; set; }
        public string Json { get; set; }
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Formats UpdateTime as year.month.day with a 24-hour hour:minute time for display.
        /// </summary>
        [Ignore]
        public string TimeStr => UpdateTime.ToString("yyyy.MM.dd HH:mm");

        /// <summary>
        /// Stores the draft under the current platform user; a draft without an ID gets a new one.
        /// </summary>
        public static async System.Threading.Tasks.Task InsertOrReplaceDraft(DraftModel draftModel)
        {
            if (draftModel == null)
                return;
            // A new draft gets a 32-character hex ID (Guid "N" format, no hyphens); an existing ID
            // is kept, so InsertOrReplace overwrites that draft's row.
            if (string.IsNullOrEmpty(draftModel.ID))
            {
                draftModel.ID = Guid.NewGuid().ToString("N");
            }
            // Always overwritten: the draft belongs to whoever is signed in now, or to UserSign 0
            // when no login reply is stored.
            draftModel.UserSign = Services.Config.AppSettingService.AppSetting?.PlatformLoginUser?.UserSign ?? 0;
            // Local time; GetDraftsAsync sorts by this value, so the draft just saved moves to the
            // top of the list.
            draftModel.UpdateTime = DateTime.Now;
            await Services.EnvironmentService.Database.InsertOrReplaceAsync(draftModel);
        }

        public static async System.Threading.Tasks.Task DeleteDraft(string id)
        {
            if (string.IsNullOrEmpty(id))
                return;
            // Deletes by primary key; an unknown ID removes nothing.
            await Services.EnvironmentService.Database.DeleteAsync<DraftModel>(id);
        }

        public static async System.Threading.Tasks.Task DeleteAllDraft(long userSign)
        {
            // Raw SQL, so the table name must match the Table attribute above; drafts saved with
            // no login have UserSign 0 and are removed by passing that value.
            await Services.EnvironmentService.Database.ExecuteAsync("DELETE FROM T_Draft WHERE UserSign=?", userSign);
        }

        public static async System.Threading.Tasks.Task<List<DraftModel>> GetDraftsAsync(long userSign)
        {
            // Returns only this user's drafts, newest UpdateTime first.
            return await Services.EnvironmentService.Database.Table<DraftModel>().Where(c => c.UserSign == userSign)
                .OrderByDescending(c => c.UpdateTime).ToListAsync();
        }
    }

    /// <summary>
    /// A message group row of the local database.
    /// </summary>
    [Table("T_MessageGroup")]
    public class MessageGroupModel
    {
        [PrimaryKey]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        public long GroupID { get; set; }
        public string Subject { get; set; }
        public string IconUrl { get; set; }
        public string GroupData { get; set; }
    }

    /// <summary>
    /// One logged API request.
    /// </summary>
    [Table("T_LogRecord")]
    public class LogRecordModel
    {
        /// <summary>
        /// SQLite assigns the ID on insert, so new records are written with it left at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [Indexed]
        public long Timestamp { get; set; }
        public string URL { get; set; }
        public string PostData { get; set; }
        public string Result { get; set; }
    }
}
