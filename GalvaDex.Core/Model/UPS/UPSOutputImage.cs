/*
 * Holds output images as byte arrays with their image type, page size and a metadata flag; the
 * image list starts empty, not null.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    public class UPSOutputImage
    {
        public string ImageType { get; set; }

        public List<byte[]> Images { get; set; } = new List<byte[]>();

        public bool use_metadata { get; set; }

        public int PageWidth { get; set; }

        public int PageHeight { get; set; }
    }
}
