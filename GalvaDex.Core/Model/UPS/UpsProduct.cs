/*
 * Holds one product line with ready defaults: Rownum 1, Numbe 1, OriginCountryCode "CN", Value 0
 * and Description "". PartNumber and CommodityCode have no initializers, so they are null until
 * set.
 */
namespace GalvaDex.Model.UPS
{

    public class UPSProduct
    {
        private int pid = 0;
        private int rownum = 1;
        private string description = "";
        private string partNumber;
        private string commodityCode;
        private string originCountryCode = "CN";
        private int numbe = 1;
        private decimal value = 0;

        public int Pid
        {
            get { return pid; }
            set { pid = value; }
        }

        public int Rownum
        {
            get { return rownum; }
            set { rownum = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }

        public string CommodityCode
        {
            get { return commodityCode; }
            set { commodityCode = value; }
        }

        public string OriginCountryCode
        {
            get { return originCountryCode; }
            set { originCountryCode = value; }
        }

        public int Numbe
        {
            get { return numbe; }
            set { numbe = value; }
        }

        public decimal Value
        {
            get { return value; }
            // The field has the same name as the setter's implicit value parameter, so this.value
            // is needed to reach the field. A bare assignment would set the parameter to itself
            // and leave the field at 0. The getter above has no such parameter, so its bare value
            // is the field.
            set { this.value = value; }
        }
    }
}
