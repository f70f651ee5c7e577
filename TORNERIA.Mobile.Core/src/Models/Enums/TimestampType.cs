/*
 * AddressBook is 1. MobileDesign and LockUser both equal 2, so they compare equal and can't be
 * told apart.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
        public enum TimestampType
        {
            /// <summary>
            /// 通讯录联系人
            /// </summary>
            AddressBook = 1,
            /// <summary>
            /// 移动拖网版本号
            /// </summary>
            MobileDesign = 2,
            LockUser = 2,
        }
    
}
