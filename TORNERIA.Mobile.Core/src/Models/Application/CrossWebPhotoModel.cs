/*
 * Photo-selection settings: a maximum count, an upload flag, and a path list that stays null until
 * it is assigned.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class CrossWebPhotoModel
    {
        public int MaxChooseNum { get; set; }

        public bool IsNeedUpload { get; set; }

        public List<string> Paths { get; set; }
    }
}
