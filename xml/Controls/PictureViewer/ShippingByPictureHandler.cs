/*
 * Declares two callback signatures: one receives a DevExpress bar check item, the other receives
 * shipping-by-picture arguments.
 */
using DevExpress.XtraBars;


namespace xml.Controls.PictureViewer
{
    public delegate void IsShippingByPictureHandler(BarCheckItem e);

    public delegate void ShippingByPictureHandler(ShippingByPictureArgs e);
}
