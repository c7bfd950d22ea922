/*
 * Carries one file's name and raw bytes together with shipment identifiers. ShipmentDate is
 * nullable, so a missing date stays null rather than becoming DateTime.MinValue.
 */
using System;

namespace GalvaDex.Model.UPS
{
    public class UpsPaperlessRequest
    {
        public string FileName { get; set; }
        public byte[] FileBytes { get; set; }

        public string ReferenceNumber01 { get; set; }
        public string IdentificationNumber { get; set; }
        public string DocumentType { get; set; }
        public string AccountNumber { get; set; }
        public DateTime? ShipmentDate { get; set; }
    }
}
