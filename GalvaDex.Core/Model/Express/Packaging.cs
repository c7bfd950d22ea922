/*
 * Defines the label page sizes as static page_zise items keyed by their size label, each with an
 * integer width and height; 10cm*15cm, for example, is 400 by 600.
 */
namespace GalvaDex.Model.Express
{
    public class enum_page_size : EnumBase<enum_page_size, page_zise>
    {
        public static page_zise Page_10_10 = new page_zise("10cm*10cm",  394, 394);
        public static page_zise Page_10_15 = new page_zise("10cm*15cm", 400, 600);
        public static page_zise Page_10_20 = new page_zise("10cm*20cm", 400, 800);
        public static page_zise A4= new page_zise("A4",  827, 1169);
    }
    public class page_zise : EnumItem
    {
        public page_zise(string key, int width, int height) : base(key)
        {
            this.Width = width;
            this.Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }
}
