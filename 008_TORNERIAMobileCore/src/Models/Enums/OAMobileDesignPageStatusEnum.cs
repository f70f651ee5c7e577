using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAMobileDesignPageStatusEnum
    {
        /// <summary>
        /// Starts at 1, so default(enum) is not a valid page status.
        /// </summary>
        Edit = 1,
        Add,
        Brows,
        List,
        Query,
        AlertList,
        QueryList,
    }
}
