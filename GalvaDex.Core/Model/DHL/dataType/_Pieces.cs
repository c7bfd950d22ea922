/*
 * Wraps packages so each is written as a repeated Piece element; the list starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Pieces
    {
        [XmlElement(ElementName = "Piece")]
        public List<_Piece> piece = new List<_Piece>();
    }
}
