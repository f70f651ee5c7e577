/*
 * Computes a user's read and write rights on the controls of one form from permission entries.
 * GetUserFormFieldPermissionItems keeps only the Field or FieldGroup entries whose FatherCode is
 * the form, and GetFieldPermission expands each entry into per-control items. These are merged by
 * control name in one dictionary, and a right once granted stays granted. Other-permission entries
 * are processed before role entries, and a role entry whose PurObj already names a collected
 * control is skipped.
 */
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Utils;
using System.Collections.Generic;
using System.Linq;

namespace TORNERIA.EntityModel.Config.Permission
{
    public class FormFieldPermissionItemModel
    {
        /// <summary>
        /// 控件名称
        /// </summary>
        public string ControlName { get; set; }
        private bool _canRead;

        /// <summary>
        /// 可读
        /// </summary>
        public bool CanRead
        {
            get
            {
                // Write implies read: a control with CanWrite true reports CanRead true even when
                // _canRead is false.
                return _canRead || CanWrite;
            }
            set
            {
                _canRead = value;
            }
        }

        /// <summary>
        /// 可写
        /// </summary>
        public bool CanWrite { get; set; }

        /// <summary>
        /// Returns an empty list for a null userPermission; otherwise one item per distinct control
        /// name found under formID.
        /// </summary>
        public static List<FormFieldPermissionItemModel> GetUserFormFieldPermissionItems(UserPermissionModel userPermission, string formID)
        {
            List<FormFieldPermissionItemModel> lstResult = new List<FormFieldPermissionItemModel>();

            if (userPermission != null)
            {
                Dictionary<string, FormFieldPermissionItemModel> oDictFieldPermission = new Dictionary<string, FormFieldPermissionItemModel>();
                // A null or empty OtherPermission list makes the null-conditional comparison
                // false, so this block is skipped.
                if (userPermission.OtherPermission?.Count > 0)
                {
                    foreach (var item in userPermission.OtherPermission.Where(x => x.FatherCode == formID
                        && (x.PurviewType == PermissionType.Field || x.PurviewType == PermissionType.FieldGroup)).ToArray())
                    {
                        List<FormFieldPermissionItemModel> oFieldPermissions = GetFieldPermission(item.PurObj,
                            item.Purview, item.PurviewType, item.PermissionGroupFields);

                        oFieldPermissions?.ForEach(oFieldPermission =>
                        {
                            FormFieldPermissionItemModel oFieldPermissionExist;
                            // Merging only raises flags. A control seen twice ends with read or
                            // write true if any entry granted it, and a later entry never lowers a
                            // right.
                            if (oDictFieldPermission.TryGetValue(oFieldPermission.ControlName, out oFieldPermissionExist))
                            {
                                //合并已存在的权限
                                if (!oFieldPermissionExist.CanRead && oFieldPermission.CanRead)
                                {
                                    oFieldPermissionExist.CanRead = oFieldPermission.CanRead;
                                }
                                if (!oFieldPermissionExist.CanWrite && oFieldPermission.CanWrite)
                                {
                                    oFieldPermissionExist.CanWrite = oFieldPermission.CanWrite;
                                }
                            }
                            else
                            {
                                oDictFieldPermission.Add(oFieldPermission.ControlName, oFieldPermission);
                            }
                        });
                    }
                }

                if (userPermission.RolePermission?.Count > 0)
                {
                    // ToArray runs the filter once, before the loop, so ContainsKey sees only
                    // controls collected from OtherPermission. Controls added by earlier role
                    // entries do not exclude later ones; those merge instead. Only PurObj is
                    // compared, so for a FieldGroup the group name is checked, not its fields.
                    foreach (var item in userPermission.RolePermission.Where(x => x.FatherCode == formID
                        && (x.PurviewType == PermissionType.Field || x.PurviewType == PermissionType.FieldGroup)
                        && !oDictFieldPermission.ContainsKey(x.PurObj)).ToArray())
                    {
                        List<FormFieldPermissionItemModel> oFieldPermissions = GetFieldPermission(item.PurObj,
                            item.Purview, item.PurviewType, item.PermissionGroupFields);

                        oFieldPermissions?.ForEach(oFieldPermission =>
                        {
                            FormFieldPermissionItemModel oFieldPermissionExist;
                            if (oDictFieldPermission.TryGetValue(oFieldPermission.ControlName, out oFieldPermissionExist))
                            {
                                //合并已存在的权限
                                if (!oFieldPermissionExist.CanRead && oFieldPermission.CanRead)
                                {
                                    oFieldPermissionExist.CanRead = oFieldPermission.CanRead;
                                }
                                if (!oFieldPermissionExist.CanWrite && oFieldPermission.CanWrite)
                                {
                                    oFieldPermissionExist.CanWrite = oFieldPermission.CanWrite;
                                }
                            }
                            else
                            {
                                oDictFieldPermission.Add(oFieldPermission.ControlName, oFieldPermission);
                            }
                        });
                    }
                }

                lstResult.AddRange(oDictFieldPermission.Values);
            }

            return lstResult;
        }

        /// <summary>
        /// Expands one permission entry into items that share its purview bits; an empty controlID
        /// yields an empty list for either type.
        /// </summary>
        private static List<FormFieldPermissionItemModel> GetFieldPermission(string controlID, int purview, PermissionType permission, List<string> fields)
        {
            if (string.IsNullOrEmpty(controlID))
            {
                return new List<FormFieldPermissionItemModel>();
            }
            List<FormFieldPermissionItemModel> lstResult = new List<FormFieldPermissionItemModel>();
            if (permission == PermissionType.Field)
            {
                // A toolbar control, whose name starts with ConstData.FieldPurviewToolBarFlag in
                // any letter case, takes both rights from bit 1. Other controls take read from bit
                // 256 and write from bit 512. Example: purview 768 on a plain field gives read and
                // write, and 256 gives read only. Purview 512 gives write, and so also read
                // through the getter. Purview 1 on a toolbar control gives both rights.
                var isFieldPermissionToolBar = controlID.StartsWith(ConstData.FieldPurviewToolBarFlag, System.StringComparison.OrdinalIgnoreCase);
                lstResult.Add(new FormFieldPermissionItemModel
                {
                    ControlName = controlID,
                    CanRead = (purview & (isFieldPermissionToolBar ? 1 : 256)) > 0,
                    CanWrite = (purview & (isFieldPermissionToolBar ? 1 : 512)) > 0
                });
            }
            else if (fields != null && fields.Count > 0)
            {
                // Any type other than Field, here FieldGroup, applies the same purview to every
                // listed field name; a null or empty list yields no items.
                foreach (var item in fields)
                {
                    var isFieldPermissionToolBar = item.StartsWith(ConstData.FieldPurviewToolBarFlag, System.StringComparison.OrdinalIgnoreCase);
                    lstResult.Add(new FormFieldPermissionItemModel
                    {
                        ControlName = item,
                        CanRead = (purview & (isFieldPermissionToolBar ? 1 : 256)) > 0,
                        CanWrite = (purview & (isFieldPermissionToolBar ? 1 : 512)) > 0
                    });
                }
            }
            return lstResult;
        }
    }
}
