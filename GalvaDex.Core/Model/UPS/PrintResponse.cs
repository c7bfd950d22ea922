/*
 * Collects the result of a print job: an identification number, four output images and a list of
 * errors. Ack is true exactly when that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.UPS
{
    public class PrintResponse
    {
        public bool Ack => Errors.Count <= 0;

        public string IdentificationNumber { get; set; }

        public UPSOutputImage Label { get; set; }

        public UPSOutputImage Report { get; set; }

        public UPSOutputImage Invoice { get; set; }

        public UPSOutputImage ShipmentID { get; set; }

        public List<string> Errors = new List<string>();
    }
}
