/*
 * Export declaration details for a shipment; each public string sits beside a protected field of
 * similar name, and line items are gathered in a set.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHL.dataType
{
    public class _ExportDeclaration
    {
        public string InterConsignee;
        /// <summary>
        /// XmlSerializer writes only public members, so the protected fields never reach the XML.
        /// </summary>
        protected string interConsignee;
        public string IsPartiesRelation;
        protected _YesNo isPartiesRelation;
        public string ECCN;
        protected string eccn;
        public string SignatureName;
        protected string signatureName;
        public string SignatureTitle;
        protected string signatureTitle;
        public string ExportReason;
        protected string exportReason;
        public _ExportReasonCode ExportReasonCode;
        public _SEDNumber SedNumber;
        public _SEDNumberType SedNumberType;
        public string MxStateCode;
        /// <summary>
        /// _ExportLineItem defines no equality, so the set compares by reference and keeps two
        /// objects even when their values match.
        /// </summary>
        public HashSet<_ExportLineItem> ExportLineItem = new HashSet<_ExportLineItem>();
    }
}
