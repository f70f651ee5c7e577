/*
 * Static extension methods on CompanyModel read a company's roles and its role-to-user links from
 * the local SQLite database. Each lookup is cached per company in LocalCache with sliding expiry:
 * 300 seconds for roles and 60 seconds for role-user rows. GetUserRoleAsync finds the role-user
 * rows whose Users list holds the given user sign, then resolves those role IDs through the cached
 * role dictionary. The role-ID and role-name methods project that result. GetUserListByRoleIDAsync
 * queries the database directly and does not use the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using SQLite;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Services.Config
{
    //角色信息接口
    public static class RoleService
    {
        /// <summary>
        /// Builds or fetches the per-company role dictionary keyed by RoleID. ToDictionary throws
        /// if two rows share a RoleID, so RoleID must be unique within a company.
        /// </summary>
        private static async Task<Dictionary<int, RoleModel>> GetDictRoleAsync(CompanyModel company)
        {
            string cacheKey = $"RoleList:{company.ID}";
            var dictRole = EnvironmentService.LocalCache.Get<Dictionary<int, RoleModel>>(cacheKey);

            if (dictRole != null)
            {
                return dictRole;
            }

            //如果从数据库有查询到数据，同时缓存到内存中
            var roles = await EnvironmentService.Database.Table<RoleModel>().Where(c => c.CompanyID == company.ID).ToListAsync();
            dictRole = roles.ToDictionary(c=>c.RoleID);
            // The dictionary is cached only on a miss; every call within 300 seconds of the last
            // access reuses it.
            EnvironmentService.LocalCache.SetSliding(cacheKey, dictRole, 300);
            return dictRole;
        }

        public static async Task<List<RoleModel>> GetAllRoleAsync(this CompanyModel company)
        {
            var dictRole = await GetDictRoleAsync(company);
            if (dictRole == null)
            {
                return new List<RoleModel>();
            }
            return dictRole.Values.ToList();
        }

        public static async Task<List<RoleUserModel>> GetRoleUserAsync(this CompanyModel company)
        {
            var cacheKey = $"RoleUserList:{company.ID}";
            var roleUser = EnvironmentService.LocalCache.Get<List<RoleUserModel>>(cacheKey);

            if (roleUser != null)
            {
                return roleUser;
            }

            //如果从数据库有查询到数据，同时缓存到内存中
            roleUser = await EnvironmentService.Database.Table<RoleUserModel>()
                .Where(c => c.CompanyID == company.ID).ToListAsync();
            // Role-user rows use a shorter 60-second window than roles, so user membership is
            // re-read sooner.
            EnvironmentService.LocalCache.SetSliding(cacheKey, roleUser, 60);
            return roleUser;
        }

        //根据角色id获取用户你列表
        public static async Task<List<int>> GetUserListByRoleIDAsync(this CompanyModel company,int roleID)
        {
            // Only the first row for this company and role is read, so users in any further rows
            // with the same pair are not returned.
            var roleMode = await EnvironmentService.Database.Table<RoleUserModel>().Where(c => c.CompanyID == company.ID && c.RoleID == roleID).FirstOrDefaultAsync();

            if (roleMode != null && roleMode.Users != null)
            {
                return roleMode.Users;
            }
            
            return new List<int>();
        }

        public static async Task<List<int>> GetUserRoleIDAsync(this CompanyModel company, int userSign)
        {
            var rols= await GetUserRoleAsync(company, userSign);
            return rols.Select(c => c.RoleID).ToList();
        }

        public static async Task<List<string>> GetUserRoleNameAsync(this CompanyModel company, int userSign)
        {
            var rols = await GetUserRoleAsync(company,userSign);
            return rols.Select(c => c.RoleName).ToList();
        }

        public static async Task<List<RoleModel>> GetUserRoleAsync(this CompanyModel company, int userSign)
        {
            var listRoleUser=  await GetRoleUserAsync(company);
            if (listRoleUser == null || !listRoleUser.Any())
            {
                return new List<RoleModel>();
            }
            // This is a lazy query, re-evaluated by Any and again by the foreach below. Rows with
            // a null Users list are skipped.
            var listUserRole = listRoleUser.Where(c=>c.Users != null && c.Users.Contains(userSign)).Select(c => c.RoleID);
            if (listUserRole == null || !listUserRole.Any())
            {
                return new List<RoleModel>();
            }

          
            var dictRole = await GetDictRoleAsync(company);
            List<RoleModel> roleModels = new List<RoleModel>();
            foreach (var v in listUserRole)
            {
                // Role IDs with no matching RoleModel are dropped silently, so the result can be
                // shorter than the matched role-user rows.
                if (dictRole.TryGetValue(v,out RoleModel roleModel))
                {
                    roleModels.Add(roleModel);
                }
            }
            return roleModels;
        }

        //获取角色和角色的用户关系 keyRoleID,valUserSignList
        public static async Task<Dictionary<int,List<int>>> GetRolesUsersDicAsync(this CompanyModel company)
        {
            // The result maps RoleID to the Users list of each role-user row; rows with null Users
            // are left out.
            var rolesusers = await GetRoleUserAsync(company);
            Dictionary<int, List<int>> dict = new Dictionary<int, List<int>>();
            foreach (var v in rolesusers)
            {
                var userSignList = v.Users;
                if (userSignList != null)
                {
                    // Add throws if two role-user rows have the same RoleID.
                    dict.Add(v.RoleID, userSignList);
                }
            }
            return dict;
        }
    }
}
