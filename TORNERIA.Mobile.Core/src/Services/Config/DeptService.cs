/*
 * Extension methods that answer department questions for one company from two lists read from the
 * account database: the departments and the department-to-user links. Each list is cached in
 * EnvironmentService.LocalCache under a key holding the company ID. GetUserDeptAsync joins the two
 * by DeptCode. GetSubDeptsAsync walks ParentCode one level or searches names, and
 * GetDeptsUsersAsync walks every level below a department to collect its users.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.Config
{
    //部门信息接口
    public static class DeptService
    {
        /// <summary>
        /// Every department of the company, cached per company for 300 seconds (the address-book
        /// sync clears the entry).
        /// </summary>
        public static async Task<List<DeptModel>> GetAllDeptAsync(this CompanyModel company)
        {
            // The key includes the company ID so companies never share a list; only null counts as
            // a miss, so an empty result is cached too.
            string cacheKey = $"DeptList:{company.ID}";
            var depts = EnvironmentService.LocalCache.Get<List<DeptModel>>(cacheKey);
            if (depts != null)
            {
                return depts;
            }
            depts = await EnvironmentService.Database.Table<DeptModel>().Where(c => c.CompanyID == company.ID).ToListAsync();
            // The expiry slides: each read inside the window extends it.
            EnvironmentService.LocalCache.SetSliding(cacheKey, depts, 300);
            return depts;
        }

        /// <summary>
        /// Department-to-user links of the company, cached for 60 seconds.
        /// </summary>
        public static async Task<List<DeptUserModel>> GetAllDeptUserAsync(this CompanyModel company)
        {
            string cacheKey = $"DeptUserList:{company.ID}";
            var deptUsers = EnvironmentService.LocalCache.Get<List<DeptUserModel>>(cacheKey);
            if (deptUsers != null)
            {
                return deptUsers;
            }
            deptUsers = await EnvironmentService.Database.Table<DeptUserModel>().Where(c => c.CompanyID == company.ID).ToListAsync();
            EnvironmentService.LocalCache.SetSliding(cacheKey, deptUsers, 60);
            return deptUsers;
        }

        /// <summary>
        /// The users directly in one department; empty when it has none.
        /// </summary>
        public static async Task<List<int>> GetDeptUserAsync(this CompanyModel company, string deptCode)
        {
            var deptUsers = await GetAllDeptUserAsync(company);
            // Only the first link with the code counts; a missing code or a null Users list gives
            // an empty list.
            var item = deptUsers.FirstOrDefault(c => c.DeptCode == deptCode);
            return item?.Users ?? new List<int>();
        }

        /// <summary>
        /// The departments the user belongs to.
        /// </summary>
        public static async Task<List<DeptModel>> GetUserDeptAsync(this CompanyModel company, int userSign)
        {
            var deptUsers = await GetAllDeptUserAsync(company);
            // Every link naming the user counts, so a user in several departments gets all of
            // them; links with null Users are skipped.
            var codes = deptUsers.Where(c => c.Users != null && c.Users.Contains(userSign)).Select(c => c.DeptCode).ToList();
            var depts = await GetAllDeptAsync(company);
            return depts.Where(c => codes.Contains(c.DeptCode)).ToList();
        }

        /// <summary>
        /// The direct sub-departments of deptCode (an empty code means the top level). With a
        /// search text, every department whose name or pinyin contains it.
        /// </summary>
        public static async Task<List<DeptModel>> GetSubDeptsAsync(this CompanyModel company, string deptCode, string blurString = null)
        {
            var depts = await GetAllDeptAsync(company);
            if (!string.IsNullOrEmpty(blurString))
            {
                // A search ignores deptCode and covers every level; both sides are lowered, so
                // "Cai" matches pinyin "caiwu".
                var blur = blurString.ToLower();
                return depts.Where(c => (c.DeptName != null && c.DeptName.ToLower().Contains(blur))
                                        || (c.PinYin != null && c.PinYin.ToLower().Contains(blur))).ToList();
            }
            if (string.IsNullOrEmpty(deptCode))
            {
                // Top level means no parent code, or a parent not among this company's
                // departments. With A (no parent), B (parent A) and C (parent X, not stored), the
                // result is A and C, so orphans stay reachable.
                var codes = new HashSet<string>(depts.Select(c => c.DeptCode));
                return depts.Where(c => string.IsNullOrEmpty(c.ParentCode) || !codes.Contains(c.ParentCode)).ToList();
            }
            return depts.Where(c => c.ParentCode == deptCode).ToList();
        }

        /// <summary>
        /// For each department, the distinct users of it and of all its sub-departments.
        /// </summary>
        public static async Task<Dictionary<string, List<int>>> GetDeptsUsersAsync<T>(this CompanyModel company, List<T> depts) where T : DeptModel
        {
            var result = new Dictionary<string, List<int>>();
            if (depts == null || depts.Count == 0)
                return result;
            var allDepts = await GetAllDeptAsync(company);
            var deptUsers = await GetAllDeptUserAsync(company);
            var usersByDept = new Dictionary<string, List<int>>();
            foreach (var item in deptUsers)
            {
                // Links without a code are dropped; for a repeated code the later link wins.
                if (item.DeptCode != null)
                    usersByDept[item.DeptCode] = item.Users ?? new List<int>();
            }
            foreach (var dept in depts)
            {
                // Null departments, ones without a code and repeated codes are skipped, so each
                // code gets one entry.
                if (dept?.DeptCode == null || result.ContainsKey(dept.DeptCode))
                    continue;
                var users = new HashSet<int>();
                // Breadth-first walk down ParentCode; seen keeps a cycle in the parent codes from
                // looping and keeps a code from being counted twice. If A has users {4} and
                // children B {1,2} and C {2,3}, A gets {1,2,3,4} in no set order.
                var pending = new Queue<string>();
                var seen = new HashSet<string>();
                pending.Enqueue(dept.DeptCode);
                while (pending.Count > 0)
                {
                    var code = pending.Dequeue();
                    if (!seen.Add(code))
                        continue;
                    if (usersByDept.TryGetValue(code, out var list))
                        users.UnionWith(list);
                    foreach (var sub in allDepts.Where(c => c.ParentCode == code))
                        pending.Enqueue(sub.DeptCode);
                }
                result[dept.DeptCode] = users.ToList();
            }
            return result;
        }
    }
}
