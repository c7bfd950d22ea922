using System.Linq;
using System.Text.RegularExpressions;
using GalvaDex.Model.parcel;

namespace xml.Manage.Shipping.Shipper.Utility
{
    public static class ShipperExtensions
    {
        /// <summary>
        /// Removes what a carrier's shipper fields can't carry from the texts of a shipper: control
        /// characters (tabs, line breaks) become spaces, runs of spaces become one, and the ends
        /// are trimmed.
        /// </summary>
        public static void ClearSpecialCharacter(this op_sweden_shippers shipper)
        {
            shipper.shname = Clear(shipper.shname);
            shipper.contact = Clear(shipper.contact);
            shipper.shaddr1 = Clear(shipper.shaddr1);
            shipper.shaddr2 = Clear(shipper.shaddr2);
            shipper.shaddr3 = Clear(shipper.shaddr3);
            shipper.shcity = Clear(shipper.shcity);
            shipper.shProvince = Clear(shipper.shProvince);
            shipper.shpostcode = Clear(shipper.shpostcode);
            shipper.shphone = Clear(shipper.shphone);
            shipper.shemail = Clear(shipper.shemail);
        }

        private static string Clear(string text)
        {
            if (text == null) { return null; }
            var chars = text.Select(c => char.IsControl(c) ? ' ' : c).ToArray();
            return Regex.Replace(new string(chars), " {2,}", " ").Trim();
        }
    }
}
