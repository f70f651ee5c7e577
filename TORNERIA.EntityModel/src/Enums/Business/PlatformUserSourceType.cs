/*
 * Short-backed origin of a platform user: registration, invitation, import or PC add, with NONE at
 * 0.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    public enum PlatformUserSourceType : Int16
    {
        NONE = 0,
        Self_Register = 1,
        Invite_Join = 2,
        Import = 3,
        /// <summary>
        /// PC上添加
        /// </summary>
        PC_Add = 4,
    }
}
