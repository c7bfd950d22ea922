/*
 * Reports whether an address is residential, with an error message alongside.
 */
namespace GalvaDex.Model.UPS
{
    public class ResidentialResponse
    {
        public bool IsResidential { get; set; }
        public string ErrorMessage { get; set; }
    }
}
