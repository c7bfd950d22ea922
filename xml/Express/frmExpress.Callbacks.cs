/*
 * Event handlers and callbacks for the express form. Choosing a sold-to party refreshes the
 * sold-to country, an edit callback loads a record into the form, validation flags the quantity
 * field when the selected channel requires volume data but no packages exist, and task-list
 * messages are shown in the output panel.
 */
using System.Linq;
using System.Windows.Forms;
using Common.Excel;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Extensions;
using Common.LocalSettings;
using Common.Sync;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using GalvaDex.Model.Base;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using DevExpress.XtraEditors;
using GlobalControl.ValidateExtender;
using DevExpress.XtraEditors.ButtonPanel;
using GlobalControl;
using Common;
using GalvaDex.BLL;
using IBaseButton = DevExpress.XtraEditors.ButtonPanel.IBaseButton;

namespace xml.Express
{
    public partial class frmExpress : XtraForm
    {
        private void txtsold_to_id_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            SetAndGetSoldToCountry();
        }

        #region 修改相关

        private void EditData(object obj)
        {
            // A direct cast, so an argument that is not an ffa_express_dto throws instead of being
            // ignored.
            SetData((ffa_express_dto)obj, true);
        }

        #endregion

        #region 验证

        /// <summary>
        /// 该渠道材积必填，但是材积信息为空
        /// </summary>
        private void ValidateChannelRequiredVolume(UserDXValidateExtender context)
        {
            // Null when no row is selected or the row is not a channel DTO, and null counts as not
            // required.
            bool? requiredVolume = (txtchannel_code.GetSelectedDataRow() as ffa_sp_channel_dto)?.required_volume;

            if (requiredVolume == true)
            {
                // A null Packages list counts as zero packages.
                if ((Packages?.Count ?? 0) == 0)
                {
                    context.SetError(txtquantity, "该渠道材积必填，请填写材积信息");
                }
            }
        }

        #endregion
        private void UcTaskList1_MessageHandle(string message)
        {
            // Messages are shown in blue at size 15.
            ucOutputMessage1.Append(message, System.Drawing.Color.Blue, 15d, "微软雅黑", true);
        }
    }
}
