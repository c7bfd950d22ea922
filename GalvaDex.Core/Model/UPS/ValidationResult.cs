/*
 * Collects warnings as Error items; the list starts empty, not null.
 */
using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    public class ValidationResult
    {
        public List<Error> Warnings { get; set; } = new List<Error>();
    }
}
