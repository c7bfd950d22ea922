/*
 * Holds the state and helpers of a DevExpress pre-alert entry form for express shipments. It keeps
 * readonly business-layer and carrier-service references, the record being edited, a
 * channel-selection validator, sold-to customs details, and the designer controls for sender,
 * receiver, customs items, billing, charges and label options. Reset puts the receiver, cargo,
 * billing, customs and charge fields back to start values, empties the item grid and account
 * lists, clears both validators and drops the edited record, but leaves most sender fields and the
 * print, label and archive options as they are. SubscribeItemSelected links two grid lookups so a
 * row picked in either fills the other. test builds a fixed sample shipment record.
 */
using GlobalControl;
using GlobalControl.ValidateExtender;
using GalvaDex.BLL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.Model;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GalvaDex.Model.Manage.Shipping.Shipper;
using GalvaDex.SQLite.BLL;
using System.Data;
using System.Web.Caching;
using System.Windows.Forms;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml.Controls.OCR;
using xml.Express.Controls;

namespace xml.Express;

public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Service references are readonly, so they can only be assigned in an initializer or
	/// constructor and stay the same objects for the form's lifetime.
	/// </summary>
	private readonly DHL_ESDBLL _DHL_ESDBLL;

	private readonly Itb_celltypeBLL _tb_celltypeBLL;

	private readonly Iems_kindBLL _ems_kindBLL;

	private readonly Iffa_expressBLL _ffa_expressBLL;

	private readonly Iffa_channel_selectBLL _ffa_channel_selectBLL;

	private readonly IUPSController _upsService;

	private readonly ISysShipperBLL _sysShipperBLL;

	/// <summary>
	/// Record currently being edited; Reset sets it to null, so after a reset the form is no longer
	/// tied to any loaded record.
	/// </summary>
	private ffa_express_dto _update;
	/// <summary>
	/// Channel-selection validator kept apart from the designer extenders; Reset calls Clear on it,
	/// so it must be created before Reset first runs or that call throws a NullReferenceException.
	/// </summary>
	private UserDXValidateExtender _valSelectChannel;
	/// <summary>
	/// Sold-to customs party held outside the controls; Reset does not assign this field.
	/// </summary>
	private ffa_express_customsinfo_dto _soldToInfo;

	/// <summary>
	/// Typed as a button-panel button rather than a CheckEdit, despite the chk prefix.
	/// </summary>
	private DevExpress.XtraEditors.ButtonPanel.BaseButton chkuse_sys_sender;
	private DevExpress.XtraLayout.LayoutControl layoutControl1;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
	private DevExpress.XtraTab.XtraTabControl tbcInfo;
	private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
	private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
	private DevExpress.XtraEditors.TextEdit txtreceiver_company;
	private DevExpress.XtraLayout.LayoutControlGroup lcgsender;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	private DevExpress.XtraLayout.LayoutControlGroup lcgreceiver;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
	private DevExpress.XtraEditors.TextEdit txtreceiver_phone;
	private DevExpress.XtraEditors.TextEdit txtreceiver_zipcode;
	private DevExpress.XtraEditors.TextEdit txtreceiver;
	private DevExpress.XtraEditors.TextEdit txtsender_phone;
	private DevExpress.XtraEditors.TextEdit txtsender_zipcode;
	private DevExpress.XtraEditors.TextEdit txtsender_company;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
	private DevExpress.XtraLayout.LayoutControl layoutControl2;
	private DevExpress.XtraEditors.TextEdit txtrefno;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	private DevExpress.XtraEditors.MemoEdit txtcontents;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
	private DevExpress.XtraEditors.TextEdit txtreceiver_email;
	private DevExpress.XtraEditors.TextEdit txtsender_email;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
	private DevExpress.XtraEditors.SimpleButton btnReset;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
	private DevExpress.XtraEditors.SimpleButton btnSave;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
	private DevExpress.XtraEditors.MemoEdit txtreceiver_address;
	private DevExpress.XtraEditors.MemoEdit txtsender_address;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
	private DevExpress.XtraLayout.LayoutControl layoutControl3;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
	private DevExpress.XtraGrid.GridControl dgvCustomsItems;
	private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
	private DevExpress.XtraEditors.TextEdit txtinvoice_number;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
	private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
	/// <summary>
	/// Reset does not touch these print check boxes, nor chkarchive, chkreport,
	/// chkenable_paperless, radcustom_form_type, the label lookups, cmb_weightUnit or
	/// spin_DimWeight, so those choices carry over from one shipment to the next.
	/// </summary>
	private DevExpress.XtraEditors.CheckEdit chkPrintInvoice;
	private DevExpress.XtraEditors.CheckEdit chkisPrintLabel;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
	private GlobalControl.CustomGridLookUpEdit txtdg_content_id;
	private GlobalControl.CustomGridView customGridView4;
	/// <summary>
	/// Each side has a country lookup and a separate country-code lookup; SubscribeItemSelected can
	/// keep a pair like this in step, each filled from the row picked in the other.
	/// </summary>
	private GlobalControl.CustomGridLookUpEdit txtsender_country;
	private GlobalControl.CustomGridView customGridLookUpEdit1View;
	private GlobalControl.CustomGridLookUpEdit txtsender_countrycode;
	private GlobalControl.CustomGridView customGridView1;
	private GlobalControl.CustomGridLookUpEdit txtreceiver_country;
	private GlobalControl.CustomGridView customGridView2;
	private GlobalControl.CustomGridLookUpEdit txtreceiver_countrycode;
	private GlobalControl.CustomGridView customGridView3;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
	private GlobalControl.CustomGridLookUpEdit txtsender_city;
	private GlobalControl.CustomGridView customGridView5;
	private GlobalControl.CustomGridLookUpEdit txtreceiver_city;
	private GlobalControl.CustomGridView customGridView6;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
	/// <summary>
	/// Reset sets quantity to 1 and weight to 0 through EditValue, so they start each shipment at
	/// those values.
	/// </summary>
	private GlobalControl.UserSpinEdit txtweight;
	private GlobalControl.UserSpinEdit txtquantity;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
	private GlobalControl.UserSpinEdit txtdeclared_value;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
	private DevExpress.XtraEditors.RadioGroup txtcargo_type;
	private DevExpress.XtraEditors.ComboBoxEdit txtdeclared_currency;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
	private GlobalControl.CustomGridLookUpEdit txtproduct_code;
	private GlobalControl.CustomGridView customGridView7;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
	private DevExpress.XtraEditors.ComboBoxEdit txtreason_for_export;
	/// <summary>
	/// Repository items are shared cell editors for the customs-items grid columns, such as unit,
	/// currency, origin country and numeric spins.
	/// </summary>
	private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit glquantity_unit;
	private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
	private DevExpress.XtraEditors.Repository.RepositoryItemComboBox glcurrency;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
	private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit glorigin_countrycode;
	private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
	private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
	private GlobalControl.RepositoryItemUserSpinEdit repositoryItemUserSpinEdit1;
	private GlobalControl.RepositoryItemUserSpinEdit repositoryItemUserSpinEdit4;
	private GlobalControl.RepositoryItemUserSpinEdit repositoryItemUserSpinEdit3;
	private GlobalControl.RepositoryItemUserSpinEdit repositoryItemUserSpinEdit2;
	private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;
	/// <summary>
	/// Freight and duty payment-type lookups; Reset sets freight back to the Shipper key and duty
	/// to the Recipient key.
	/// </summary>
	private DevExpress.XtraEditors.LookUpEdit txtbill_paymenttype;
	private DevExpress.XtraEditors.LookUpEdit txtbill_duty_paymenttype;
	private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
	private DevExpress.XtraEditors.TextEdit txtreceiver_taxno;
	private DevExpress.XtraEditors.TextEdit txtsender_ioss;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
	/// <summary>
	/// Layout item, not an editor, despite the txt prefix; the tax number editor itself is
	/// txtreceiver_taxno.
	/// </summary>
	private DevExpress.XtraLayout.LayoutControlItem txt_receiver_taxno;
	private DevExpress.XtraEditors.TextEdit txtsender;
	private DevExpress.XtraBars.Docking.DockManager dockManager1;
	private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
	private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
	private DevExpress.XtraLayout.LayoutControl layoutControl4;
	private xml.Express.Controls.ucTaskList frm_TaskList1;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
	private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
	private DevExpress.XtraEditors.LookUpEdit txtterms_of_shipment;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
	private GlobalControl.CustomGridLookUpEdit txtlabel_file_type;
	private GlobalControl.CustomGridView customGridView8;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
	private GlobalControl.CustomGridLookUpEdit txtlabel_pagezise;
	private GlobalControl.CustomGridView customGridView9;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
	private DevExpress.XtraEditors.SimpleButton btnReceiverZip;
	private DevExpress.XtraEditors.SimpleButton btnSenderZip;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
	private xml.Controls.OCR.OCRPasteExtender ocrPasteControl1;
	private DevExpress.XtraEditors.MemoEdit txtspecial_instructions;
	private DevExpress.XtraEditors.MemoEdit txtdeclaration_statement;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
	private DevExpress.XtraEditors.CheckEdit chkarchive;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
	private DevExpress.XtraEditors.CheckEdit chkreport;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
	/// <summary>
	/// Third-party account lookups; Reset replaces their data source with a new empty list, so no
	/// stale accounts stay selectable.
	/// </summary>
	private GlobalControl.CustomGridLookUpEdit txtbill_account;
	private GlobalControl.CustomGridView customGridView13;
	private GlobalControl.CustomGridLookUpEdit txtbill_duty_account;
	private GlobalControl.CustomGridView customGridView14;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
	private DevExpress.XtraEditors.SimpleButton btnShowSoldTo;
	private DevExpress.XtraEditors.CheckEdit chksold_to_is_receiver;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
	private DevExpress.XtraLayout.LayoutControlItem lytSoldToDetail;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
	private DevExpress.XtraEditors.LabelControl lbFillInvoice;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
	private DevExpress.XtraEditors.CheckEdit chkenable_paperless;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
	private DevExpress.XtraEditors.RadioGroup radcustom_form_type;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
	private DevExpress.XtraEditors.SpinEdit spin_DimWeight;
	private DevExpress.XtraEditors.ComboBoxEdit cmb_FreightClass;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
	private DevExpress.XtraEditors.ComboBoxEdit cmb_weightUnit;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
	private DevExpress.XtraEditors.TextEdit txtrefno1;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
	/// <summary>
	/// Reset blanks this editor's Text along with the other invoice fields.
	/// </summary>
	private DevExpress.XtraEditors.ButtonEdit btnInvoiceFile;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
	private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender4;
	private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender3;
	private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender5;
	private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender2;
	private xml.Controls.OCR.OCRPasteExtender ocrPasteControl2;
	private xml.Controls.OCR.OCRPasteExtender ocrPasteControl3;
	private DevExpress.XtraEditors.CheckEdit chkspecial_exception;
	private DevExpress.XtraEditors.RadioGroup rdgdelivery_confirm;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
	private DevExpress.XtraLayout.LayoutControlItem lyDeliveryConfirm;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
	/// <summary>
	/// Charge spins; Reset sets each Value to 0m before RefreshInvoiceAmount runs, so that call
	/// sees the zeroed charges.
	/// </summary>
	private GlobalControl.UserSpinEdit txtother_charges;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
	private DevExpress.XtraEditors.TextEdit txtreceiver_suburb;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
	private GlobalControl.UserSpinEdit txtfreight_charges;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
	private xml.Express.Controls.ucValComponent ucValSenderCompany;
	private DevExpress.XtraLayout.LayoutControlItem layItemSenderCompany;
	private DevExpress.XtraEditors.TextEdit txtreceiver_eori;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
	private DevExpress.XtraEditors.LabelControl lbAmount;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
	private GlobalControl.UserSpinEdit txtinsurance_charges;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
	private DevExpress.XtraEditors.TextEdit txtreceiver_province;
	private DevExpress.XtraEditors.TextEdit txtsender_province;
	private GlobalControl.CustomGridLookUpEdit txtchannel_code;
	private GlobalControl.CustomGridView customGridView12;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;

	/// <summary>
	/// Builds a fully filled sample record in memory with fixed sender, receiver, product, weight,
	/// value and label settings; nothing here saves or sends it, and receiver_provincecode is an
	/// empty string rather than null.
	/// </summary>
	private ffa_express_dto test()
	{
		// Label settings use the Key of enum_file_type and enum_page_size entries, the same Key
		// form Reset uses for payment type and terms.
		return new ffa_express_dto
		{
			refno = "TORRAVIO00001",
			sender_company = "Supplier",
			sender = "J. Smith",
			sender_phone = "303-555-1213",
			sender_email = "js@example.com",
			sender_address = "4750 Walnut Street",
			sender_city = "BOULDER",
			sender_provincecode = "CO",
			sender_zipcode = "80305",
			sender_countrycode = "US",
			receiver_company = "Shop",
			receiver = "J. Jones",
			receiver_phone = "203-000-1234",
			receiver_email = "jjones@example.com",
			receiver_address = "771 Orange St",
			receiver_city = "WICHTSHAUSEN",
			receiver_provincecode = "",
			receiver_zipcode = "26386",
			receiver_countrycode = "DE",
			product_code = "DHL",
			quantity = 1,
			declared_value = 12m,
			declared_currency = "USD",
			weight = 8m,
			contents = "LED",
			label_file_type = enum_file_type.PDF.Key,
			label_size = enum_page_size.Page_10_15.Key
		};
	}

	/// <summary>
	/// Links two lookups both ways with anonymous handlers: picking a row in one sets the other's
	/// EditValue from that same row. Example: picking the row with code DE in a country-name lookup
	/// whose partner has the code column as ValueMember sets the partner to DE. The handlers cannot
	/// be unsubscribed, and calling this twice for the same pair adds a second set.
	/// </summary>
	public void SubscribeItemSelected(CustomGridLookUpEdit first, CustomGridLookUpEdit second)
	{
		first.ItemSelected += delegate(object sender, ItemSelectedEventArgs ev)
		{
			// The partner's own ValueMember names the column, so both lookups must be bound to
			// rows that share that column name; a missing column makes the DataRowView indexer
			// throw. An item that is not a DataRowView sets the partner to null.
			second.EditValue = ev.Item is DataRowView dataRowView ? dataRowView[second.Properties.ValueMember] : null;
		};
		second.ItemSelected += delegate(object sender, ItemSelectedEventArgs ev)
		{
			// Same rule in reverse: first is filled from the row chosen in second, using first's
			// ValueMember.
			first.EditValue = ev.Item is DataRowView dataRowView ? dataRowView[first.Properties.ValueMember] : null;
		};
	}

	/// <summary>
	/// Clears the form for a new shipment without closing it; the order matters, since fields are
	/// emptied before the validators are cleared and the invoice amount is recalculated only at the
	/// very end.
	/// </summary>
	private void Reset()
	{
		// Only the sender IOSS is cleared; all other sender fields keep their values across a
		// reset.
		txtsender_ioss.Text = "";
		txtreceiver.Text = "";
		txtreceiver_company.Text = "";
		// Only the receiver country-code lookup is blanked; txtreceiver_country is not set here.
		txtreceiver_countrycode.Text = "";
		txtreceiver_address.Text = "";
		txtreceiver_province.Text = "";
		txtreceiver_city.Text = "";
		txtreceiver_suburb.Text = "";
		txtreceiver_zipcode.Text = "";
		txtreceiver_phone.Text = "";
		txtreceiver_email.Text = "";
		txtreceiver_taxno.Text = "";
		txtreceiver_eori.Text = "";
		txtrefno.Text = "";
		txtrefno1.Text = "";
		// Quantity restarts at 1, weight and declared value at 0, and cargo type at value 1, which
		// selects the radio item whose value is 1.
		txtquantity.EditValue = 1;
		txtweight.EditValue = 0;
		txtcontents.Text = "";
		txtdeclared_value.EditValue = 0;
		txtcargo_type.EditValue = 1;
		// Dangerous-goods content and product lookups are set to null so that no item is
		// preselected.
		txtdg_content_id.EditValue = null;
		txtproduct_code.EditValue = null;
		chkspecial_exception.Checked = false;
		// An empty string, not null, so the radio group shows no selection unless one of its items
		// has that value.
		rdgdelivery_confirm.EditValue = "";
		txtbill_paymenttype.EditValue = enum_payment_type.Shipper.Key;
		txtbill_account.EditValue = null;
		// A new empty list replaces the data source instead of clearing the old one; the account
		// EditValue is nulled first, and the duty account below gets the same treatment.
		txtbill_account.Properties.DataSource = new System.ComponentModel.BindingList<ffa_third_party_account>();
		txtbill_duty_paymenttype.EditValue = enum_payment_type.Recipient.Key;
		txtbill_duty_account.EditValue = null;
		txtbill_duty_account.Properties.DataSource = new System.ComponentModel.BindingList<ffa_third_party_account>();
		txtinvoice_number.Text = "";
		// Special instructions and declaration statement are set to null rather than empty text.
		txtspecial_instructions.EditValue = null;
		txtdeclaration_statement.EditValue = null;
		// Reason for export defaults to the text Sale, and terms of shipment to the UNKNOWN key.
		txtreason_for_export.Text = "Sale";
		txtterms_of_shipment.EditValue = enum_terms_of_shipment.UNKNOWN.Key;
		txtfreight_charges.Value = 0m;
		txtinsurance_charges.Value = 0m;
		txtother_charges.Value = 0m;
		// The customs-items grid gets a fresh empty BindingList, which raises list-change
		// notifications, so rows added later show in the grid.
		dgvCustomsItems.DataSource = new System.ComponentModel.BindingList<ffa_express_customsitem_dto>();
		chksold_to_is_receiverChecked(true);
		// The sender-company validation control goes back to Undo even though the sender company
		// text itself is kept.
		ucValSenderCompany.ValidateStatus = ValidateStatus.Undo;
		txtreceiver.Focus();
		// Validators are cleared only after every field is reset, so marks left over from the old
		// values are removed instead of being raised again by the new empty ones.
		userDXValidateExtender1.Clear();
		_valSelectChannel.Clear();
		// Dropping the edited record here means anything after the reset treats the form as a new
		// entry, not an update.
		_update = null;
		btnInvoiceFile.Text = "";
		// Called last, after the grid, charges and declared value are reset, so the amount is
		// worked out from the cleared state.
		RefreshInvoiceAmount();
	}
}
