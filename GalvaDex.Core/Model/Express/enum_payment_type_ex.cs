/*
 * Defines payment-method codes 1 to 3 as integer constants, with All mapping each code to its
 * label. These codes are separate from the letter keys of enum_payment_type.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class enum_payment_type_ex
    {
        /// <summary>
        ///预付,
        /// </summary>
        public const int 预付 = 1;
        /// <summary>
        /// 到付,
        /// </summary>
        public const int 到付 = 2;
        /// <summary>
        ///第三方
        /// </summary>
        public const int 第三方 = 3;

        public static Dictionary<int, string> All { get; set; } = new Dictionary<int, string>()
        {
            { 预付,"预付"},
            { 到付,"到付"} ,
            { 第三方,"第三方"},
        };
    }
}
