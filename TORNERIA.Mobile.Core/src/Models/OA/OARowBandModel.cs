/*
 * Row of layout columns that can be compared with another row by shape and then refreshed from it.
 * CompareRowBandIsSame checks that two rows line up. UpdateFromLayoutInfo copies column values
 * across by position.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OARowBandModel
    {
        //从审批流程获取的对象
        public RowBand RowBand { get; set; }

        public List<OAColumnBandModel> ColumnModels { get; set; } = new List<OAColumnBandModel>();

        public int Left { get; set; }

        public int Right { get; set; }

        public bool CanDeleteRow { get; set; }

        public List<string> HiddenFieldList { get; set; } = new List<string>();

        /// <summary>
        /// Copies UploadValue and DisValue index by index over this row's column count. cModel must
        /// have at least as many columns, which a true CompareRowBandIsSame result ensures.
        /// </summary>
        public void UpdateFromLayoutInfo(OARowBandModel cModel)
        {
            var count = ColumnModels.Count;
            for (int i = 0; i < count; i++)
            {
                var oldC = ColumnModels[i];
                var newC = cModel.ColumnModels[i];

                oldC.UploadValue = newC.UploadValue;
                oldC.DisValue = newC.DisValue;
            }
        }

        public bool CompareRowBandIsSame(OARowBandModel cModel)
        {
            var result = true;
            // Rows differ when their column counts differ. Otherwise, the first column pair that
            // CompareColumnBandIsSame rejects ends the scan with false. Two empty rows count as
            // the same.
            if (ColumnModels.Count != cModel.ColumnModels.Count)
            {
                result = false;
            }
            else
            {
                var count = ColumnModels.Count;
                for (int i = 0; i < count; i++)
                {
                    var oldC = ColumnModels[i];
                    var newC = cModel.ColumnModels[i];
                    if (oldC.CompareColumnBandIsSame(newC) == false)
                    {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
