using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Read.Handler
{
    /// <summary>
    /// OA信息的相关信息
    /// </summary>
    public class OAUpdateModel
    {
        /// <summary>
        /// 修改者公司ID
        /// </summary>
        public int CurrCompanyID { get; set; }
        /// <summary>
        /// 修改者UserSign
        /// </summary>
        public long CurrUserSign { get; set; }
        /// <summary>
        /// OA单据
        /// </summary>
        public long DocEntry { get; set; }
        /// <summary>
        /// OA类型
        /// </summary>
        public virtual OAOrderType OrderType { get; set; }
        /// <summary>
        /// OA修改的字段
        /// </summary>
        public List<OAUpdateFieldModel> Fields { get; set; }
    }

    /// <summary>
    /// OA修改的字段
    /// </summary>
    public class OAUpdateFieldModel
    {
        /// <summary>
        /// 修改的类型
        /// </summary>
        public OAUpdateFieldTypeModel Type { get; set; }
        /// <summary>
        /// 修改的字段
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 值，int类型
        /// </summary>
        public int ValueInt { get; set; }
        /// <summary>
        /// 值，string类型
        /// </summary>
        public string ValueString { get; set; }
    }
}
