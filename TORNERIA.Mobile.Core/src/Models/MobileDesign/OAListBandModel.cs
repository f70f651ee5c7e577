/*
 * View model for one item of a rendered list band: its row models, its data index and spacing
 * flags.
 */
using Prism.Mvvm;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public class OAListBandModel : BindableBase
    {
        private bool _isChoose;
        public bool IsChoose
        {
            get { return _isChoose; }
            // SetProperty raises a change notification only for IsChoose; the other properties are
            // plain auto-properties.
            set { SetProperty(ref _isChoose, value); }
        }

        public List<OARowBandModel> RowBandModels { get; set; } = new List<OARowBandModel>();

        public int Index { get; set; }
        public int RowDistance { get; set; }
        /// <summary>
        /// Derived from RowDistance; for example, 0 gives false and 8 gives true. It raises no
        /// notification of its own when RowDistance changes.
        /// </summary>
        public bool ShowRowDistance
        {
            get
            {
                return RowDistance > 0;
            }
        }

        public bool IsFirstCell { get; set; }
        public bool IsLastCell { get; set; }


    }
}
