/*
 * Looks up a company's users mainly through a per-company map of unlocked users keyed by UserSign,
 * which is read from the SQLite user table on a cache miss and then served from memory. The single
 * and list lookups, the icon lookup and the synchronous lookup all read that map, while the name
 * search, the platform-account lookup and the login lookup query the database directly. Avatar
 * images are kept as files in the image folder, named by the MD5 hash of their URL and downloaded
 * when missing. A separate per-company map of head URLs is filled by CacheUserHeadURLAsync and
 * only read back by GetUserHeadURL and GetUserHeadURLDic, so those return nothing until it has
 * run. CombineUsersWithPY turns a user list into address-list groups keyed by the first letter of
 * each user's PinYin.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Security;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.Config
{
    /// <summary>
    /// User lookups for a company, served mostly from an in-memory map of unlocked users, plus
    /// local caching of avatar images.
    /// </summary>
    public static class UserService
    {
        /// <summary>
        /// Used when a user has no IconUrl; because cache file names come from the URL hash, every
        /// such user shares one local file.
        /// </summary>
        private static readonly string UserDefaultIcon = "https://files.example/group1/M00/01/28/wKhkLFugxZeESr8OAAAAAHOg-5Y786.png";

        /// <summary>
        /// Only users with Locked == 0 are kept. The map is keyed by UserSign, so a duplicate sign
        /// within a company throws, and it is cached for 300 seconds with a sliding expiry.
        /// </summary>
        private static async Task<Dictionary<int, UserModel>> GetDictUserAsync(CompanyModel company)
        {
            // GetUserInfoSync reads this same key, so it only finds users after this method has
            // filled the cache for the company.
            var  cacheKey = $"UserList:{company.ID}";
            var dictUser = EnvironmentService.LocalCache.Get<Dictionary<int, UserModel>>(cacheKey);

            // On a hit the database is not read again until the entry expires, so user rows
            // changed in the meantime are not seen through this path.
            if (dictUser != null)
            {
                return dictUser;
            }

            //如果从数据库有查询到数据，同时缓存到内存中
            var users = await EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == company.ID &&  c.Locked == 0).ToListAsync();
            dictUser = users.ToDictionary(c=>c.UserSign);
            EnvironmentService.LocalCache.SetSliding(cacheKey, dictUser, 300);
            return dictUser;
        }

        //获取头像
        static async Task<string> GetUserIconUrlAsync(CompanyModel company,int userSign)
        {
            var user =  await GetUserAsync(company, userSign);
            // Null when the sign is not an unlocked user of the company, which GetUserIconAsync
            // then treats like an empty URL.
            return user?.IconUrl;
        }

        //获取人员头像
        public static async Task<string> GetUserIconAsync(this CompanyModel company, int userSign)
        {
            var iconUrl = await GetUserIconUrlAsync(company, userSign);
            if (string.IsNullOrEmpty(iconUrl))
            {
                iconUrl = UserDefaultIcon;
            }
            string AvatarUrl = iconUrl;
            // The file name depends only on the URL, so users with the same IconUrl share one
            // file, and the extension is always ".png" whatever the URL ends with.
            var name = MD5Encryptor.Md5Encryption(AvatarUrl);
            var imagePath = Path.Combine(EnvironmentService.ImageFloder, name + ".png");
            // An existing file is returned without downloading again, so a changed image behind
            // the same URL is not refreshed.
            if (File.Exists(imagePath))
            {
                return imagePath;
            }
            // Download errors are not caught here and reach the caller; only a failed file write
            // returns an empty string.
            var imageByte = await ApiClient.GetByteArrayAsync(AvatarUrl);
            try
            {
                File.WriteAllBytes(imagePath, imageByte);
                return imagePath;
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                return string.Empty;
            }
        }
        /// 获取本地文件路径
        public static string GetLocalFilePath(string iconUrl,bool isDownLoadWhenNotIsExcit = true)
        {
            if (string.IsNullOrEmpty(iconUrl))
            {
                return "";
            }
            var name = MD5Encryptor.Md5Encryption(iconUrl);
            var imagePath = Path.Combine(EnvironmentService.ImageFloder, name + ".png");
            if (File.Exists(imagePath))
            {
                return imagePath;
            }
            // For example a URL ending in "/b.jpg" gives "jpg", matching the name
            // DownLoadFileWithURL writes for it.
            var suffix = iconUrl.Split(".").Last();
            var suffixPath = Path.Combine(EnvironmentService.ImageFloder, string.IsNullOrEmpty(suffix) ? name : name + "." + suffix);
            if (File.Exists(suffixPath))
            {
                return suffixPath;
            }

            // DownLoadFileWithURL is async void and is not awaited, so this call still returns an
            // empty string and a later call finds the file once the download has finished.
            if (isDownLoadWhenNotIsExcit)
            {
                // Passes the MD5 name; DownLoadFileWithURL appends the URL's own extension, so
                // a ".jpg" URL is stored as "name.jpg", which the second lookup above checks.
                DownLoadFileWithURL(iconUrl, name);
            }
            // An empty string means both no URL and not yet downloaded; callers cannot tell these
            // apart.
            return "";

        }


        /// 根据图片URL下载图片到本地
        /// - Parameter url: 图片地址URL
        /// - Parameter tFileID: 图片ID，有则有用，不需要传，传了则参考这个ID
        public static async void DownLoadFileWithURL(string url,string tFileID = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // tFileID replaces the MD5 name; GetLocalFilePath passes the MD5 name, which gives the
            // same file name as leaving it out.
            var fileName = string.IsNullOrEmpty(tFileID) ? MD5Encryptor.Md5Encryption(url) : tFileID;

            // The suffix is whatever follows the last dot in the whole URL, query string included.
            // A URL with no dot gives the whole URL as the suffix.
            var array = url.Split(".");
            var suffixStr = "";
            if (array.Length > 0)
            {
                suffixStr = array[array.Length - 1];
            }

            //加后缀名
            if (!string.IsNullOrEmpty(suffixStr))
            {
                fileName += "." + suffixStr;
            }

            var imagePath = Path.Combine(EnvironmentService.ImageFloder, fileName ?? "");

            try
            {
                // Any download or write error is dropped by the empty catch, and as an async void
                // method nothing reaches the caller on success or failure.
                var imageByte = await ApiClient.GetByteArrayAsync(url);
                File.WriteAllBytes(imagePath, imageByte);

            }
            catch(System.Exception)
            {
               
            }


        }
        //获取所有的员工
        public static async Task<List<UserModel>> GetAllUserAsync(this CompanyModel company)
        {
            // The order follows the dictionary's enumeration, not any sort; callers wanting an
            // order, such as CombineUsersWithPY, sort themselves.
            var dictUser = await GetDictUserAsync(company);
            if (dictUser == null)
            {
                return new List<UserModel>();
            }
            return dictUser.Values.ToList();
        }

        /// <summary>
        /// A non-empty blurString searches the database directly, not the cache, matching users
        /// whose UserName contains it.
        /// </summary>
        public static async Task<List<UserModel>> GetAllUserAsync(this CompanyModel company,string blurString)
        {
            // Null or empty search text falls back to the cached, unfiltered list.
            if (string.IsNullOrEmpty(blurString))
            {
               return await GetAllUserAsync(company);
            }
            // This reads current rows, so it can return users added after the cached map was
            // filled; the Locked == 0 filter matches the cached path.
            var query = await EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == company.ID &&  c.Locked == 0 && c.UserName.Contains(blurString)).ToListAsync();
            if (query == null)
            {
                return new List<UserModel>();
            }
            return query;
        }



        //根据员工ID查询员工信息 从公司人员表查询
        public static async Task<UserModel> GetUserAsync(this CompanyModel company,int userSign)
        {
            // Null both for an unknown sign and for a locked user, since locked users are not in
            // the map.
            var dictUser = await GetDictUserAsync(company);
            if (dictUser == null)
            {
                return null;
            }

            if (dictUser.TryGetValue(userSign, out UserModel user))
            {
                return user;
            }
            
            return null;
 
        }

        /// <summary>
        /// Keeps the order of the users argument and skips signs that are not in the unlocked-user
        /// map.
        /// </summary>
        public static async Task<List<UserModel>> GetUserAsync(this CompanyModel company, List<int> users,string blurString = null)
        {
            // Empty input returns before the cache or database is touched.
            if (users == null || users.Count == 0)
            {
                return new List<UserModel>();
            }
            List<UserModel> result = new List<UserModel>();

            var dictUser = await GetDictUserAsync(company);
            if (dictUser == null)
            {
                return null;
            }

            // Duplicate signs in users produce the same user more than once, for example [5, 5]
            // returns user 5 twice.
            foreach (var v in users)
            {
                if (dictUser.TryGetValue(v, out UserModel user))
                {
                    if (string.IsNullOrEmpty(blurString))
                    {
                        result.Add(user);
                    }
                    else
                    {
                        // Throws if a cached user has a null UserName.
                        if (user.UserName.Contains(blurString))
                        {
                            result.Add(user);
                        }
                    }
                    
                }
            }

            return result;
        }

        //根据员工的账号查询员工信息(用户信息)
        public static async Task<List<UserModel>> GetUserInfoWithPlastUserSign(long platUserSign)
        {
            // Not limited by company or Locked, so one platform account can return a row for each
            // company it belongs to, locked rows included.
            var users = await EnvironmentService.Database.Table<UserModel>().Where(c => c.PlatformUserSign == platUserSign).ToListAsync();
            if (users == null)
            {
                return new List<UserModel>();
            }
            return users;
        }

        /// 登录公司，还没有拿到公司的ID，不能用通用的查询方式
        public static async Task<UserModel> GetUserWithoutCompanyAsync(int userSign,int companyID=0)
        {
         
            // With companyID 0 there is no company or Locked filter and the first row with that
            // sign in any company is returned; otherwise the row must belong to that company and
            // be unlocked.
            return await (companyID == 0 ? 
                EnvironmentService.Database.Table<UserModel>().Where(c => c.UserSign == userSign) : 
                EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == companyID && c.UserSign == userSign && c.Locked == 0))
                .FirstOrDefaultAsync();
        }


        /// 缓存人员列表的HeadURL
        public static async void CacheUserHeadURLAsync(int companyID)
        {
            // Reads every user of the company, locked ones included, unlike the unlocked-user map.
            var users = await EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == companyID).ToListAsync();

            var cacheKeyUserHeadURL = $"UserHeadURLDic:{companyID}";

            // Add throws on a duplicate UserSign; as this method is async void, that exception
            // does not come back to the caller.
            Dictionary<int, string> dictUserHeadURL = new Dictionary<int, string>();

            foreach (var v in users)
            {
                if (!string.IsNullOrEmpty(v.IconUrl))
                {
                    dictUserHeadURL.Add(v.UserSign, v.IconUrl);
                }
            }

            // A sliding window of 0 is passed here, unlike the 300 and 60 used elsewhere.
            EnvironmentService.LocalCache.SetSliding(cacheKeyUserHeadURL, dictUserHeadURL, 0);
        }

        /// 拿到某个人的头像
        /// - Parameter companyID: 公司ID
        /// - Parameter userSign: 员工账号
        public static string GetUserHeadURL(int companyID, int userSign)
        {
            // Stays empty when the map has not been cached or has no entry for this sign.
            var url = "";
           
            var cacheKeyUserHeadURL = $"UserHeadURLDic:{companyID}";

            var dictUserHeadURL = EnvironmentService.LocalCache.Get<Dictionary<int, string>>(cacheKeyUserHeadURL);
            if (dictUserHeadURL == null)
            {
                return url;
            }
            if (dictUserHeadURL.ContainsKey(userSign))
            {
                url = dictUserHeadURL[userSign];
            }

            return url;
        }

        /// <summary>
        /// Null until CacheUserHeadURLAsync has stored the map for this company.
        /// </summary>
        public static Dictionary<int, string> GetUserHeadURLDic(int companyID)
        {
            var cacheKeyUserHeadURL = $"UserHeadURLDic:{companyID}";

            var dictUserHeadURL = EnvironmentService.LocalCache.Get<Dictionary<int, string>>(cacheKeyUserHeadURL);

            return dictUserHeadURL;
        }

        /// 同步拿我员工信息 仅限用于从本地调取的
        public static UserModel GetUserInfoSync(this CompanyModel company, int userSign)
        {
            // Reads only the cache, never the database: null when GetDictUserAsync has not filled
            // this company's entry or it has expired, or when the user is locked.
            var cacheKey = $"UserList:{company.ID}";
            var users = EnvironmentService.LocalCache.Get<Dictionary<int, UserModel>>(cacheKey);
            if (users != null)
            {
                if (users.ContainsKey(userSign))
                {
                    return users[userSign];
                }
            }
     
            return null;
        }

        //根据员工sign 默认查询正常的员工
        [System.Obsolete("使用GetUserAsync 方法 ")]
        public static async Task<List<UserModel>> GetUsersByUserSignListAsync(this CompanyModel company, List<int> uArray)
        {
            // No Locked filter is applied, so locked users are included, and the result follows
            // database order rather than the order of uArray.
            return await EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == company.ID && uArray.Contains(c.UserSign)).ToListAsync();
        }

        //整合根据汉字排序
        public static ObservableCollection<SAPGroupArrayModel> CombineUsersWithPY(this CompanyModel company,List<UserModel> userArray,string templateName = null)
        {
            var result = new ObservableCollection<SAPGroupArrayModel>();

            if (userArray == null)
            {
                return result;
            }

            // Grouping below compares each user only with the last group, so it depends on this
            // sort placing users with the same first letter next to each other.
            var user = userArray.OrderBy(p => p.PinYin).ToList();

            foreach (var v in user)
            {
                var pyindex = v.PinYin;
                if (string.IsNullOrEmpty(pyindex))
                {
                    // An empty PinYin becomes a one-space title, so these users are grouped
                    // together under a blank header.
                    pyindex = "  ";
                }
                // Lower-casing merges initials, so "Wang" and "wu" both land in "w"; for PinYin
                // "li", "Liu", "wang" the result is group "l" with two users and group "w" with
                // one.
                pyindex = pyindex.Substring(0, 1).ToLower();
                AddressListUserModel addressListModel = new AddressListUserModel(v, templateName)
                {
                    DeptInfo = v.DeptNames
                };

                if (result.Count > 0)
                {
                    var groupmodel = result.Last();
                    if (groupmodel.GroupTitle == pyindex)
                    {
                        groupmodel.Add(addressListModel);
                        continue;
                    }
                }

                // A new group starts whenever the initial differs from the previous group's title.
                SAPGroupArrayModel sAPGroupArrayModel = new SAPGroupArrayModel()
                {
                    GroupTitle = pyindex,
                    GroupHigh = 5d

                };
                sAPGroupArrayModel.Add(addressListModel);
                result.Add(sAPGroupArrayModel);
            }

            //给一下IsFirstCell IsLast
            foreach (var v in result)
            {
                // A group with a single member gets both IsFirstCell and IsLastCell set.
                var count = v.Count;
                for (int i = 0; i < count; i++)
                {
                    // The cast holds because only AddressListUserModel items are added to the
                    // groups above.
                    var item = (AddressListUserModel)v[i];
                    if (i == 0)
                    {
                        item.IsFirstCell = true;
                    }
                    if (i == count - 1)
                    {
                        item.IsLastCell = true;
                    }
                }
            }

            return result;
        }
   
    }
}
