/*
 * ALL() builds a new list of twenty currency codes on each call, so a caller can change its copy
 * without affecting later calls.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class enum_currency
    {
        public static List<string> ALL()
        {
            return new List<string>
            {
                "USD",
                "CNY",
                "EUR",
                "JPY",
                "HKD",
                "MOP",
                "TWD",
                "RUB",
                "CAD",
                "AUD",
                "SGD",
                "INR",
                "KRW",
                "PHP",
                "NZD",
                "THB",
                "VND",
                "GBP",
                "CHF",
                "ISK"
            };
        }
    }
}
