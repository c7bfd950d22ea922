/*
 * Informational dialog warning that the receiver address may incur a remote-area surcharge,
 * showing the receiver's country code, city and zip code. A null shipment leaves those three
 * values blank through the null-conditional reads, and only OK is offered.
 */
using GalvaDex.Model.Express;
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 偏远地区提示：显示收件人国家、城市、邮编，仅作提示
    /// </summary>
    public class frmRemoteArea : ExpressDialog
    {
        public frmRemoteArea(ffa_express_dto express) : base("偏远地区", new Size(420, 180))
        {
            Body.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = $"收件地址可能属于偏远地区，将产生偏远附加费。\r\n\r\n国家：{express?.receiver_countrycode}  城市：{express?.receiver_city}  邮编：{express?.receiver_zipcode}",
            });
            BtnCancel.Visible = false;
        }
    }
}
