/*
 * Keeps the account's companies in the account database and mirrors each one it reads or writes in
 * a static dictionary keyed by ID, guarded by one lock, so GetCompanySync can answer from memory.
 * GetAllCompanyAsync rebuilds that cache from the table. AddCompanyAsync merges incoming copies
 * into stored rows before SaveAsync writes them. DeleteAsync drops a company along with its cached
 * and synced data, while Logoff drops only its login and cached data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.Config
{
    /// <summary>
    /// The companies of the current account, kept in the account database and mirrored in memory
    /// so that GetCompanySync can answer without waiting.
    /// </summary>
    public static class CompanyService
    {
        /// <summary>
        /// The async methods and the thread-pool task in GetCompanySync both reach this dictionary,
        /// so every access takes _lockObj.
        /// </summary>
        static readonly Dictionary<int, CompanyModel> _companyCache = new Dictionary<int, CompanyModel>();
        static readonly object _lockObj = new object();

        static void CacheCompany(CompanyModel company)
        {
            if (company == null)
                return;
            lock (_lockObj)
            {
                _companyCache[company.ID] = company;
            }
        }

        /// <summary>
        /// All stored companies, oldest first; empty while no account database is open.
        /// </summary>
        public static async Task<List<CompanyModel>> GetAllCompanyAsync()
        {
            var db = EnvironmentService.Database;
            if (db == null)
            {
                return new List<CompanyModel>();
            }
            // The clear and the refill happen under one lock, so GetCompanySync never sees a
            // half-built cache, and afterwards the cache holds exactly the stored rows.
            var list = await db.Table<CompanyModel>().OrderBy(c => c.CreateDate).ToListAsync();
            lock (_lockObj)
            {
                _companyCache.Clear();
                foreach (var item in list)
                {
                    _companyCache[item.ID] = item;
                }
            }
            return list;
        }

        /// <summary>
        /// The companies the user is logged in to.
        /// </summary>
        public static async Task<List<CompanyModel>> GetAllLoginedCompanyAsync()
        {
            var list = await GetAllCompanyAsync();
            return list.Where(c => c.LoginUser != null).ToList();
        }

        public static async Task<CompanyModel> GetCompanyAsync(int companyID)
        {
            var db = EnvironmentService.Database;
            // ID 0 means no company; DeleteAsync sets EnvironmentService.CompanyID to 0, so
            // passing the current ID after that gives null.
            if (db == null || companyID == 0)
            {
                return null;
            }
            var company = await db.Table<CompanyModel>().Where(c => c.ID == companyID).FirstOrDefaultAsync();
            CacheCompany(company);
            return company;
        }

        /// <summary>
        /// Answers from memory, and reads the database only on a miss.
        /// </summary>
        public static CompanyModel GetCompanySync(int companyID)
        {
            // Only the lookup is locked. On a miss, GetCompanyAsync reads and caches the row, so
            // the next call is served from memory; an unknown ID is never cached and reads the
            // database each time.
            lock (_lockObj)
            {
                if (_companyCache.TryGetValue(companyID, out var company))
                {
                    return company;
                }
            }
            return Task.Run(async () => await GetCompanyAsync(companyID)).Result;
        }

        public static async Task<CompanyModel> GetCompanyWithCompanyCodeAsync(string companyCode)
        {
            var db = EnvironmentService.Database;
            if (db == null || string.IsNullOrEmpty(companyCode))
            {
                return null;
            }
            var company = await db.Table<CompanyModel>().Where(c => c.CompanyCode == companyCode).FirstOrDefaultAsync();
            CacheCompany(company);
            return company;
        }

        /// <summary>
        /// Adds the companies; one already stored keeps its login and password, and takes the
        /// new name and server addresses.
        /// </summary>
        public static async Task AddCompanyAsync(List<CompanyModel> companyList)
        {
            if (companyList == null)
                return;
            foreach (var item in companyList)
            {
                await AddCompanyAsync(item);
            }
        }

        public static async Task AddCompanyAsync(CompanyModel company)
        {
            if (company == null)
                return;
            // A stored company is found by ID; ID 0 never matches, so such a company is inserted
            // as new.
            var old = await GetCompanyAsync(company.ID);
            if (old != null)
            {
                // Only name, code, icon and server fields are copied, so the stored LoginUser,
                // Password, CreateDate and TimeDiffMilliSecond survive; a merge neither logs the
                // user out nor moves the company in the CreateDate order.
                old.Name = company.Name;
                old.CompanyCode = company.CompanyCode;
                old.IconUrl = company.IconUrl;
                old.IsSbo = company.IsSbo;
                old.WebServer = company.WebServer;
                old.UpLoadServer = company.UpLoadServer;
                old.DownLoadServer = company.DownLoadServer;
                // A zero sign never overwrites the stored one.
                if (company.PlatfromUserSign != 0)
                    old.PlatfromUserSign = company.PlatfromUserSign;
                await SaveAsync(old);
                return;
            }
            // New companies get the current time, which puts them last in GetAllCompanyAsync.
            if (company.CreateDate == default)
            {
                company.CreateDate = DateTime.Now;
            }
            await SaveAsync(company);
        }

        public static async Task SaveAsync(CompanyModel company)
        {
            if (company == null)
                return;
            // InsertOrReplaceAsync both inserts and updates; the cache is touched only after it
            // returns, so a throwing write leaves memory unchanged.
            await EnvironmentService.Database.InsertOrReplaceAsync(company);
            CacheCompany(company);
        }

        /// <summary>
        /// Deletes the company and everything synced for it.
        /// </summary>
        public static async Task<bool> DeleteAsync(int companyCode)
        {
            try
            {
                // companyCode is used as the company ID here, in the delete by key and in the
                // CompanyID check.
                var company = await GetCompanyAsync(companyCode);
                if (company == null)
                {
                    return false;
                }
                // The row is deleted last, so if clearing its data throws, the company stays
                // listed, false is returned and the delete can be tried again.
                await company.DeleteCompanyCacheAsync(false);
                await company.DeleteCompanyDataAsync();
                await EnvironmentService.Database.DeleteAsync<CompanyModel>(companyCode);
                lock (_lockObj)
                {
                    _companyCache.Remove(companyCode);
                }
                if (EnvironmentService.CompanyID == companyCode)
                {
                    EnvironmentService.CompanyID = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "删除公司时出错");
                return false;
            }
        }

        /// <summary>
        /// Logs out of the company server and forgets the company login. The local logout
        /// happens even when the server cannot be reached.
        /// </summary>
        public static async Task<bool> Logoff(CompanyModel company)
        {
            if (company == null)
            {
                return false;
            }
            // The server logout runs only for a logged-in company. Its error reply or exception is
            // just logged, so the local logout below always happens and true is returned.
            if (company.LoginUser != null)
            {
                try
                {
                    var result = await company.CallApiAsync<ApiResult>(ApiType.UserLogout);
                    if (result != null && result.Code != 0)
                    {
                        LogHelper.Info($"退出公司{company.Name}时服务器返回:{result.Msg}");
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, $"退出公司{company.Name}时出错");
                }
            }
            // The row is kept with its login cleared, so the company stays in GetAllCompanyAsync
            // but leaves GetAllLoginedCompanyAsync.
            company.LoginUser = null;
            await SaveAsync(company);
            await company.DeleteCompanyCacheAsync(false);
            return true;
        }
    }
}
