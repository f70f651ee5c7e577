/*
 * Pairs a FormatSearchModel with an integer SortID; the model starts null.
 */
using MessagePack;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config
{
    public class FormatSearchSortModel
    {
        public FormatSearchModel FormatSearchModel { get; set; }

        public int SortID { get; set; }
    }
}
