/*
 * Builds a DevExpress form for entering an express shipment: sender, receiver, customs items,
 * billing and label options, with a customs items grid bound to a BindingList of
 * ffa_express_customsitem_dto. When a dangerous goods content id is chosen,
 * Txtdg_content_id_TextChanged keeps a short id marker at the front of both the free-text contents
 * and the first described customs item. SubscribeItemSelected links two grid lookups so that
 * picking a row in either one sets the other from the same row. Reset returns every editor to its
 * defaults, clears both validators and drops the cached landed cost result. test returns a filled
 * sample shipment with fixed values.
 */
using DevExpress.Utils.Extensions;
using GlobalControl;
using GlobalControl.ValidateExtender;
using GalvaDex.BLL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using GalvaDex.SQLite.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml.Express.Controls;
using xml.Utility;

namespace xml.Express
{
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access objects created by field initializers, so they exist before the constructor
        /// body runs and before any handler can use them.
        /// </summary>
        private readonly DHL_ESDBLL _DHL_ESDBLL = new DHL_ESDBLL();
        private readonly Itb_celltypeBLL _tb_celltypeBLL;
        private readonly Iems_kindBLL _ems_kindBLL;
        private readonly IUPSController _upsService = null;
        /// <summary>
        /// Shipper and landed cost services are obtained through Hessian.Create for their
        /// interfaces; each form instance creates its own pair.
        /// </summary>
        private readonly ISysShipperBLL _sysShipperBLL = GalvaDex.WebService.Utility.Hessian.Create<ISysShipperBLL>();
        private readonly IUpsLandedCostBLL _upsLandedCostBLL = GalvaDex.WebService.Utility.Hessian.Create<IUpsLandedCostBLL>();

        /// <summary>
        /// Second validation extender, separate from the designer's userDXValidateExtender1; Reset
        /// clears both, so errors shown by either do not carry over into a new entry.
        /// </summary>
        UserDXValidateExtender _valSelectChannel;
        /// <summary>
        /// Sold-to party details; they start as null and are kept apart from the receiver fields.
        /// </summary>
        private ffa_express_customsinfo_dto _soldToInfo = null;
        DevExpress.XtraEditors.ButtonPanel.BaseButton chkuse_sys_sender;
        /// <summary>
        /// Last landed cost result for the current entry; Reset sets it back to null so a new entry
        /// never reuses a result computed for the previous one.
        /// </summary>
        private LandedCostResult _landedCostResult;

        /// <summary>
        /// Designer-created layout items and editors follow; the methods below use the editors by
        /// name, for example txtcontents, txtdg_content_id and dgvCustomsItems.
        /// </summary>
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
        /// <summary>
        /// Customs items grid; Reset binds it to a new BindingList of ffa_express_customsitem_dto,
        /// and the content id handler only edits rows when it finds a list of that type.
        /// </summary>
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit chkPrintInvoice;
        private DevExpress.XtraEditors.CheckEdit chkisPrintLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Dangerous goods content id lookup; its EditValue supplies the id whose first five
        /// characters are written into the contents and the first item description.
        /// </summary>
        private GlobalControl.CustomGridLookUpEdit txtdg_content_id;
        private GlobalControl.CustomGridView customGridView4;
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
        private DevExpress.XtraEditors.LookUpEdit txtbill_paymenttype;
        private DevExpress.XtraEditors.LookUpEdit txtbill_duty_paymenttype;
        private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
        private DevExpress.XtraEditors.TextEdit txtreceiver_taxno;
        private DevExpress.XtraEditors.TextEdit txtsender_ioss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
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
        /// Third-party account lookups for shipping and duty billing; Reset gives each a new empty
        /// list as its DataSource.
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
        private DevExpress.XtraGrid.Columns.GridColumn custom_import_hscode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.TextEdit txtreceiver_houseno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.TextEdit txttariff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.SimpleButton btnTariff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.RadioGroup txtexport_customs_type;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.TextEdit txtreceiver_address_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.RadioGroup txtcommercial_mode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

        /// <summary>
        /// Keeps the dangerous goods marker in step with the selected content id: it rewrites the
        /// contents text first, then the customs items, using the same "(xxxxx-SII)" prefix built
        /// from the first five characters of the id.
        /// </summary>
        private void Txtdg_content_id_TextChanged(object sender, EventArgs e)
        {
            // Only a CustomGridLookUpEdit sender is handled; any other sender returns without
            // touching the contents or the grid.
            var dgContentEdit = sender as CustomGridLookUpEdit;
            if (dgContentEdit == null)
            {
                return;
            }

            // A null EditValue becomes an empty string, so clearing the selection still removes an
            // old marker but adds no new prefix.
            string dgContentId = dgContentEdit.EditValue?.ToString() ?? "";
            string contents = txtcontents.Text.Trim();
            // Blank contents are left as they are, but control still goes on to the customs items
            // below.
            if (!string.IsNullOrWhiteSpace(contents))
            {
                // If the contents already hold the selected id, the method returns at once, so
                // neither the contents nor the customs items are rewritten on this call.
                if (!string.IsNullOrWhiteSpace(dgContentId) && contents.Contains(dgContentId))
                {
                    return;
                }

                // An existing marker recognised by UPSUtils.HasDgContentId is passed through
                // ReplaceDgContentId before any new prefix is added, so changing the selection
                // does not stack one marker on another.
                if (UPSUtils.HasDgContentId(contents))
                {
                    contents = UPSUtils.ReplaceDgContentId(contents);
                }

                if (!string.IsNullOrWhiteSpace(dgContentId))
                {
                    // Example: id "ABCDEF12" with contents "LED" gives "(ABCDE-SII)LED"; only the
                    // first five characters of the id are used.
                    txtcontents.Text = "(" + dgContentId.Substring(0, 5) + "-SII)" + contents;
                }
                else
                {
                    // With no id selected, the text written back is the rewritten contents with no
                    // prefix.
                    txtcontents.Text = contents;
                }
            }

            // The as cast yields null when the grid is bound to anything other than this list
            // type, and then the items are left alone.
            BindingList<ffa_express_customsitem_dto> datas = dgvCustomsItems.DataSource as
                        BindingList<ffa_express_customsitem_dto>;
            if (datas != null && datas.Count > 0)
            {
                // BeginUpdate holds back grid repaints while descriptions change; both exits
                // below, the early return and the normal end, call EndUpdate to release it.
                dgvCustomsItems.BeginUpdate();

                // ForEach is an extension method from one of the imported namespaces, since
                // BindingList has none of its own. Every item whose trimmed description carries a
                // marker is rewritten, so only one item can hold the prefix afterwards.
                datas.ForEach(item =>
                {
                    string description = item.description?.Trim();
                    if (!string.IsNullOrWhiteSpace(description) && UPSUtils.HasDgContentId(description))
                    {
                        item.description = UPSUtils.ReplaceDgContentId(description);
                    }
                });

                // Only the first item with a non-blank description gets the new prefix; items with
                // empty descriptions are skipped.
                var first = datas.FirstOrDefault(item => !string.IsNullOrWhiteSpace(item.description));
                // With no described item there is nowhere to put the marker, so the update is
                // ended and the method returns.
                if (first == null)
                {
                    dgvCustomsItems.EndUpdate();
                    return;
                }

                if (!string.IsNullOrWhiteSpace(dgContentId))
                {
                    // Example: id "ABCDEF12" and first description "Lamp" gives "(ABCDE-SII)Lamp".
                    // The description is not trimmed here, unlike in the loop above.
                    first.description = "(" + dgContentId.Substring(0, 5) + "-SII)" + first.description;
                }

                dgvCustomsItems.EndUpdate();
            }
        }

        /// <summary>
        /// Returns a new, fully filled ffa_express_dto on each call: a US sender, a DE receiver,
        /// one piece weighing 8, declared at 12 USD, with a PDF label at the Page_10_15 size.
        /// </summary>
        private ffa_express_dto test()
        {
            return new ffa_express_dto()
            {
                refno = "REF00001",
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
        /// Links two grid lookups in both directions. When a row is picked in one, the other's
        /// EditValue is set to that row's column named by the other's own ValueMember. Example: if
        /// the row has Name and Code columns and second.ValueMember is "Code", picking in first
        /// sets second to that row's Code. Each call adds another pair of handlers, and none are
        /// removed here.
        /// </summary>
        public void SubscribeItemSelected(CustomGridLookUpEdit first, CustomGridLookUpEdit second)
        {
            first.ItemSelected += (sender, ev) =>
            {
                // The picked item is read as a DataRowView; when it is not one, the other lookup
                // is set to null rather than kept at its old value.
                var row = ev.Item as DataRowView;
                second.EditValue = row != null ? row[second.Properties.ValueMember] : null;
            };

            second.ItemSelected += (sender, ev) =>
            {
                var row = ev.Item as DataRowView;
                first.EditValue = row != null ? row[first.Properties.ValueMember] : null;
            };
        }

        /// <summary>
        /// Puts the form back to a blank entry: text fields are emptied, numeric and choice fields
        /// get their defaults, and billing accounts and customs items get new empty lists.
        /// Validators and cached state are then cleared, and the invoice amount is recomputed last.
        /// </summary>
        private void Reset()
        {
            // Lookup editors such as the city lookups are cleared through Text here rather than
            // EditValue.
            txtsender.Text = "";
            txtsender_company.Text = "";
            txtsender_address.Text = "";
            txtsender_province.Text = "";
            txtsender_city.Text = "";
            txtsender_zipcode.Text = "";
            txtsender_phone.Text = "";
            txtsender_email.Text = "";
            txtsender_ioss.Text = "";
            txtreceiver.Text = "";
            txtreceiver_company.Text = "";
            // Only the receiver country code is cleared; the sender and receiver country lookups
            // are not touched.
            txtreceiver_countrycode.Text = "";
            txtreceiver_address.Text = "";
            txtreceiver_province.Text = "";
            txtreceiver_city.Text = "";
            txtreceiver_suburb.Text = "";
            txtreceiver_zipcode.Text = "";
            txtreceiver_phone.Text = "";
            txtreceiver_email.Text = "";
            txtreceiver_houseno.Text = "";
            txtreceiver_address_code.Text = "";
            txtreceiver_taxno.Text = "";
            txtreceiver_eori.Text = "";
            txtrefno.Text = "";
            txtrefno1.Text = "";
            // Defaults for a new entry: one piece, zero weight, zero declared value and cargo type
            // 1.
            txtquantity.EditValue = 1;
            txtweight.EditValue = 0;
            txtcontents.Text = "";
            txtdeclared_value.EditValue = 0;
            txtcargo_type.EditValue = 1;
            // Clearing the content id sets EditValue to null; the contents have already been
            // emptied on the line above.
            txtdg_content_id.EditValue = null;
            txtproduct_code.EditValue = null;
            chkspecial_exception.Checked = false;
            // Delivery confirmation is set to an empty string, not null, and export customs type
            // to 0.
            rdgdelivery_confirm.EditValue = "";
            txtexport_customs_type.EditValue = 0;
            txtcommercial_mode.EditValue = null;
            // Defaults: shipping is billed to the shipper and duties to the recipient, with no
            // account chosen for either.
            txtbill_paymenttype.EditValue = enum_payment_type.Shipper.Key;
            txtbill_account.EditValue = null;
            // A new empty list replaces the account lookup's DataSource, so accounts loaded for
            // the previous entry are dropped, not merely deselected.
            txtbill_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
            txtbill_duty_paymenttype.EditValue = enum_payment_type.Recipient.Key;
            txtbill_duty_account.EditValue = null;
            txtbill_duty_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
            txtinvoice_number.Text = "";
            txtspecial_instructions.EditValue = null;
            txtdeclaration_statement.EditValue = null;
            // The export reason defaults to the text "Sale" and the terms of shipment to the
            // UNKNOWN key.
            txtreason_for_export.Text = "Sale";
            txtterms_of_shipment.EditValue = enum_terms_of_shipment.UNKNOWN.Key;
            // Freight, insurance and other charges go back to zero before the invoice amount is
            // recomputed at the end.
            txtfreight_charges.Value = 0m;
            txtinsurance_charges.Value = 0m;
            txtother_charges.Value = 0m;
            // A fresh, empty customs items list; the content id handler only edits the grid when
            // the DataSource is a list of this type.
            dgvCustomsItems.DataSource = new BindingList<ffa_express_customsitem_dto>();
            // Sold-to is set back to the receiver through the same helper the checkbox uses, not
            // by setting Checked directly.
            chksold_to_is_receiverChecked(true);
            // The sender company validator returns to Undo, so no earlier result stays on screen.
            ucValSenderCompany.ValidateStatus = ValidateStatus.Undo;
            // Focus moves to the receiver name field for the next entry.
            txtreceiver.Focus();
            // Both validation extenders are cleared after the fields are reset, so the cleared
            // values do not leave error marks behind.
            userDXValidateExtender1.Clear();
            _valSelectChannel.Clear();
            _update = null;
            // The landed cost result is dropped together with _update, so nothing computed for the
            // previous entry remains.
            _landedCostResult = null;
            btnInvoiceFile.Text = "";
            // Runs last, after the items and charges are reset, so the amount shown reflects the
            // empty entry.
            RefreshInvoiceAmount();
        }
    }
}
