using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Business.OA.OABase;

/// <summary>
/// @ 消息
/// </summary>
public class AtModel
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public AtModel()
    {
        // Strings start empty rather than null, so consumers can concatenate or compare without
        // null checks.
        AtKey = "";
        Name = "";
        AtValue = "";
    }

    /// <summary>
    /// 公司ID
    /// </summary>
    public int CompanyID { get; set; }

    /// <summary>
    /// @指令
    /// </summary>
    public string AtKey { get; set; }

    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 群发部门或岗位类型
    /// </summary>
    public UserRoleDeptType AtType { get; set; }
    
    /// <summary>
    /// @信息内容
    /// </summary>
    public string AtValue { get; set; }

}

/// <summary>
/// 抄送 的对象
/// </summary>
public class CCUserModel
{
    
    /// <summary>
    /// @指令
    /// </summary>
    public string AtKey { get; set; } = "";
    
    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; set; } = "";
    /// <summary>
    /// 抄送的值
    /// </summary>
    public string CCValue { get; set; } = "";

    /// <summary>
    /// 构造函数
    /// </summary>
    public CCUserModel()
    {
        // Repeats the property initializers. AtKey stays empty through its initializer.
        Name = "";
        CCValue = "";
    }
    
    /// <summary>
    /// 公司ID
    /// </summary>
    public int CompanyID { get; set; }

    
    /// <summary>
    /// @到的类型
    /// </summary>
    public UserRoleDeptType CCType { get; set; }
    
}
/// <summary>
/// Treats two CC entries as the same target when company, type and value match. AtKey and Name are
/// ignored.
/// </summary>
public class CCUserModelComparer: IEqualityComparer<CCUserModel>
{
    bool IEqualityComparer<CCUserModel>.Equals(CCUserModel x, CCUserModel y)
    {
        // A null on either side, including both null, compares as not equal.
        return (x != null) && (y != null)
            && (x.CompanyID == y.CompanyID)
            && (x.CCType == y.CCType)
            && (x.CCValue == y.CCValue);
    }

    int IEqualityComparer<CCUserModel>.GetHashCode(CCUserModel obj)
    {
        // The hash comes from the object's ToString output.
        return obj.ToString().GetHashCode();
    }
}
