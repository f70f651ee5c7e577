/*
 * Bundles a company, an OAMasterDataTypeEnum value, optional filter values (around value, form,
 * template, tag, name) and an untyped payload into one object to pass along.
 */
using System;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAMasterTransModel
    {
        public CompanyModel CompanyModel { get; set; }

        public OAMasterDataTypeEnum Type { get; set; }

        public string AroundValue { get; set; }

        public string FormID { get; set; }

        public long TemplateID { get; set; }

        public object TransModel { get; set; }

        public long TagID { get; set; }

        public string Name { get; set; }
    }

}
