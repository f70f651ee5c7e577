/*
 * Wraps a list of result columns; the list has no initializer and starts null.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class QueryPropertyModel
    {
        public List<QueryResultColumnModel> Columns { get; set; }
    }
}
