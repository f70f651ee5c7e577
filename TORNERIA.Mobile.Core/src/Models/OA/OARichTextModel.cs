/*
 * Holds a content string together with a list of AtModel entries.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OARichTextModel
    {
        public string Content { get; set; }

        public List<AtModel> At { get; set; }
    }
}
