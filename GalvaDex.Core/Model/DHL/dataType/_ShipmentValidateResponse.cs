using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using GalvaDex.Model.Express;

namespace GalvaDex.Model.DHL.dataType
{
    [XmlRoot(Namespace = "http://www.dhl.com")]
    public class ShipmentValidateResponse
    {
        [XmlElement(Namespace = "")]
        public string AirwayBillNumber;

        [XmlElement(Namespace = "")]
        public _BillCode BillingCode;

        [XmlElement(Namespace = "")]
        public int ChargeCardConfirmationNumber;

        [XmlElement(Namespace = "")]
        public string CurrencyCode;

        [XmlElement(Namespace = "")]
        public string CourierMessage;

        [XmlElement(Namespace = "")]
        public string DHLRoutingCode;

        [XmlElement(Namespace = "")]
        public string DHLRoutingDataId;

        [XmlElement(Namespace = "")]
        public string ProductContentCode;

        [XmlElement(Namespace = "")]
        public string ProductShortName;

        [XmlElement(Namespace = "")]
        public string DeliveryDateCode;

        [XmlElement(Namespace = "")]
        public string DeliveryTimeCode;

        [XmlElement(Namespace = "")]
        public float PackageCharge;

        [XmlElement(Namespace = "")]
        public _YesNo Rated;

        [XmlElement(Namespace = "")]
        public float ShippingCharge;

        [XmlElement(Namespace = "")]
        public float ShippingChargeInUSD;

        [XmlElement(Namespace = "")]
        public string WeightUnit;

        [XmlElement(Namespace = "")]
        public double ChargeableWeight;

        [XmlElement(Namespace = "")]
        public double DimensionalWeight;

        [XmlElement(Namespace = "")]
        public DateTime ReadyByTime;

        [XmlElement(Namespace = "")]
        public float PickupCharge;

        [XmlElement(Namespace = "")]
        public DateTime CallInTime;

        [XmlElement(Namespace = "")]
        public int DaysAdvanceNotice;

        [XmlElement(Namespace = "")]
        public float ConversionRate;

        [XmlElement(Namespace = "")]
        public string CountryCode;

        [XmlElement(Namespace = "")]
        public int Piece;

        [XmlElement(Namespace = "")]
        public string Contents;

        [XmlElement(Namespace = "")]
        public _Shipper Shipper;

        [XmlElement(Namespace = "")]
        public long AccountNumber;

        [XmlElement(Namespace = "")]
        public string CustomerID;

        [XmlElement(Namespace = "")]
        public DateTime ShipmentDate;

        [XmlElement(Namespace = "")]
        public string GlobalProductCode;

        [XmlElement(Namespace = "")]
        public _SpecialService SpecialService;

        [XmlElement(Namespace = "")]
        public _ExportDeclaration ExportDeclaration;

        [XmlElement(Namespace = "")]
        public _YesNo NewShipper;

        [XmlElement(Namespace = "")]
        public string SDeliveryDt;

        [XmlElement(Namespace = "")]
        public string EDeliveryDt;

        [XmlElement(Namespace = "")]
        public string LHPOrigCd;

        [XmlElement(Namespace = "")]
        public string LHPDestCd;

        [XmlElement(Namespace = "")]
        public float InsuredAmount;

        [XmlElement("LabelImage", Form = XmlSchemaForm.Unqualified)]
        public LabelImage[] LabelImage { get; set; }

        /// <summary>
        ///不允许修改！！！
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "http://www.dhl.com ship-val-req_AP.xsd";

        [XmlElement(Namespace = "")]
        public _Response Response = new _Response();

        [XmlElement(Namespace = "")]
        public _Note Note = new _Note();

        [XmlElement(Namespace = "")]
        public _DestinationServiceArea DestinationServiceArea = new _DestinationServiceArea();

        [XmlElement(Namespace = "")]
        public _OriginServiceArea OriginServiceArea = new _OriginServiceArea();

        [XmlElement(Namespace = "")]
        public List<string> InternalServiceCode = new List<string>();

        [XmlElement(Namespace = "")]
        public _ShipValResponsePieces Pieces = new _ShipValResponsePieces();

        [XmlElement(Namespace = "")]
        public _BarCodes Barcodes = new _BarCodes();

        [XmlElement(Namespace = "")]
        public List<_Reference> Reference = new List<_Reference>();

        [XmlElement(Namespace = "")]
        public _Consignee Consignee = new _Consignee();

        [XmlElement(Namespace = "")]
        public _Billing Billing = new _Billing();

        [XmlElement(Namespace = "")]
        public _Dutiable Dutiable = new _Dutiable();
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dhl.com/datatypes")]
    public class LabelImage
    {

        private OutputFormat outputFormatField;

        private bool outputFormatFieldSpecified;

        private byte[] outputImageField;

        private string outputImageNPCField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OutputFormat OutputFormat
        {
            get
            {
                return this.outputFormatField;
            }
            set
            {
                this.outputFormatField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputFormatSpecified
        {
            get
            {
                return this.outputFormatFieldSpecified;
            }
            set
            {
                this.outputFormatFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] OutputImage
        {
            get
            {
                return this.outputImageField;
            }
            set
            {
                this.outputImageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OutputImageNPC
        {
            get
            {
                return this.outputImageNPCField;
            }
            set
            {
                this.outputImageNPCField = value;
            }
        }
    }

    public class _Shipper
    {
        public string ShipperID { get; set; }
        public string CompanyName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string Division { get; set; }
        public string DivisionCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public RegistrationNumber4[] RegistrationNumbers { get; set; }

        public _Contact Contact { get; set; } = new _Contact();
    }

    public class ShippingResponse
    {
        public int labelprintID { get; set; }
        public ActionNoteType ActionNote { get; set; }
        public string airwaybill { get; set; }
        public string cemo { get; set; }
    }
}
