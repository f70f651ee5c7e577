/*
 * Carries a payment term group by GroupNum and PymntGroup, two enum settings, and ExtraMonth,
 * ExtraDays and TolDays as 16-bit values.
 */
using TORNERIA.EntityModel.Enums.Document;
using System;

namespace TORNERIA.EntityModel.BaseData
{
    public class PaymentModel
    {
        public Int16 GroupNum { get; set; }
        public string PymntGroup { get; set; }
        public DocumentDateType BslineDate { get; set; }
        public PaymentTermsStartType PayDuMonth { get; set; }
        public Int16 ExtraMonth { get; set; }
        public Int16 ExtraDays { get; set; }
        public Int16 TolDays { get; set; }
    }
}
