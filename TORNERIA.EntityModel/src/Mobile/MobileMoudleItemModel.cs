/*
 * Describes one entry in the mobile module menu: its kind, display name, image and URL, the
 * identifier used by that kind and optional child items. ModuleCode builds a key from the kind and
 * its identifier, ToString pairs that key with the name, and HasPermission returns false for
 * groups, templates with an ID and the report form. ModuleCode is computed on every read, so it
 * follows later changes to the fields it uses.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Resource;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 一个模块的对应的项目信息
    /// </summary>
    public class MobileMoudleItemModel
    {
        public override string ToString()
        {
            // Uses the computed ModuleCode, so the text changes with ModuleType and the matching
            // identifier.
            return this.ModuleCode + ":" + this.ModuleName;
        }

        /// <summary>
        /// 根据类型生成ModuleCode，生成规则：Mobile_Fun_类型_具体值。
        /// </summary>
        public string ModuleCode
        {
            get
            {
                // Each case joins MenuFlagConst.MobileFunFlag, the numeric ModuleType and the
                // identifier that kind uses with underscores; String.Format writes a null
                // identifier as empty text, so a Project item without a ProjectID ends in a bare
                // underscore.
                switch (this.ModuleType)
                {
                    case ModuleType.System:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType, (int)this.SystemModule);
                    case ModuleType.Project:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType,this.ProjectID);
                    case ModuleType.Report:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType, this.QueryID);
                    case ModuleType.Template:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType, this.TemplateID);
                    case ModuleType.Dashboard:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType, this.DashboardID);
                    case ModuleType.OA:
                        // OA is the only five-part code: flag, type number, OAOrderType number,
                        // FormID and ProjectID, so two OA items differ if any of the three
                        // identifiers differ.
                        return String.Format("{0}_{1}_{2}_{3}_{4}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType,(int)OAOrderType,this.FormID,this.ProjectID);
                    case ModuleType.ModuleGroup:
                        // A module group carries no identifier and its code has the same shape as
                        // the default branch, so every group gets the same code.
                        return String.Format("{0}_{1}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType);
                    case ModuleType.ExternalModule:
                        return String.Format("{0}_{1}_{2}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType,this.ExternalModuleCode);
                    default:
                        // Any other ModuleType value gets only the flag and its type number.
                        return String.Format("{0}_{1}", MenuFlagConst.MobileFunFlag, (int)this.ModuleType);
                }
            }
        }

        /// <summary>
        /// 模块类型
        /// </summary>
        public ModuleType ModuleType { get; set; }

        /// <summary>
        /// 图片的URL
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// 系统模块的类型
        /// </summary>
        public MobileSystemModuleType SystemModule { get; set; }

        /// <summary>
        /// 项目的ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 模板的ID
        /// </summary>
        public long TemplateID { get; set; }

        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 看板ID
        /// </summary>
        public string DashboardID { get; set; }

        /// <summary>
        /// OA单据的类型
        /// </summary>
        public OAOrderType OAOrderType { get; set; }

        /// <summary>
        /// 表单的ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 模块的显示的名称
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// 模块的URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 外部模块的Code
        /// </summary>
        public string ExternalModuleCode { get; set; }

        /// <summary>
        /// 子分类
        /// </summary>
        public List<MobileMoudleItemModel> SubItems { get; set; }

        /// <summary>
        /// 该模块是否具有有权限
        /// 1：目录没有；2：模块组没有；3：超易用模板有值的没有权限
        /// </summary>
        /// <returns></returns>
        public bool HasPermission()
        {
            // Groups are checked first and return false regardless of the other fields.
            if (this.ModuleType == ModuleType.ModuleGroup)
            {
                return false;
            }
            // A template with TemplateID 0 or below falls through to the later checks and can
            // return true.
            if (this.ModuleType==ModuleType.Template && this.TemplateID>0)
            {
                return false;
            }
            //报表的FormID是29011
            if (this.FormID == "29011")
            {
                return false;
            }
            
            return true;
        }
    }
}
