/*
 * Carries the album picker's input: a selection cap, where 0 means unlimited, and the images
 * already chosen.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAAlbumTransParamsModel
    {

        /// <summary>
        /// 最大可选择书写  如果为0则无限
        /// </summary>
        public int MaxChooseNum { set; get; }

        public List<OAAlbumCellModel> HadChoosePathList { get; set; }


    }
}
