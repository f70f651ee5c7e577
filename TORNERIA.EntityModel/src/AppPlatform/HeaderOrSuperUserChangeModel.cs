/*
 * Carries a change to a company's header or super users: which company, whether users are added,
 * when, and which users.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.AppPlatform
{
    public class HeaderOrSuperUserChangeModel
    {
        public int CompanyID { get; set; }
        public bool IsAdd { get; set; }
        public DateTimeOffset UpdateTime { get; set; }
        public List<int> Users { get; set; }
    }
}
