using System;

namespace TORNERIA.EntityModel.Config
{
    public class DynamicColumnModel
    {
        /// <summary>
        /// Joins the value and caption with " _ ", so "A1" and "Total" give "A1 _ Total".
        /// </summary>
        public override string? ToString()
        {
            return FieldValue + " _ " + FieldCaption;
        }

        public string FieldValue { get; set; }
        public string FieldCaption { get; set; }
        public DateTime DateColumnValue { get; set; }
    }
}
