/*
 * Band for an image; it adds only a height to Container's position fields and tags itself as
 * BandType.ImageBand.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 图片类
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class ImageBand : Container
    {
        public ImageBand()
        {
            this.BandType = BandType.ImageBand;
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height { get; set;}

    }
}
