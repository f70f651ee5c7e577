/*
 * Static helpers that find the signed-in user's sign for a company and check whether that user is
 * in an approval's current approver list. IsApprover falls back to the company at
 * EnvironmentService.CompanyID when no sign is given. CurrentUserSign prefers a stored company
 * record over the passed model whenever a company ID is supplied. Both use 0 to mean no user.
 */
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAGeneralMethodModel
    {
        #region ------OAApproveModel------
        /// <summary>
        /// 判断是否是审批人
        /// </summary>
        /// <returns><c>true</c>, if the user is an approver, <c>false</c> otherwise.</returns>
        /// <param name="approveModel">Approve model.</param>
        /// <param name="curUserSign">当前用户UserSign，为0时从当前企业读取.</param>
        public static bool IsApprover(OAApproveModel approveModel, long curUserSign = 0)
        {
            var isApprover = false;
            // A zero sign means none was given, so it is read from the current company's login
            // user. It stays 0 if nobody is logged in, and then matches only approvers whose
            // UserSign is 0.
            if (curUserSign == 0)
            {
                var curDataBase = CompanyService.GetCompanySync(EnvironmentService.CompanyID);
                curUserSign = curDataBase.LoginUser == null ? 0 : curDataBase.LoginUser.UserSign;
            }

            // A null approver list gives false. Otherwise the scan stops at the first entry whose
            // sign matches.
            if (approveModel.CurrApproveUser != null)
            {
                foreach (var item in approveModel.CurrApproveUser)
                {
                    if (item.UserSign == curUserSign)
                    {
                        isApprover = true;
                        break;
                    }
                }
            }
            return isApprover;
        }

        /// <summary>
        /// 获取当前登录账户
        /// </summary>
        /// <returns>当前用户IDUserSign.</returns>
        /// <param name="companyModel">Company model.</param>
        /// <param name="companyID">如果companyID存在，则从数据库读取.</param>
        public async static Task<int> CurrentUserSign(CompanyModel companyModel, int companyID = 0)
        {
            var cuser = 0;
            if (companyModel != null && companyModel.LoginUser != null)
            {
                cuser = companyModel.LoginUser.UserSign;
            }
            // A nonzero companyID makes the stored company's login user win over companyModel. If
            // that record has no login user, the value from companyModel, or 0, is kept.
            if (companyID != 0)
            {
                var curDataBase = await CompanyService.GetCompanyAsync(companyID);
                if (curDataBase.LoginUser != null)
                {
                    cuser = curDataBase.LoginUser.UserSign;
                }
            }
            return cuser;
        }

        #endregion ------OAApproveModel------
    }
}
