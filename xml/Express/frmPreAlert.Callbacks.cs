/*
 * Handlers on frmPreAlert: a receiver country selection calls SetAndGetSoldToCountry, and EditData
 * passes an untyped object on to SetData.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ButtonPanel;
using Common;
using Common.Sync;
using GlobalControl;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.UPS;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS.API;

namespace xml.Express
{
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Picking the receiver country refreshes the importer's country.
        /// </summary>
        private void txtreceiver_countrycode_ItemSelected(object sender, GlobalControl.ItemSelectedEventArgs e)
        {
            SetAndGetSoldToCountry();
        }
        
        /// <summary>
        /// Takes object so it can be passed where a general callback is expected.
        /// </summary>
        private void EditData(object obj)
        {
            // Any non-null argument that is not an ffa_express_dto makes the cast throw
            // InvalidCastException, while null reaches SetData as null.
            SetData((ffa_express_dto)obj);
        }
    }
}
