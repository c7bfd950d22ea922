/*
 * One export line item. The nested _Weight and _License types hold structured forms, while the
 * public Weight and License are plain strings and the structured values sit in protected fields.
 */
using System;

namespace GalvaDex.Model.DHL.dataType
{
    public class _ExportLineItem
    {
        public class _Weight
        {
            public int Weight;
            public string WeightUnit;
        }

        public class _License
        {
            public string LicenseNumber;
            /// <summary>
            /// An unset expiry reads as DateTime.MinValue, since DateTime is a value type.
            /// </summary>
            public DateTime ExpiryDate;
        }

        public string LineNumber;
        public string Quantity;
        public string QuantityUnit;
        public string Description;
        public float Value;
        public string IsDomestic;
        public string ScheduleB;
        public string ECCN;
        public string Weight;
        protected _Weight weight;
        public string License;
        protected _License license;
        public string LicenseSymbol;
    }
}
