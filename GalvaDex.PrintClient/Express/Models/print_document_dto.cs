/*
 * Express document shapes that carry what printing needs: a page width and height, and each file's
 * bytes.
 */
using System.Collections.Generic;
using GalvaDex.Model.Express;

namespace GalvaDex.PrintClient.Express.Models
{
    public class print_document_dto:ffa_express_document
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public List<print_document_file_dto> files { get; set; }
    }

    public class print_document_file_dto : ffa_express_document_file
    {
        public byte[] Content { get; set; }
    }
}
