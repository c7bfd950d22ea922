/*
 * Groups the product, country, channel and service account conditions an express prompt rule can
 * test. Members that are not assigned stay null.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class ExpressPromptCondition
    {
        public PromptProduct Product { get; set; }
        public PromptCountry Country { get; set; }
        public PromptChannel Channel { get; set; }
        public PromptSpAccount SpAccount { get; set; }
    }
}
