/*
 * Action status plus its conditions, each written as a repeated Condition element; the list starts
 * empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Status
    {
        [XmlElement(Namespace = "")]
        public string ActionStatus;

        [XmlElement(ElementName = "Condition")]
        public List<_Condition> condition = new List<_Condition>();
    }
}
