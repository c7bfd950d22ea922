/*
 * A condition that pairs an Include flag with a decimal declared value range from Min to Max.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class DeclaredValue
    {
        public bool Include { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
    }
}
