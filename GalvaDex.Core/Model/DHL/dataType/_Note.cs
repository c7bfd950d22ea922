/*
 * An action note with its conditions, each written as a repeated Condition element; the list
 * starts null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Note
    {
        public string ActionNote;
        [XmlElement(ElementName = "Condition")]
        public List<_Condition> Condition;
    }
}
