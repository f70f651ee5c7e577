/*
 * Declares async login and logout calls. The company, platform and one-key private-company logins
 * return a success flag paired with a string, while the logouts return only a flag. The private
 * login's company model and service URL default to null.
 */
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Models.Storage;


namespace TORNERIA.Mobile.Core.Interfaces.Config
{
    public interface ILoginService
    {
        Task<(bool, string)> CompanyLoginAsync(CompanyModel company, string userCode, string password);

        Task<(bool, string)> PlatformLoginAsync(string countryRegion, string mobilePhone, string password);

        Task<bool> PlatformLogoutAsync();
        Task<bool> CompanyLogoutAsync();

        Task<(bool, string)> OneKeyLoginPrivateCompanyAsync(string userCode, string passWord, CompanyModel privateCompanyModel = null, string privateServiceURL = null);
    }
}
