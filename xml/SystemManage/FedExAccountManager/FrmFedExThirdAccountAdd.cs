/*
 * Lists third-party courier accounts from a remote service in a grid and lets the user add, edit,
 * delete or suspend one from the editors on the left. Focusing a grid row copies that row into the
 * editors and stores its id and account number in two fields. GetThirdpartAccount later reads the
 * editors, together with that stored id, to build the model that Add and Edit send. Every
 * successful write calls the refresh button, which fetches and rebinds the whole list. The country
 * list is fetched once, in the constructor, and is only bound to the country lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using GalvaDex.BLL.Fedex;
using GalvaDex.Model.FedEx;
using GalvaDex.WebService.Utility;

namespace xml.SystemManage.FedExAccountManager
{
	/// <summary>
	/// Screen for listing third-party courier accounts and adding, editing, deleting or suspending
	/// one; the left panel edits the account focused in the grid on the right.
	/// </summary>
	public class FrmFedExThirdAccountAdd : XtraForm
	{
		/// <summary>
		/// Both services are Hessian proxies, so every call crosses the network; the handlers catch
		/// the exceptions these calls raise.
		/// </summary>
		private readonly IFedExCountryBLL mcbll = Hessian.Create<IFedExCountryBLL>();

		/// <summary>
		/// Account service used for listing, duplicate checks, adding, editing and deleting
		/// accounts.
		/// </summary>
		private readonly IFedExAccountBLL mbll = Hessian.Create<IFedExAccountBLL>();

		/// <summary>
		/// Fetched once per form instance and bound as the lookup's data source; nothing reloads it
		/// afterwards.
		/// </summary>
		private IEnumerable<FedExCountryModel> mfedExCountrys;

		/// <summary>
		/// Holds the list last bound to the grid; it is replaced only when a refresh succeeds.
		/// </summary>
		private IEnumerable<FedExThirdpartAccountModel> mThirdpartAccounts;

		/// <summary>
		/// Id of the last focused row, set by gridView1_FocusedRowChanged and reset to 0 by Clear
		/// or by a failed row read; GetThirdpartAccount sends it as the model's Id, and Delete
		/// sends it as the key.
		/// </summary>
		private int mi_id;

		/// <summary>
		/// Account number exactly as read from the focused row; Edit compares the normalised typed
		/// number with it, so loaded "AB12" and typed " ab12 " (normalised to "AB12") are equal and
		/// the duplicate lookup is skipped.
		/// </summary>
		private string mstr_AccountNumber;

		/// <summary>
		/// Stays null unless the designer adds components that need it, which is why Dispose checks
		/// it.
		/// </summary>
		private IContainer components;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private TextEdit txt_CompanyName;

		private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private CheckEdit chk_isStop;

		private SimpleButton btn_Search;

		private TextEdit txt_PostalCode;

		private TextEdit txt_City;

		private TextEdit txt_StateOrProvinceCode;

		private SimpleButton btn_Exit;

		private SimpleButton btn_Add;

		private TextEdit txt_StreetLine2;

		private TextEdit txt_StreetLine1;

		private TextEdit txt_PhoneNumber;

		private TextEdit txt_PersonName;

		private TextEdit txt_AccountNumber;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private SimpleButton btn_Clear;

		private SimpleButton btn_Delete;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private GridLookUpEdit cmb_CountryCode;

		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private SimpleButton btn_Edit;

		private CheckEdit chk_BestWidth;

		private SimpleButton btn_Refrush;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private LabelControl lbl_Id;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		/// <summary>
		/// InitializeComponent must run first, because it creates cmb_CountryCode, which the
		/// following lines configure.
		/// </summary>
		public FrmFedExThirdAccountAdd()
		{
			InitializeComponent();
			// The country list is fetched once per form. Display and value members are both
			// CountryCode, so EditValue holds the code string that the rest of the form reads.
			mfedExCountrys = mcbll.GetFedExCountry();
			cmb_CountryCode.Properties.DataSource = mfedExCountrys;
			cmb_CountryCode.Properties.NullText = "";
			cmb_CountryCode.Properties.DisplayMember = "CountryCode";
			cmb_CountryCode.Properties.ValueMember = "CountryCode";
			cmb_CountryCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			// Sizes the popup's code and name columns to the country rows just bound.
			cmb_CountryCode.Properties.View.BestFitColumns();
			cmb_CountryCode.Properties.ShowFooter = false;
			// With the auto filter row, StartsWith filtering and ImmediatePopup, typing "C" opens
			// the popup at once and narrows it to entries beginning with C.
			cmb_CountryCode.Properties.View.OptionsView.ShowAutoFilterRow = true;
			cmb_CountryCode.Properties.ImmediatePopup = true;
			cmb_CountryCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			cmb_CountryCode.Properties.TextEditStyle = TextEditStyles.Standard;
		}

		private void FrmFedExThirdAccountAdd_Load(object sender, EventArgs e)
		{
			// US is the default country; the refresh goes through the button so it uses the same
			// error handling as a manual refresh.
			cmb_CountryCode.EditValue = "US";
			btn_Refrush.PerformClick();
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			// A null or blank country stops here, since the city picker needs a country to search
			// in.
			string countryCode = cmb_CountryCode.EditValue?.ToString();
			if (string.IsNullOrWhiteSpace(countryCode))
			{
				XtraMessageBox.Show("请选择国家");
				return;
			}
			// The using block disposes the dialog only after its chosen values have been copied
			// out.
			using (FrmCity frmCity = new FrmCity())
			{
				// The picker is seeded with the country and, on OK, hands back the chosen state or
				// province, city and postal code in the same model.
				frmCity.mfedExCity = new FedExCityModel
				{
					CountryCode = countryCode
				};
				// On any other result the address fields keep their current values.
				if (frmCity.ShowDialog() == DialogResult.OK)
				{
					// On OK all three fields are overwritten, even when the picker returns an
					// empty value for one of them.
					txt_StateOrProvinceCode.Text = frmCity.mfedExCity.StateProvinceCode;
					txt_City.Text = frmCity.mfedExCity.City;
					txt_PostalCode.Text = frmCity.mfedExCity.PostalCode;
				}
			}
		}

		private void btn_Refrush_Click(object sender, EventArgs e)
		{
			try
			{
				// Each refresh fetches the full list again from the service and rebinds the grid
				// to it.
				mThirdpartAccounts = mbll.GetThirdpartAccountQuery();
				gridControl1.DataSource = mThirdpartAccounts;
				// Redraws the view against the list bound on the line before.
				gridView1.RefreshData();
			}
			catch (Exception ex)
			{
				// Service errors are shown as a message box and leave the grid bound to the
				// previous list.
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btn_Add_Click(object sender, EventArgs e)
		{
			try
			{
				// The extender rejects an empty account number or company name, and nothing is
				// sent to the server until both are filled.
				if (userDXValidateExtender1.Validated)
				{
					// The model's Id is mi_id, so after a row has been focused it carries that
					// row's id rather than 0.
					FedExThirdpartAccountModel thirdpartAccount = GetThirdpartAccount();
					// The lookup uses the normalised number, so entries that differ only in case
					// or surrounding spaces count as the same account.
					if (mbll.ExistsThirdpartAccount(thirdpartAccount.AccountNumber))
					{
						XtraMessageBox.Show("账号已存在");
						return;
					}
					mbll.AddThirdpartAccount(thirdpartAccount);
					// After a successful add the list is reloaded so the grid shows the stored
					// values.
					btn_Refrush.PerformClick();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btn_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				// Edit runs the same extender check as Add: account number and company name must
				// not be empty.
				if (userDXValidateExtender1.Validated)
				{
					FedExThirdpartAccountModel thirdpartAccount = GetThirdpartAccount();
					// A changed account number must not match an existing one; keeping the number
					// loaded from the focused row skips the lookup, so an account can be saved
					// under its own number.
					if (thirdpartAccount.AccountNumber != mstr_AccountNumber && mbll.ExistsThirdpartAccount(thirdpartAccount.AccountNumber))
					{
						XtraMessageBox.Show("账号已存在");
						return;
					}
					// The Id sent is mi_id, taken from the row focused before the editors were
					// changed.
					mbll.EditThirdpartAccount(thirdpartAccount);
					btn_Refrush.PerformClick();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btn_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				if (XtraMessageBox.Show("是否要删除该账号", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Deletes whichever id was last taken from the grid; after Clear that id is 0.
					mbll.DelThirdpartAccount(mi_id);
					// Reloads the list so the deleted row leaves the grid.
					btn_Refrush.PerformClick();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btn_Clear_Click(object sender, EventArgs e)
		{
			// Clear resets the id to 0 and empties the text fields but leaves the country and the
			// grid focus as they are.
			mi_id = 0;
            // mstr_AccountNumber is left unchanged here, so an Edit after Clear still skips the
            // duplicate lookup when the typed number matches the last focused row's number.
            lbl_Id.Text = "ID:" + mi_id.ToString();
			txt_AccountNumber.Text = "";
			txt_City.Text = "";
			txt_CompanyName.Text = "";
			txt_PersonName.Text = "";
			txt_PhoneNumber.Text = "";
			txt_PostalCode.Text = "";
			txt_StateOrProvinceCode.Text = "";
			txt_StreetLine1.Text = "";
			txt_StreetLine2.Text = "";
			chk_isStop.Checked = false;
		}

		/// <summary>
		/// Convert.ToString turns a null country EditValue into an empty string, so the model's
		/// CountryCode is never null, unlike the other fields, which read Text directly.
		/// </summary>
		private FedExThirdpartAccountModel GetThirdpartAccount()
		{
			// Builds the model from the editors, trimming and upper-casing each text field, so "
			// ab12 " is saved as "AB12". Id is the focused row's id, or 0 after Clear.
			return new FedExThirdpartAccountModel
			{
				Id = mi_id,
				AccountNumber = txt_AccountNumber.Text.Trim().ToUpper(),
				City = txt_City.Text.Trim().ToUpper(),
				CompanyName = txt_CompanyName.Text.Trim().ToUpper(),
				CountryCode = Convert.ToString(cmb_CountryCode.EditValue).Trim().ToUpper(),
				IsStop = chk_isStop.Checked,
				PersonName = txt_PersonName.Text.Trim().ToUpper(),
				PhoneNumber = txt_PhoneNumber.Text.Trim().ToUpper(),
				PostalCode = txt_PostalCode.Text.Trim().ToUpper(),
				StateOrProvinceCode = txt_StateOrProvinceCode.Text.Trim().ToUpper(),
				StreetLine1 = txt_StreetLine1.Text.Trim().ToUpper(),
				StreetLine2 = txt_StreetLine2.Text.Trim().ToUpper()
			};
		}

		private void chk_BestWidth_CheckedChanged(object sender, EventArgs e)
		{
			// Checked turns auto width off so fitted widths can exceed the grid and scroll;
			// unchecked gives columns back to auto width.
			if (chk_BestWidth.Checked)
			{
				gridView1.OptionsView.ColumnAutoWidth = false;
				// The columns are fitted only when the box is ticked; later refreshes don't refit
				// them until it is toggled again.
				gridView1.BestFitColumns();
			}
			else
			{
				gridView1.OptionsView.ColumnAutoWidth = true;
			}
		}

		/// <summary>
		/// Copies the focused row into the editors and remembers its id and account number, which
		/// Edit and Delete then act on.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				// The id is set first, so if a later line throws, the catch below still has a
				// value to overwrite.
				mi_id = Utils.ObjToInt(gridView1.GetFocusedRowCellValue("Id"), 0);
				// ToString on a null cell value throws, for example when the grid is empty or the
				// row has a null AccountNumber, and control jumps to the catch.
				mstr_AccountNumber = gridView1.GetFocusedRowCellValue("AccountNumber").ToString();
				lbl_Id.Text = "ID:" + mi_id.ToString();
				txt_AccountNumber.Text = gridView1.GetFocusedRowCellValue("AccountNumber").ToString();
				txt_City.Text = gridView1.GetFocusedRowCellValue("City").ToString();
				txt_CompanyName.Text = gridView1.GetFocusedRowCellValue("CompanyName").ToString();
				// The string matches the lookup's value member CountryCode, so the editor selects
				// that country row.
				cmb_CountryCode.EditValue = gridView1.GetFocusedRowCellValue("CountryCode").ToString();
				txt_PersonName.Text = gridView1.GetFocusedRowCellValue("PersonName").ToString();
				txt_PhoneNumber.Text = gridView1.GetFocusedRowCellValue("PhoneNumber").ToString();
				txt_PostalCode.Text = gridView1.GetFocusedRowCellValue("PostalCode").ToString();
				txt_StateOrProvinceCode.Text = gridView1.GetFocusedRowCellValue("StateOrProvinceCode").ToString();
				txt_StreetLine1.Text = gridView1.GetFocusedRowCellValue("StreetLine1").ToString();
				txt_StreetLine2.Text = gridView1.GetFocusedRowCellValue("StreetLine2").ToString();
				chk_isStop.Checked = Utils.ObjToBool(gridView1.GetFocusedRowCellValue("IsStop"), false);
			}
			catch
			{
				// Any null cell lands here: editors filled before the failing field keep the new
				// row's values, and the rest keep the old ones. Only the id and the stored account
				// number are reset, so Delete targets 0 and Edit always runs the duplicate lookup.
				mi_id = 0;
				mstr_AccountNumber = "";
			}
		}

		/// <summary>
		/// Disposes the designer container before letting the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and lays them out. It attaches one validation rule per control to
		/// the extender; only the company name and account number rules set AllowEmpty to false
		/// with a message, and Validated enforces those two. It wires Load, the button Clicks,
		/// CheckedChanged and FocusedRowChanged. btn_Exit has no handler, only DialogResult Cancel,
		/// so it closes the form only when the form was opened with ShowDialog.
		/// </summary>
		private void InitializeComponent()
		{
			GlobalControl.ValidateExtender.RegexContext regexContext = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext4 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext5 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext6 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext7 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext8 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext9 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext10 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext11 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext12 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext13 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext14 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext15 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext16 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext17 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext18 = new GlobalControl.ValidateExtender.RegexContext();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			lbl_Id = new DevExpress.XtraEditors.LabelControl();
			btn_Edit = new DevExpress.XtraEditors.SimpleButton();
			chk_BestWidth = new DevExpress.XtraEditors.CheckEdit();
			btn_Refrush = new DevExpress.XtraEditors.SimpleButton();
			btn_Clear = new DevExpress.XtraEditors.SimpleButton();
			btn_Delete = new DevExpress.XtraEditors.SimpleButton();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			chk_isStop = new DevExpress.XtraEditors.CheckEdit();
			btn_Search = new DevExpress.XtraEditors.SimpleButton();
			txt_PostalCode = new DevExpress.XtraEditors.TextEdit();
			txt_City = new DevExpress.XtraEditors.TextEdit();
			txt_StateOrProvinceCode = new DevExpress.XtraEditors.TextEdit();
			btn_Exit = new DevExpress.XtraEditors.SimpleButton();
			btn_Add = new DevExpress.XtraEditors.SimpleButton();
			txt_StreetLine2 = new DevExpress.XtraEditors.TextEdit();
			txt_StreetLine1 = new DevExpress.XtraEditors.TextEdit();
			txt_PhoneNumber = new DevExpress.XtraEditors.TextEdit();
			txt_PersonName = new DevExpress.XtraEditors.TextEdit();
			txt_AccountNumber = new DevExpress.XtraEditors.TextEdit();
			cmb_CountryCode = new DevExpress.XtraEditors.GridLookUpEdit();
			gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			userDXValidateExtender1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_CompanyName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chk_BestWidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)chk_isStop.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_PostalCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_City.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_StateOrProvinceCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_StreetLine2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_StreetLine1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_PhoneNumber.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_PersonName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_AccountNumber.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmb_CountryCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
			SuspendLayout();
			layoutControlItem6.Control = txt_CompanyName;
			layoutControlItem6.CustomizationFormText = "layoutControlItem5";
			layoutControlItem6.Location = new System.Drawing.Point(0, 96);
			layoutControlItem6.Name = "layoutControlItem5";
			layoutControlItem6.Size = new System.Drawing.Size(360, 354);
			layoutControlItem6.Text = "layoutControlItem5";
			layoutControlItem6.TextSize = new System.Drawing.Size(105, 14);
			layoutControlItem6.TextToControlDistance = 5;
			regexContext.AllowEmpty = false;
			regexContext.EmptyMsg = "公司不能为空";
			regexContext.ErrMsg = null;
			regexContext.RegexExpression = null;
			regexContext.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_CompanyName, regexContext);
			txt_CompanyName.Location = new System.Drawing.Point(75, 68);
			txt_CompanyName.Name = "txt_CompanyName";
			txt_CompanyName.Size = new System.Drawing.Size(275, 20);
			txt_CompanyName.StyleController = layoutControl1;
			txt_CompanyName.TabIndex = 2;
			layoutControl1.Controls.Add(lbl_Id);
			layoutControl1.Controls.Add(btn_Edit);
			layoutControl1.Controls.Add(chk_BestWidth);
			layoutControl1.Controls.Add(btn_Refrush);
			layoutControl1.Controls.Add(btn_Clear);
			layoutControl1.Controls.Add(btn_Delete);
			layoutControl1.Controls.Add(gridControl1);
			layoutControl1.Controls.Add(chk_isStop);
			layoutControl1.Controls.Add(btn_Search);
			layoutControl1.Controls.Add(txt_PostalCode);
			layoutControl1.Controls.Add(txt_City);
			layoutControl1.Controls.Add(txt_StateOrProvinceCode);
			layoutControl1.Controls.Add(btn_Exit);
			layoutControl1.Controls.Add(btn_Add);
			layoutControl1.Controls.Add(txt_StreetLine2);
			layoutControl1.Controls.Add(txt_StreetLine1);
			layoutControl1.Controls.Add(txt_PhoneNumber);
			layoutControl1.Controls.Add(txt_PersonName);
			layoutControl1.Controls.Add(txt_CompanyName);
			layoutControl1.Controls.Add(txt_AccountNumber);
			layoutControl1.Controls.Add(cmb_CountryCode);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(1200, 557);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			lbl_Id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			regexContext2.EmptyMsg = null;
			regexContext2.ErrMsg = null;
			regexContext2.RegexExpression = null;
			regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(lbl_Id, regexContext2);
			lbl_Id.Location = new System.Drawing.Point(241, 286);
			lbl_Id.Name = "lbl_Id";
			lbl_Id.Size = new System.Drawing.Size(109, 14);
			lbl_Id.StyleController = layoutControl1;
			lbl_Id.TabIndex = 27;
			lbl_Id.Text = "Id:0";
			regexContext3.EmptyMsg = null;
			regexContext3.ErrMsg = null;
			regexContext3.RegexExpression = null;
			regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Edit, regexContext3);
			btn_Edit.Location = new System.Drawing.Point(34, 427);
			btn_Edit.Name = "btn_Edit";
			btn_Edit.Size = new System.Drawing.Size(306, 22);
			btn_Edit.StyleController = layoutControl1;
			btn_Edit.TabIndex = 26;
			btn_Edit.Text = "修改(&U)";
			btn_Edit.Click += new System.EventHandler(btn_Edit_Click);
			regexContext4.EmptyMsg = null;
			regexContext4.ErrMsg = null;
			regexContext4.RegexExpression = null;
			regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(chk_BestWidth, regexContext4);
			chk_BestWidth.Location = new System.Drawing.Point(34, 319);
			chk_BestWidth.Name = "chk_BestWidth";
            chk_BestWidth.Properties.Caption = "最佳列宽(&B)";
            chk_BestWidth.Size = new System.Drawing.Size(111, 19);
			chk_BestWidth.StyleController = layoutControl1;
			chk_BestWidth.TabIndex = 25;
			chk_BestWidth.CheckedChanged += new System.EventHandler(chk_BestWidth_CheckedChanged);
			regexContext5.EmptyMsg = null;
			regexContext5.ErrMsg = null;
			regexContext5.RegexExpression = null;
			regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Refrush, regexContext5);
			btn_Refrush.Location = new System.Drawing.Point(169, 319);
			btn_Refrush.Name = "btn_Refrush";
			btn_Refrush.Size = new System.Drawing.Size(171, 22);
			btn_Refrush.StyleController = layoutControl1;
			btn_Refrush.TabIndex = 24;
			btn_Refrush.Text = "刷新列表(&R)";
			btn_Refrush.Click += new System.EventHandler(btn_Refrush_Click);
			regexContext6.EmptyMsg = null;
			regexContext6.ErrMsg = null;
			regexContext6.RegexExpression = null;
			regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Clear, regexContext6);
			btn_Clear.Location = new System.Drawing.Point(34, 355);
			btn_Clear.Name = "btn_Clear";
			btn_Clear.Size = new System.Drawing.Size(306, 22);
			btn_Clear.StyleController = layoutControl1;
			btn_Clear.TabIndex = 23;
			btn_Clear.Text = "清空(&C)";
			btn_Clear.Click += new System.EventHandler(btn_Clear_Click);
			regexContext7.EmptyMsg = null;
			regexContext7.ErrMsg = null;
			regexContext7.RegexExpression = null;
			regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Delete, regexContext7);
			btn_Delete.Location = new System.Drawing.Point(34, 463);
			btn_Delete.Name = "btn_Delete";
			btn_Delete.Size = new System.Drawing.Size(306, 22);
			btn_Delete.StyleController = layoutControl1;
			btn_Delete.TabIndex = 22;
			btn_Delete.Text = "删除(&D)";
			btn_Delete.Click += new System.EventHandler(btn_Delete_Click);
			gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
			gridControl1.Location = new System.Drawing.Point(366, 12);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new System.Drawing.Size(822, 533);
			gridControl1.TabIndex = 20;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView1 });
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[12] { gridColumn1, gridColumn2, gridColumn3, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15 });
			gridView1.GridControl = gridControl1;
			gridView1.GroupPanelText = "第三方列表";
			gridView1.Name = "gridView1";
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			gridColumn1.Caption = "Id";
			gridColumn1.FieldName = "Id";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn2.Caption = "账号";
			gridColumn2.FieldName = "AccountNumber";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 1;
			gridColumn3.Caption = "公司";
			gridColumn3.FieldName = "CompanyName";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 2;
			gridColumn7.Caption = "姓名";
			gridColumn7.FieldName = "PersonName";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 3;
			gridColumn8.Caption = "电话";
			gridColumn8.FieldName = "PhoneNumber";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 4;
			gridColumn9.Caption = "地址1";
			gridColumn9.FieldName = "StreetLine1";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 5;
			gridColumn10.Caption = "地址2";
			gridColumn10.FieldName = "StreetLine2";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.Visible = true;
			gridColumn10.VisibleIndex = 6;
			gridColumn11.Caption = "国家代码";
			gridColumn11.FieldName = "CountryCode";
			gridColumn11.Name = "gridColumn11";
			gridColumn11.Visible = true;
			gridColumn11.VisibleIndex = 7;
			gridColumn12.Caption = "省州代码";
			gridColumn12.FieldName = "StateOrProvinceCode";
			gridColumn12.Name = "gridColumn12";
			gridColumn12.Visible = true;
			gridColumn12.VisibleIndex = 8;
			gridColumn13.Caption = "城市";
			gridColumn13.FieldName = "City";
			gridColumn13.Name = "gridColumn13";
			gridColumn13.Visible = true;
			gridColumn13.VisibleIndex = 9;
			gridColumn14.Caption = "邮编";
			gridColumn14.FieldName = "PostalCode";
			gridColumn14.Name = "gridColumn14";
			gridColumn14.Visible = true;
			gridColumn14.VisibleIndex = 10;
			gridColumn15.Caption = "是否停用";
			gridColumn15.FieldName = "IsStop";
			gridColumn15.Name = "gridColumn15";
			gridColumn15.Visible = true;
			gridColumn15.VisibleIndex = 11;
			regexContext8.EmptyMsg = null;
			regexContext8.ErrMsg = null;
			regexContext8.RegexExpression = null;
			regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(chk_isStop, regexContext8);
			chk_isStop.Location = new System.Drawing.Point(27, 286);
			chk_isStop.Name = "chk_isStop";
			chk_isStop.Properties.Caption = "是否停用";
			chk_isStop.Size = new System.Drawing.Size(210, 19);
			chk_isStop.StyleController = layoutControl1;
			chk_isStop.TabIndex = 19;
			regexContext9.EmptyMsg = null;
			regexContext9.ErrMsg = null;
			regexContext9.RegexExpression = null;
			regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Search, regexContext9);
			btn_Search.Location = new System.Drawing.Point(299, 140);
			btn_Search.Name = "btn_Search";
			btn_Search.Size = new System.Drawing.Size(51, 22);
			btn_Search.StyleController = layoutControl1;
			btn_Search.TabIndex = 17;
			btn_Search.Text = "(&F)";
			btn_Search.Click += new System.EventHandler(btn_Search_Click);
			regexContext10.EmptyMsg = null;
			regexContext10.ErrMsg = null;
			regexContext10.RegexExpression = null;
			regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_PostalCode, regexContext10);
			txt_PostalCode.Location = new System.Drawing.Point(75, 214);
			txt_PostalCode.Name = "txt_PostalCode";
			txt_PostalCode.Size = new System.Drawing.Size(275, 20);
			txt_PostalCode.StyleController = layoutControl1;
			txt_PostalCode.TabIndex = 16;
			regexContext11.ErrMsg = null;
			regexContext11.RegexExpression = null;
			regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_City, regexContext11);
			txt_City.Location = new System.Drawing.Point(75, 190);
			txt_City.Name = "txt_City";
			txt_City.Size = new System.Drawing.Size(275, 20);
			txt_City.StyleController = layoutControl1;
			txt_City.TabIndex = 15;
			regexContext12.EmptyMsg = null;
			regexContext12.ErrMsg = null;
			regexContext12.RegexExpression = null;
			regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_StateOrProvinceCode, regexContext12);
			txt_StateOrProvinceCode.Location = new System.Drawing.Point(75, 166);
			txt_StateOrProvinceCode.Name = "txt_StateOrProvinceCode";
			txt_StateOrProvinceCode.Size = new System.Drawing.Size(275, 20);
			txt_StateOrProvinceCode.StyleController = layoutControl1;
			txt_StateOrProvinceCode.TabIndex = 14;
			btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			regexContext13.EmptyMsg = null;
			regexContext13.ErrMsg = null;
			regexContext13.RegexExpression = null;
			regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Exit, regexContext13);
			btn_Exit.Location = new System.Drawing.Point(34, 499);
			btn_Exit.Name = "btn_Exit";
			btn_Exit.Size = new System.Drawing.Size(306, 22);
			btn_Exit.StyleController = layoutControl1;
			btn_Exit.TabIndex = 12;
			btn_Exit.Text = "退出(&E)";
			regexContext14.EmptyMsg = null;
			regexContext14.ErrMsg = null;
			regexContext14.RegexExpression = null;
			regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Add, regexContext14);
			btn_Add.Location = new System.Drawing.Point(34, 391);
			btn_Add.Name = "btn_Add";
			btn_Add.Size = new System.Drawing.Size(306, 22);
			btn_Add.StyleController = layoutControl1;
			btn_Add.TabIndex = 11;
			btn_Add.Text = "添加(&A)";
			btn_Add.Click += new System.EventHandler(btn_Add_Click);
			regexContext15.EmptyMsg = null;
			regexContext15.ErrMsg = null;
			regexContext15.RegexExpression = null;
			regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_StreetLine2, regexContext15);
			txt_StreetLine2.Location = new System.Drawing.Point(75, 262);
			txt_StreetLine2.Name = "txt_StreetLine2";
			txt_StreetLine2.Size = new System.Drawing.Size(275, 20);
			txt_StreetLine2.StyleController = layoutControl1;
			txt_StreetLine2.TabIndex = 10;
			regexContext16.ErrMsg = null;
			regexContext16.RegexExpression = null;
			regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_StreetLine1, regexContext16);
			txt_StreetLine1.Location = new System.Drawing.Point(75, 238);
			txt_StreetLine1.Name = "txt_StreetLine1";
			txt_StreetLine1.Size = new System.Drawing.Size(275, 20);
			txt_StreetLine1.StyleController = layoutControl1;
			txt_StreetLine1.TabIndex = 9;
			regexContext17.ErrMsg = null;
			regexContext17.RegexExpression = null;
			regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_PhoneNumber, regexContext17);
			txt_PhoneNumber.Location = new System.Drawing.Point(75, 116);
			txt_PhoneNumber.Name = "txt_PhoneNumber";
			txt_PhoneNumber.Size = new System.Drawing.Size(275, 20);
			txt_PhoneNumber.StyleController = layoutControl1;
			txt_PhoneNumber.TabIndex = 8;
			regexContext18.ErrMsg = null;
			regexContext18.RegexExpression = null;
			regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_PersonName, regexContext18);
			txt_PersonName.Location = new System.Drawing.Point(75, 92);
			txt_PersonName.Name = "txt_PersonName";
			txt_PersonName.Size = new System.Drawing.Size(275, 20);
			txt_PersonName.StyleController = layoutControl1;
			txt_PersonName.TabIndex = 7;
			GlobalControl.ValidateExtender.RegexContext regexContext19 = new GlobalControl.ValidateExtender.RegexContext();
			regexContext19.AllowEmpty = false;
			regexContext19.EmptyMsg = "账号不能为空";
			regexContext19.ErrMsg = null;
			regexContext19.RegexExpression = null;
			regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_AccountNumber, regexContext19);
			txt_AccountNumber.Location = new System.Drawing.Point(75, 44);
			txt_AccountNumber.Name = "txt_AccountNumber";
			txt_AccountNumber.Size = new System.Drawing.Size(275, 20);
			txt_AccountNumber.StyleController = layoutControl1;
			txt_AccountNumber.TabIndex = 4;
			cmb_CountryCode.EditValue = "";
			GlobalControl.ValidateExtender.RegexContext regexContext20 = new GlobalControl.ValidateExtender.RegexContext();
			regexContext20.EmptyMsg = null;
			regexContext20.ErrMsg = null;
			regexContext20.RegexExpression = null;
			regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(cmb_CountryCode, regexContext20);
			cmb_CountryCode.Location = new System.Drawing.Point(75, 140);
			cmb_CountryCode.Name = "cmb_CountryCode";
            cmb_CountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_CountryCode.Properties.DisplayMember = "CountryCode";
            cmb_CountryCode.Properties.ValueMember = "CountryCode";
            cmb_CountryCode.Properties.View = gridLookUpEdit1View;
			cmb_CountryCode.Size = new System.Drawing.Size(214, 20);
			cmb_CountryCode.StyleController = layoutControl1;
			cmb_CountryCode.TabIndex = 13;
			gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3] { gridColumn4, gridColumn5, gridColumn6 });
			gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			gridLookUpEdit1View.OptionsBehavior.Editable = false;
			gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			gridColumn4.Caption = "二字码";
			gridColumn4.FieldName = "CountryCode";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 0;
			gridColumn5.Caption = "国家名称";
			gridColumn5.FieldName = "CountryName";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 1;
			gridColumn6.Caption = "中文名称";
			gridColumn6.FieldName = "CountryNameCn";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 2;
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2] { layoutControlItem2, layoutControlGroup2 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new System.Drawing.Size(1200, 557);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			layoutControlItem2.Control = gridControl1;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new System.Drawing.Point(354, 0);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(826, 537);
			layoutControlItem2.Text = "layoutControlItem2";
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlItem2.TextVisible = false;
			layoutControlGroup2.CustomizationFormText = "操作";
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[21]
			{
				layoutControlItem1, layoutControlItem9, layoutControlItem13, layoutControlItem17, layoutControlItem5, layoutControlItem7, layoutControlItem8, layoutControlItem14, layoutControlItem15, layoutControlItem16,
				layoutControlItem10, layoutControlItem19, layoutControlItem12, layoutControlItem4, layoutControlItem18, emptySpaceItem1, layoutControlItem3, layoutControlItem20, layoutControlItem11, layoutControlItem21,
				layoutControlItem22
			});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Size = new System.Drawing.Size(354, 537);
			layoutControlGroup2.Text = "操作";
			layoutControlItem1.Control = txt_AccountNumber;
			layoutControlItem1.CustomizationFormText = "账号";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(330, 24);
			layoutControlItem1.Text = "账号";
			layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem9.Control = txt_StreetLine1;
			layoutControlItem9.CustomizationFormText = "地址1";
			layoutControlItem9.Location = new System.Drawing.Point(0, 194);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(330, 24);
			layoutControlItem9.Text = "地址1";
			layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem13.Control = cmb_CountryCode;
			layoutControlItem13.CustomizationFormText = "国家代码";
			layoutControlItem13.Location = new System.Drawing.Point(0, 96);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Size = new System.Drawing.Size(269, 26);
			layoutControlItem13.Text = "国家代码";
			layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem17.Control = btn_Search;
			layoutControlItem17.CustomizationFormText = "layoutControlItem17";
			layoutControlItem17.Location = new System.Drawing.Point(269, 96);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
			layoutControlItem17.Size = new System.Drawing.Size(61, 26);
			layoutControlItem17.Text = "layoutControlItem17";
			layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem17.TextToControlDistance = 0;
			layoutControlItem17.TextVisible = false;
			layoutControlItem5.Control = txt_CompanyName;
			layoutControlItem5.CustomizationFormText = "公司名";
			layoutControlItem5.Location = new System.Drawing.Point(0, 24);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(330, 24);
			layoutControlItem5.Text = "公司名";
			layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem7.Control = txt_PersonName;
			layoutControlItem7.CustomizationFormText = "姓名";
			layoutControlItem7.Location = new System.Drawing.Point(0, 48);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(330, 24);
			layoutControlItem7.Text = "姓名";
			layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem8.Control = txt_PhoneNumber;
			layoutControlItem8.CustomizationFormText = "电话";
			layoutControlItem8.Location = new System.Drawing.Point(0, 72);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(330, 24);
			layoutControlItem8.Text = "电话";
			layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem14.Control = txt_StateOrProvinceCode;
			layoutControlItem14.CustomizationFormText = "省州代码";
			layoutControlItem14.Location = new System.Drawing.Point(0, 122);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(330, 24);
			layoutControlItem14.Text = "省州代码";
			layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem15.Control = txt_City;
			layoutControlItem15.CustomizationFormText = "城市";
			layoutControlItem15.Location = new System.Drawing.Point(0, 146);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Size = new System.Drawing.Size(330, 24);
			layoutControlItem15.Text = "城市";
			layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem16.Control = txt_PostalCode;
			layoutControlItem16.CustomizationFormText = "邮编";
			layoutControlItem16.Location = new System.Drawing.Point(0, 170);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Size = new System.Drawing.Size(330, 24);
			layoutControlItem16.Text = "邮编";
			layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem10.Control = txt_StreetLine2;
			layoutControlItem10.CustomizationFormText = "地址2";
			layoutControlItem10.Location = new System.Drawing.Point(0, 218);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(330, 24);
			layoutControlItem10.Text = "地址2";
			layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
			layoutControlItem19.Control = chk_isStop;
			layoutControlItem19.CustomizationFormText = "layoutControlItem19";
			layoutControlItem19.Location = new System.Drawing.Point(0, 242);
			layoutControlItem19.Name = "layoutControlItem19";
			layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			layoutControlItem19.Size = new System.Drawing.Size(217, 23);
			layoutControlItem19.Text = "layoutControlItem19";
			layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem19.TextToControlDistance = 0;
			layoutControlItem19.TextVisible = false;
			layoutControlItem12.Control = btn_Exit;
			layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			layoutControlItem12.Location = new System.Drawing.Point(0, 445);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem12.Size = new System.Drawing.Size(330, 36);
			layoutControlItem12.Text = "layoutControlItem12";
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextToControlDistance = 0;
			layoutControlItem12.TextVisible = false;
			layoutControlItem4.Control = btn_Delete;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new System.Drawing.Point(0, 409);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem4.Size = new System.Drawing.Size(330, 36);
			layoutControlItem4.Text = "layoutControlItem4";
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextToControlDistance = 0;
			layoutControlItem4.TextVisible = false;
			layoutControlItem18.Control = btn_Clear;
			layoutControlItem18.CustomizationFormText = "重置";
			layoutControlItem18.Location = new System.Drawing.Point(0, 301);
			layoutControlItem18.Name = "layoutControlItem18";
			layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem18.Size = new System.Drawing.Size(330, 36);
			layoutControlItem18.Text = "重置";
			layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem18.TextToControlDistance = 0;
			layoutControlItem18.TextVisible = false;
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(0, 481);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(330, 12);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.Control = btn_Refrush;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new System.Drawing.Point(135, 265);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem3.Size = new System.Drawing.Size(195, 36);
			layoutControlItem3.Text = "layoutControlItem3";
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextToControlDistance = 0;
			layoutControlItem3.TextVisible = false;
			layoutControlItem20.Control = chk_BestWidth;
			layoutControlItem20.CustomizationFormText = "layoutControlItem20";
			layoutControlItem20.Location = new System.Drawing.Point(0, 265);
			layoutControlItem20.Name = "layoutControlItem20";
			layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem20.Size = new System.Drawing.Size(135, 36);
			layoutControlItem20.Text = "layoutControlItem20";
			layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem20.TextToControlDistance = 0;
			layoutControlItem20.TextVisible = false;
			layoutControlItem11.Control = btn_Add;
			layoutControlItem11.CustomizationFormText = "保存";
			layoutControlItem11.Location = new System.Drawing.Point(0, 337);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem11.Size = new System.Drawing.Size(330, 36);
			layoutControlItem11.Text = "保存";
			layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11.TextToControlDistance = 0;
			layoutControlItem11.TextVisible = false;
			layoutControlItem21.Control = btn_Edit;
			layoutControlItem21.CustomizationFormText = "layoutControlItem21";
			layoutControlItem21.Location = new System.Drawing.Point(0, 373);
			layoutControlItem21.Name = "layoutControlItem21";
			layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 2);
			layoutControlItem21.Size = new System.Drawing.Size(330, 36);
			layoutControlItem21.Text = "layoutControlItem21";
			layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem21.TextToControlDistance = 0;
			layoutControlItem21.TextVisible = false;
			layoutControlItem22.Control = lbl_Id;
			layoutControlItem22.CustomizationFormText = "layoutControlItem22";
			layoutControlItem22.Location = new System.Drawing.Point(217, 242);
			layoutControlItem22.Name = "layoutControlItem22";
			layoutControlItem22.Size = new System.Drawing.Size(113, 23);
			layoutControlItem22.Text = "layoutControlItem22";
			layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem22.TextToControlDistance = 0;
			layoutControlItem22.TextVisible = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1200, 557);
			Controls.Add(layoutControl1);
			Name = "FrmFedExThirdAccountAdd";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "第三方账号";
			Load += new System.EventHandler(FrmFedExThirdAccountAdd_Load);
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_CompanyName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chk_BestWidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)chk_isStop.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_PostalCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_City.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_StateOrProvinceCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_StreetLine2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_StreetLine1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_PhoneNumber.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_PersonName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_AccountNumber.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmb_CountryCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
			ResumeLayout(false);
		}
	}
}
