/*
 * Product query result in which each api_product pairs a code and name with flags and label and
 * cargo details; Ack is true when Errors is null or empty.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class api_product_response
    {
        public api_product_response()
        {
            Errors = new List<Error>();
        }

        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }
        /// <summary>
        /// The constructor does not create this list, so Products is null until assigned, unlike
        /// Errors.
        /// </summary>
        public List<api_product> Products { get; set; }
    }

    public class api_product
    {
        public string code { get; set; }
        public string name { get; set; }
        public string remark { get; set; }
        public bool is_add { get; set; }

        public string label_size { get; set; }
        public string cargo_type { get; set; }

        public bool required_volume { get; set; }
    }
}
