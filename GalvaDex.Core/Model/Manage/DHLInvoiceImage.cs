/*
 * Holds invoice image bytes with Reference2, UserName, ImgCount and UploadTime. ModifyTime is
 * nullable and stays null until it is set.
 */
using System;

namespace GalvaDex.Model.Manage
{
    public class DHLInvoiceImage
    {
        public int id { get; set; }
        public string Reference2 { get; set; }
        public string UserName { get; set; }
        public int ImgCount { get; set; }
        public Byte[] Img { get; set; }
        public DateTime UploadTime { get; set; }
        public DateTime? ModifyTime { get; set; }
    }
}
