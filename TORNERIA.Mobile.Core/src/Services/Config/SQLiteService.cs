/*
 * Opens the app's SQLite database lazily on first use of Database, inside a lock. The file is
 * torneria.db in a folder named after the current AppSetting ID under AppDataFolder/Database.
 * After opening, it blocks until InitializeAsync decides whether the schema needs updating. An
 * update is needed when the file is new, the version table is empty or older than dbVersion, or
 * reading it fails. The update creates a table for every type in this assembly marked with
 * TableAttribute, then records the version. Close clears the path and connection, so the next
 * access reopens for whatever AppSetting is current then.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using SQLite;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Services.Config
{
    public class SQLiteService : ISQLiteService
    {
        /// <summary>
        /// Checked before the connection opens, because the Create flag makes the file and would
        /// hide that it was new.
        /// </summary>
        private bool dbFileExists = false;
        object lockObj = new object();

        //数据库名称
        readonly string databaseFileName = "torneria.db";
        string dbPath = string.Empty;
        //获取数据库的路径
        string DatabasePath
        {
            get
            {
                // The path is computed once and kept until Close resets it.
                if (string.IsNullOrEmpty(dbPath))
                {
                    if (AppSettingService.AppSetting == null)
                    {
                        // Returns without caching, so a later call can still build the path once
                        // AppSetting is set.
                        return string.Empty;
                    }

                    var userFolder = Path.Combine(EnvironmentService.AppDataFolder, "Database", AppSettingService.AppSetting.ID.ToString());
                    if (!Directory.Exists(userFolder))
                    {
                        Directory.CreateDirectory(userFolder);
                    }

                    dbPath = Path.Combine(userFolder, databaseFileName);
                }
                return dbPath;
            }
        }

        private SQLiteAsyncConnection _database;
        /// <summary>
        /// Compared with the stored version row; raising this constant makes the next open re-run
        /// table creation.
        /// </summary>
        const int dbVersion = 2022101801;
        const SQLiteOpenFlags flags =
            // 以读写方式打开数据库
            SQLiteOpenFlags.ReadWrite |
            // 如果没有找到数据库，创建一个新的数据库文件
            SQLiteOpenFlags.Create |
            // 启用“多线程”使用访问方式
            SQLiteOpenFlags.FullMutex;

        /// <summary>
        /// Every early return leaves _database null, so Database yields null until AppSetting is
        /// available.
        /// </summary>
        private void InitDataBase()
        {
            lock (lockObj)
            {
                if (_database != null)
                {
                    return;
                }

                if (AppSettingService.AppSetting == null)
                {
                    return;
                }

                var dbpath = DatabasePath;

                if (string.IsNullOrEmpty(dbpath))
                {
                    return;
                }

                dbFileExists = File.Exists(dbpath);

                _database = new SQLiteAsyncConnection(DatabasePath, flags, true);
                // Blocks until schema setup finishes so callers of Database never see a
                // half-initialised schema. Running it via Task.Run keeps its awaits off the
                // caller's context while that caller waits.
                _ = Task.Run(async () => await InitializeAsync()).Result;
            }
           
        }

        public SQLiteAsyncConnection Database
        {
            get
            {
                InitDataBase();
                return _database;
            }
        }

        /// <summary>
        /// Returns true when tables should be (re)created. Any exception, such as a missing version
        /// table, is treated as needing an upgrade.
        /// </summary>
        private async Task<bool> IsUpgradeTable()
        {
            if (!dbFileExists)
            {
                return true;
            }

            try
            {
                if (_database == null)
                {
                    return true;
                }


                var dbVersions = await _database.Table<DbVersionModel>().ToListAsync();

                if (dbVersions == null || dbVersions.Count == 0)
                {
                    return true;
                }

                // Only the first row is compared; a stored value lower than dbVersion triggers an
                // upgrade.
                if (dbVersion > dbVersions.First().DbVersion)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        private async Task<bool> InitializeAsync()
        {
            if (await IsUpgradeTable())
            {
                if (await UpgradeTable())
                {
                    // The fixed ID of 1 makes InsertOrReplace overwrite a single version row
                    // instead of adding one per upgrade.
                    await _database.InsertOrReplaceAsync(new DbVersionModel() { ID = 1, DbVersion = dbVersion, LastUpdateTime = DateTime.Now });
                    LogHelper.Info("数据库升级成功完成!");
                }
            }

            return true;
        }

        private async Task<bool> UpgradeTable()
        {
            if (_database == null)
            {
                return false;
            }

            try
            {
                // sqlite-net's CreateTable creates a missing table or adds missing columns to an
                // existing one, so re-running it over existing tables keeps their data.
                var types = typeof(SQLiteService).Assembly.GetTypes();

                foreach (var type in types)
                {
                    var attrs = Attribute.GetCustomAttributes(type);
                    foreach (var attr in attrs)
                    {
                        if (attr is TableAttribute)
                        {
                            await _database.CreateTableAsync(type);
                            // Stops after the first TableAttribute so each type is passed to
                            // CreateTableAsync once.
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "升级数据时失败!");
                // Returning false skips writing the version row, so the next open will try the
                // upgrade again.
                return false;
            }



            return true;
        }

        public void Close()
        {
            try
            {
                // Cleared so the next open recomputes the folder from the then-current AppSetting
                // ID.
                dbPath = "";
                if (_database == null)
                    return;
                // CloseAsync is not awaited; the reference is dropped right away so the next
                // Database access opens a new connection.
                _database.CloseAsync();
                _database = null;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

        }
    }
}
