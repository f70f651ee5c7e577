/*
 * Kinds of template change in the team-work queue: add, modify and delete, with None as 0.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.TeamWork.Queue
{
    public enum DataType
    {
        None=0,
        TemplateAdd=1,
        TemplateModify=2,
        TemplateDelete=3,
    }
}
