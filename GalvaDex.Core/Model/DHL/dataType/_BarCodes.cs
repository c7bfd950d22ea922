/*
 * Wraps barcode images so each byte array is written as its own repeated BarCode element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _BarCodes
    {
        [XmlElement(ElementName = "BarCode")]
        public List<byte[]> barCode = new List<byte[]>();
    }
}
