/*
 * Two handlers of the form's recipient section pass a country selection and received express data
 * on to the form's own methods.
 */
#region
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GalvaDex.SQLite;
using DevExpress.XtraEditors.Controls;
#endregion

namespace  xml.Express
{
    public partial class frmPreAlertAdvanced : XtraForm
    {
        #region 收件人模块

        private void OnCountryItemSelected(object sender, ItemSelectedEventArgs e)
        {
            SetAndGetSoldToCountry();
        }

        private void OnExpressDataReceived(object obj)
        {
            // obj must be an ffa_express_dto, or this cast throws InvalidCastException; a null obj
            // passes the cast.
            SetData((ffa_express_dto)obj);
        }

        #endregion 收件人模块
    }
}
