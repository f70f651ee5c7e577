/*
 * Extension methods over mixed object lists that act only on OARowBandModel entries: one stamps a
 * local index on every column of every row band, the other marks the first entry deletable.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 设置本地索引
    /// </summary>
    public static class ListSetIndexHandle
    {
        public static void SetColumnBandLocIndex(this List<object> iArray, int locIndex)
        {
            foreach (var item in iArray)
            {
                // Items of any other type are skipped without error.
                if (item is OARowBandModel model)
                {
                    foreach (var column in model.ColumnModels)
                    {
                        column.Index = locIndex;
                    }
                }
            }
        }

        public static void SetFirstRowBandCanDelete(this List<object> iArray)
        {
            if (iArray.Count > 0)
            {
                // Only index 0 is examined, so no row band is marked when the first item is of
                // another type.
                if (iArray[0] is OARowBandModel model)
                {
                    model.CanDeleteRow = true;
                }
            }
        }

    }
}
