/*
 * Holds a coordinate pair as doubles together with an address string.
 */
namespace TORNERIA.Mobile.Core.Models.Application
{
    public class CrossWebGPSModel
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Address { get; set; }
    }
}
