using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Common
{
    /// <summary>
    /// Lenient conversions of editor and cell values (a value that doesn't convert gives the default) and small
    /// string and network helpers.
    /// </summary>
    public static class Utils
    {
        public static int ObjToInt(this object obj, int defValue = 0)
        {
            if (obj == null || obj is DBNull) return defValue;
            if (obj is bool b) return b ? 1 : 0;
            if (obj is Enum) return Convert.ToInt32(obj);
            return StrToInt(Convert.ToString(obj, CultureInfo.CurrentCulture), defValue);
        }

        /// <summary>
        /// The whole number the text holds; a decimal text is cut to its whole part.
        /// </summary>
        public static int StrToInt(this string str, int defValue = 0)
        {
            if (string.IsNullOrWhiteSpace(str)) return defValue;
            str = str.Trim();
            if (int.TryParse(str, NumberStyles.Integer, CultureInfo.CurrentCulture, out int value)) return value;
            if (decimal.TryParse(str, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d)
                && d >= int.MinValue && d <= int.MaxValue)
                return (int)decimal.Truncate(d);
            return defValue;
        }

        public static decimal ObjToDecimal(this object obj, decimal defValue = 0m)
        {
            if (obj == null || obj is DBNull) return defValue;
            if (obj is decimal d) return d;
            if (obj is IConvertible && !(obj is string) && !(obj is bool) && !(obj is char) && !(obj is DateTime))
            {
                try { return Convert.ToDecimal(obj, CultureInfo.CurrentCulture); }
                catch (OverflowException) { return defValue; }
            }
            return StrToDecimal(Convert.ToString(obj, CultureInfo.CurrentCulture), defValue);
        }

        public static decimal StrToDecimal(this string str, decimal defValue = 0m)
        {
            if (string.IsNullOrWhiteSpace(str)) return defValue;
            return decimal.TryParse(str.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value) ? value : defValue;
        }

        public static double ObjToDouble(this object obj, double defValue = 0d)
        {
            if (obj == null || obj is DBNull) return defValue;
            if (obj is double d) return d;
            return double.TryParse(Convert.ToString(obj, CultureInfo.CurrentCulture)?.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double value) ? value : defValue;
        }

        /// <summary>
        /// true/false, or a number (non-zero is true).
        /// </summary>
        public static bool ObjToBool(this object obj, bool defValue = false)
        {
            if (obj == null || obj is DBNull) return defValue;
            if (obj is bool b) return b;
            string str = Convert.ToString(obj, CultureInfo.CurrentCulture)?.Trim();
            if (bool.TryParse(str, out bool value)) return value;
            if (decimal.TryParse(str, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d)) return d != 0;
            return defValue;
        }

        /// <summary>
        /// The value's text; empty for null.
        /// </summary>
        public static string ObjectToStr(this object obj)
        {
            if (obj == null || obj is DBNull) return string.Empty;
            return obj.ToString();
        }

        public static string ToUpper(string str)
        {
            return string.IsNullOrEmpty(str) ? str : str.ToUpper();
        }

        /// <summary>
        /// Rounds half away from zero (4.5 → 5), as people round.
        /// </summary>
        public static decimal Round(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Makes user text safe inside a quoted SQL string literal.
        /// </summary>
        public static string SqlFilter(string str)
        {
            if (string.IsNullOrEmpty(str)) return str;
            return str.Replace("'", "''");
        }

        /// <summary>
        /// The relative path resolved against the base address.
        /// </summary>
        public static Uri CombineUri(Uri baseUri, string relativeUri)
        {
            if (baseUri == null) return new Uri(relativeUri, UriKind.RelativeOrAbsolute);
            string root = baseUri.AbsoluteUri.EndsWith("/") ? baseUri.AbsoluteUri : baseUri.AbsoluteUri + "/";
            return new Uri(new Uri(root), (relativeUri ?? string.Empty).TrimStart('/'));
        }

        /// <summary>
        /// This machine's IPv4 address on its network (the first one that is not loopback), else 127.0.0.1.
        /// </summary>
        public static string GetClientInternetIP()
        {
            try
            {
                var address = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Select(a => a.Address)
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                return (address ?? IPAddress.Loopback).ToString();
            }
            catch (NetworkInformationException)
            {
                return IPAddress.Loopback.ToString();
            }
        }

        /// <summary>
        /// The MAC address of the first working network card, as 12 hex digits; empty when there is none.
        /// </summary>
        public static string GetMacAddress()
        {
            try
            {
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up
                        && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
                return nic?.GetPhysicalAddress().ToString() ?? string.Empty;
            }
            catch (NetworkInformationException)
            {
                return string.Empty;
            }
        }
    }
}
