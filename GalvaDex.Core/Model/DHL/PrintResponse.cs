/*
 * Collects the result of printing a label: the airway bill number, label file type, label, address
 * and archive bytes, and any error messages.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHL
{
    public class PrintResponse
    {

        /// <summary>
        /// True exactly when Errors is empty, so adding any message marks the print as failed.
        /// </summary>
        public bool Ack
        {
            get
            {
                return Errors.Count == 0;
            }
        }

        public string AirwaybillNumber { get; set; }

        /// <summary>
        /// Starts as an empty list; assigning null makes Ack and StrError throw.
        /// </summary>
        public List<string> Errors = new List<string>();



        public string label_file_type { get; set; }
        //面单
        public byte[] ExportLabel { get; set; }
        //地址面单
        public byte[] Address { get; set; }
        //账单
        public byte[] Archive { get; set; }

        /// <summary>
        /// Joins the errors with semicolons, so ["a","b"] gives "a;b" and no errors gives "".
        /// </summary>
        public string StrError
        {
            get
            {

                return string.Join(";", Errors);
            }
        }


    }
}
