/*
 * Builds the XML request for shipment validation. ShipmentValidateRequestAP is the base root, and
 * a derived class reuses every member but is written under the root name ShipmentRequest. Most
 * child elements are forced unqualified, so only the root sits in the DHL namespace. Request,
 * billing, consignee, references, details and shipper are created up front, so callers can fill
 * their fields without null checks.
 */
using GalvaDex.Model.DHL.XMLPI_v5;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    /// <summary>
    /// Adds no members; it only renames the root element to ShipmentRequest.
    /// </summary>
    [XmlRoot(Namespace = "http://www.dhl.com", ElementName = "ShipmentRequest")]
    public class TorravioShipmentValidateRequestAP : ShipmentValidateRequestAP
    {

    }

    /// <summary>
    /// Registers the derived type so a base-typed value holding it can be serialized without an
    /// unknown-type error.
    /// </summary>
    [XmlInclude(typeof(TorravioShipmentValidateRequestAP))]
    [XmlRoot(Namespace = "http://www.dhl.com")]
    public class ShipmentValidateRequestAP
    {


        [XmlElement(Namespace = "")]
        public _Commodity Commodity { get; set; }

        [XmlElement(Namespace = "")]
        public Dutiable Dutiable { get; set; }

        /// <summary>
        /// Because of DefaultValue, the serializer leaves this element out whenever it equals PFI.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(InvoiceType.PFI)]
        public InvoiceType DHLInvoiceType { get; set; }

        /// <summary>
        /// Written as a DocImages wrapper element with one unqualified child per image; a null
        /// array leaves the wrapper out.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public DocImage1[] DocImages { get; set; }


        /// <summary>
        ///不允许修改！！！
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "http://www.dhl.com ship-val-req_AP.xsd";


        [XmlElement(Namespace = "")]
        public _Request Request = new _Request();

        /// <summary>
        /// Defaults to English unless the caller sets another code.
        /// </summary>
        [XmlElement(Namespace = "")]
        public string LanguageCode = "en";

        [XmlElement(Namespace = "")]
        public Billing Billing = new Billing();

        [XmlElement(Namespace = "")]
        public _Consignee Consignee = new _Consignee();

        /// <summary>
        /// XmlElement on a list writes each reference as a repeated Reference element with no
        /// wrapper.
        /// </summary>
        [XmlElement(Namespace = "")]
        public List<_Reference> Reference { get; set; } = new List<_Reference>();

        [XmlElement(Namespace = "")]
        public ShipmentDetails ShipmentDetails { get; set; } = new ShipmentDetails();

        [XmlElement(Namespace = "")]
        public _Shipper Shipper { get; set; } = new _Shipper();

        /// <summary>
        /// 拣货明细
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public TorravioAdditional TorravioAdditional { get; set; } = new TorravioAdditional();
    }

    /// <summary>
    /// A string-only counterpart to _ShipmentDetails; the ElementName values only repeat the
    /// property names.
    /// </summary>
    public class ShipmentDetails
    {
        [XmlElement(ElementName = "CurrencyCode")]
        public string CurrencyCode { get; set; }
        public string PackageType { get; set; }

        [XmlElement(ElementName = "DimensionUnit")]
        public string DimensionUnit { get; set; }
        public string WeightUnit { get; set; }
        public string ProductCode { get; set; }
        public string GlobalProductCode { get; set; }
        public string LocalProductCode { get; set; }
        public string Date { get; set; }
        public string Contents { get; set; }

        public Pieces Pieces { get; set; } = new Pieces();
    }

    /// <summary>
    /// Each piece is written as a repeated Piece element directly inside Pieces.
    /// </summary>
    public class Pieces
    {
        [XmlElement(ElementName = "Piece")]
        public List<Piece> piece = new List<Piece>();
    }

    /// <summary>
    /// Every value is a string, so the caller formats weights and sizes before setting them.
    /// </summary>
    public class Piece
    {
        public string PieceID { get; set; }
        public string PackageType { get; set; }
        public string Weight { get; set; }
        public string Depth { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
    }

    /// <summary>
    /// Keeps only the declared value and currency from the wider _Dutiable.
    /// </summary>
    public class Dutiable
    {
        public string DeclaredValue { get; set; }
        public string DeclaredCurrency { get; set; }  
    }

    /// <summary>
    /// Unlike _Billing, the payment type is a plain string and there is no duty payment type.
    /// </summary>
    public class Billing
    {
        public string ShipperAccountNumber { get; set; }
        public string ShippingPaymentType { get; set; }
        public string BillingAccountNumber { get; set; }

        public string DutyAccountNumber { get; set; }  
    }

    /// <summary>
    /// Pairs a label template with a resolution string.
    /// </summary>
    public class Label1
    {
        public LabelTemplate1 LabelTemplate { get; set; }
        public string Resolution { get; set; }
    }
}
