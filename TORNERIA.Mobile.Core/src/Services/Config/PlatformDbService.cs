using System.IO;
using System.Threading.Tasks;
using SQLite;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.Config
{
    /// <summary>
    /// The platform database, shared by every account on the device: the account rows and the
    /// history records kept without a company.
    /// </summary>
    public class PlatformDbService
    {
        readonly string databaseFileName = "platform.db";
        readonly object lockObj = new object();
        SQLiteAsyncConnection _database;

        public SQLiteAsyncConnection Database
        {
            get
            {
                lock (lockObj)
                {
                    if (_database == null)
                    {
                        var folder = Path.Combine(EnvironmentService.AppDataFolder, "Database");
                        if (!Directory.Exists(folder))
                        {
                            Directory.CreateDirectory(folder);
                        }
                        var db = new SQLiteAsyncConnection(Path.Combine(folder, databaseFileName),
                            SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);
                        // Tables are created before the connection is handed out.
                        Task.Run(async () =>
                        {
                            await db.CreateTableAsync<AppSettingModel>();
                            await db.CreateTableAsync<HistoryRecordModel>();
                        }).Wait();
                        _database = db;
                    }
                    return _database;
                }
            }
        }
    }
}
