/*
 * Pairs a layout container with its column band and a notifying display value, and decides whether
 * two such models describe the same band.
 */
using Prism.Mvvm;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 所有字段布局信息：创建时用
    /// </summary>
    public class OAOtherBandModel : BindableBase
    {
        string _displayValue;
        public string DisValue
        {
            get { return _displayValue; }
            set { SetProperty(ref _displayValue, value); }
        }
        public Container Container { get; set; }
        public OAColumnBandModel ColumnBandModel { get; set; }

        /// <summary>
        /// Band types must match first. Then query bands with equal Name, detail bands with equal
        /// TableName, or other-field bands with equal Name count as the same. Any other container
        /// class with a matching BandType counts as the same without further checks.
        /// </summary>
        public bool CompareOtherBandIsSame(OAOtherBandModel cModel)
        {
            var result = true;
            if (Container.BandType != cModel.Container.BandType)
            {
                result = false;
            }
            else
            {
                var dd = Container as QueryBand;
                if (dd!= null)
                {
                    // The other container is cast with as and used directly, so a matching
                    // BandType must imply the same container class.
                    result = (cModel.Container as QueryBand).Name == dd.Name;
                }
                else
                {
                    var ff = Container as DetailTableBand;
                    if (ff!=null)
                    {
                        result = (cModel.Container as DetailTableBand).TableName == ff.TableName;
                    }
                    else
                    {
                        var gg = Container as OtherFieldBand;
                        if (gg!=null)
                        {
                            result = gg.Name == (cModel.Container as OtherFieldBand).Name;
                        }
                    }
                }
            }
            return result;
        }
    }
}
