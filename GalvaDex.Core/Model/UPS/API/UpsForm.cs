/*
 * Plain data holder for a code, description, image code and graphic-image string, with no logic.
 */
namespace GalvaDex.Model.UPS.API
{
    public class UpsForm
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string ImageCode { get; set; }
        public string GraphicImage { get; set; }
    }
}
