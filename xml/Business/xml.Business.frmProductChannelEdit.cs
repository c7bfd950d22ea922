/*
 * Edits one ffa_channel_select_dto record tied to a product code. It covers cargo types, freight
 * and duty payment types, declared value and weight ranges, and lists of channels, destination
 * countries, battery types, contents and third-party accounts. The parameterless constructor loads
 * the lookup lists from the services and binds each grid to an empty BindingList, and the editing
 * constructor then calls SetData, which loads the record and remembers it in _update. On OK the
 * validator runs first; GetData then builds a fresh dto from the controls, and btnOk_Click adds or
 * updates it depending on _update before reading the stored record back into Result. Destination
 * countries can also be filled by pasting codes or dropping an Excel file, and both paths go
 * through AddCountry.
 */
namespace xml.Business
{
    using GalvaDex.BLL;
    using GalvaDex.BLL.Business;
    using GalvaDex.BLL.Garmerex;
    using GalvaDex.Model.Business;
    using GalvaDex.Model.Garmerex;
    using GalvaDex.WebService.Utility;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Common.DataProvider;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using GlobalControl;
    using GlobalControl.ValidateExtender;

    /// <summary>
    /// The grids' DataSource lists are the only store for the list fields. GetData reads them back
    /// by casting to the exact BindingList types the constructor and SetData assign, so any code
    /// that rebinds a grid must keep that type.
    /// </summary>
    public class frmProductChannelEdit : XtraForm
    {
        /// <summary>
        /// Service proxies for saving and for the lookup lists. Each form instance creates its own
        /// set when it is constructed.
        /// </summary>
        private readonly Iffa_channel_selectBLL _ffa_channel_selectBLL = Hessian.Create<Iffa_channel_selectBLL>(null, null, null);
        private readonly Iffa_sp_channelBLL _ffa_sp_channelBLL = Hessian.Create<Iffa_sp_channelBLL>(null, null, null);
        private readonly Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>(null, null, null);
        private readonly Itb_celltypeBLL _tb_celltypeBLL = Hessian.Create<Itb_celltypeBLL>(null, null, null);
        private readonly Iclient_arcBLL _client_arcBLL = Hessian.Create<Iclient_arcBLL>(null, null, null);

        /// <summary>
        /// Copied into every dto that GetData builds. When only the parameterless constructor runs,
        /// it stays null.
        /// </summary>
        private string _product_code;
        /// <summary>
        /// Set only after a successful save in btnOk_Click, from the record read back from the
        /// service. It stays null when the dialog is cancelled or the save fails.
        /// </summary>
        public ffa_channel_select_dto Result { get; set; }
        /// <summary>
        /// Holds the model passed to SetData. It decides insert versus update in both GetData and
        /// btnOk_Click.
        /// </summary>
        ffa_channel_select_dto _update;

        public frmProductChannelEdit()
        {
            InitializeComponent();
            // The display text joins sp_name and channel_name with "●". The stored value is the
            // channel_code.
            rigchannel_name.DataSource = _ffa_sp_channelBLL.GetList().Select(p => new { channel_code = p.channel_code, channel_name = p.sp_name + "●" + p.channel_name }).ToList();
            rigchannel_name.DisplayMember = "channel_name";
            rigchannel_name.ValueMember = "channel_code";
            // Every grid starts with an empty BindingList of its row type. The BindingList casts
            // in GetData depend on this and would get null on a new record without it.
            dgvchannel.DataSource = new BindingList<ffa_channel_select_channel_dto>() ;

            // The lookup keeps whatever GetList returns. AddCountry and dgvAreas_DragDrop act only
            // when it is a List of sys_place; with any other list type, paste and drop add
            // nothing.
            rigcountry_code.DataSource = _sys_placeBLL.GetList();
            rigcountry_code.DisplayMember = "ccode";
            rigcountry_code.ValueMember = "ccode";
            dgvAreas.DataSource = new BindingList<ffa_channel_select_area_dto>();

            // Display and value are both the type string, so each battery row's dg_content_id
            // column holds that text.
            rigdg_content.DataSource = _tb_celltypeBLL.GetList(true);
            rigdg_content.DisplayMember = "type";
            rigdg_content.ValueMember = "type";
            dgvdg_content.DataSource = new BindingList<ffa_channel_select_dg_content>();

            dgvcontent.DataSource = new BindingList<ffa_channel_select_content>();
            dgvbillThirdPary.DataSource = new BindingList<ffa_channel_select_tp_account_dto>();
            dgvDutyAccount.DataSource = new BindingList<ffa_channel_select_tp_account_dto>();
            // Choosing third party ("T") for freight or for duty requires at least one account in
            // the matching list. Otherwise saving is blocked with a message.
            userDXValidateExtender1.Custom((context) =>
            {
                // CheckedItems is read rather than Items, so only a ticked T counts. With T
                // unticked, the account list is not required even if it holds rows.
                if ((txtbill_paymenttype.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Any(p => (string)p.Value == "T")))
                {
                    var data = dgvbillThirdPary.DataSource as IList;
                    // A DataSource that is not an IList counts the same as an empty list.
                    if (data == null || data.Count <= 0) context.SetError("", "请添加付款第三方账号");
                }
                if ((txtbill_duty_paymenttype.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Any(p => (string)p.Value == "T")))
                {
                    var data = dgvDutyAccount.DataSource as IList;
                    if (data == null || data.Count <= 0) context.SetError("", "请添加关税第三方账号");
                }
            });
        }

        /// <summary>
        /// Used for a new record. _update stays null, so GetData stamps the creator and time and
        /// btnOk_Click calls Add.
        /// </summary>
        public frmProductChannelEdit(string product_code):this()
        {
            _product_code = product_code;
        }

        public frmProductChannelEdit(string product_code, ffa_channel_select_dto update) : this(product_code)
        {
            // SetData runs only after the parameterless constructor has chained in. That way the
            // lookups and the empty grid lists already exist when the model's values replace them.
            SetData(update);
        }

        /// <summary>
        /// Builds a new dto on every call and leaves the model passed to SetData untouched. The
        /// list fields are new List copies, but their rows are the same objects the grids show.
        /// </summary>
        public ffa_channel_select_dto GetData()
        {
            var result = new ffa_channel_select_dto();
            result.product_code = _product_code;

            // Only checked item values are joined. For example, cargo types 0 and 2 give "0,2",
            // and nothing checked gives "".
            result.cargo_type = string.Join(",", txtcargo_type.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(p => p.CheckState == CheckState.Checked).Select(p => p.Value));
            result.bill_paymenttype = string.Join(",", txtbill_paymenttype.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(p => p.CheckState == CheckState.Checked).Select(p => p.Value));
            result.bill_duty_paymenttype = string.Join(",", txtbill_duty_paymenttype.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(p => p.CheckState == CheckState.Checked).Select(p => p.Value));
            // The designer defaults are 0 for both minimums and 999999999 for both maximums, so a
            // new record carries those bounds unless the user changes them.
            result.declared_value_min = txtdeclared_value_min.Value;
            result.declared_value_max = txtdeclared_value_max.Value;
            result.weight_min = txtweight_min.Value;
            result.weight_max = txtweight_max.Value;
            // If a grid's source is not the expected BindingList, the as-cast yields null and
            // ToList throws. This happens before anything is saved.
            result.channels = (dgvchannel.DataSource as BindingList<ffa_channel_select_channel_dto>).ToList();
            // Rows are reduced to one per country_code, keeping the first, because the grid lets
            // the user type the same code twice.
            result.areas = (dgvAreas.DataSource as BindingList<ffa_channel_select_area_dto>).Distinct(new ProductComparer()).ToList();
            result.dg_contents = (dgvdg_content.DataSource as BindingList<ffa_channel_select_dg_content>).ToList();
            result.contents = (dgvcontent.DataSource as BindingList<ffa_channel_select_content>).ToList();
            result.bill_accounts = (dgvbillThirdPary.DataSource as BindingList<ffa_channel_select_tp_account_dto>).ToList();
            result.duty_accounts = (dgvDutyAccount.DataSource as BindingList<ffa_channel_select_tp_account_dto>).ToList();
            // Creator and time are set only for a new record. An update carries only the id of the
            // model that was loaded.
            if (_update == null)
            {
                result.create_user = CurrentSession.UserName;
                result.create_time = DateTime.Now;
            }
            else
            {
                result.id = _update.id;
            }
            return result;
        }
        /// <summary>
        /// Each BindingList is built around the model's own list, so every list on the model must
        /// be non-null. Rows then added or deleted in a grid change those lists directly.
        /// </summary>
        public void SetData(ffa_channel_select_dto model)
        {
            CheckChecked(txtcargo_type, model.cargo_type);
            CheckChecked(txtbill_paymenttype, model.bill_paymenttype);
            CheckChecked(txtbill_duty_paymenttype, model.bill_duty_paymenttype);
            // These assignments replace the designer defaults of 0 and 999999999.
            txtdeclared_value_min.Value = model.declared_value_min;
            txtdeclared_value_max.Value = model.declared_value_max;
            txtweight_min.Value = model.weight_min;
            txtweight_max.Value = model.weight_max;
            dgvchannel.DataSource = new BindingList<ffa_channel_select_channel_dto>(model.channels);
            dgvAreas.DataSource = new BindingList<ffa_channel_select_area_dto>(model.areas);
            dgvdg_content.DataSource = new BindingList<ffa_channel_select_dg_content>(model.dg_contents);
            dgvcontent.DataSource = new BindingList<ffa_channel_select_content>(model.contents);
            dgvbillThirdPary.DataSource = new BindingList<ffa_channel_select_tp_account_dto>(model.bill_accounts);
            dgvDutyAccount.DataSource = new BindingList<ffa_channel_select_tp_account_dto>(model.duty_accounts);
            // Tab visibility is recomputed from the loaded payment types here rather than left to
            // the ItemCheck handlers. Otherwise a loaded third-party rule could keep its account
            // tabs hidden.
            CheckBillPayment();
            CheckDutyPayment();
            // This is set last, and GetData depends on it: non-null means update and keep the
            // loaded id, null means insert and stamp the creator.
            _update = model;
        }
        /// <summary>
        /// Sets every item's check state from a comma-joined code string. It reverses the joins in
        /// GetData; for example, "0,2" ticks items 0 and 2 and unticks 1.
        /// </summary>
        private void CheckChecked(CheckedListBoxControl checkedListBoxControl,string value)
        {
            checkedListBoxControl.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList().ForEach(p =>
            {
                // Matching is by substring on the comma-joined string that GetData writes, so
                // "S,T" checks S and T and unchecks R. This holds only while no item code appears
                // inside another code; the current codes are single characters. A null or empty
                // value unchecks every item.
                if ((value??"").Contains((string)p.Value??""))
                {
                    p.CheckState = CheckState.Checked;
                }
                else
                {
                    p.CheckState = CheckState.Unchecked;
                }
            });
        }
        /// <summary>
        /// Fires for edits to any column of gvArea, but only country_code changes are handled.
        /// </summary>
        private void gvArea_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "country_code")
            {
                if (e.Value == null) return;
                // The code is resolved against the lookup's rows to fill the name column. That
                // column is read-only in the grid, so this is how it gets a value.
                var model = rigcountry_code.GetRowByKeyValue(e.Value) as sys_place;
                // An unknown code leaves the name cell with whatever value it had before.
                if (model == null) return;
                gvArea.SetRowCellValue(e.RowHandle, "country_name", model.carea);
            }
        }

        /// <summary>
        /// Handles Ctrl+V on the area grid. Clipboard text is read as one country code per line, as
        /// copied from a single spreadsheet column.
        /// </summary>
        private void dgvAreas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    var list = new List<string>();
                    if (Clipboard.ContainsText())
                    {
                        using (StringReader reader = new StringReader(Clipboard.GetText()))
                        {
                            // Reads line by line until Peek reports end of text. Each line is
                            // trimmed, and blank lines are skipped.
                            while (reader.Peek() > 0)
                            {
                                var txt = (reader.ReadLine() ?? "").Trim();
                                if (!string.IsNullOrWhiteSpace(txt))
                                {
                                    list.Add(txt);
                                }
                            }
                            // AddCountry replaces the area list rather than appending to it, so a
                            // paste drops rows entered earlier.
                            AddCountry(list);
                        }
                    }
                }
                catch { }
                // Ctrl+V is marked handled whether or not anything was added. Any exception while
                // reading the clipboard is ignored, and the grid keeps its rows.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Gives drag feedback only. dgvAreas_DragDrop repeats the extension test and reads the
        /// file itself.
        /// </summary>
        private void dgvAreas_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data is DataObject data && data.ContainsFileDropList())
            {
                var files = data.GetFileDropList();
                // Only the first dropped file is considered, and it must exist with an .xls or
                // .xlsx extension. Otherwise the effect stays None and the drop is refused.
                if (files.Count > 0 && File.Exists(files[0]) && (files[0].EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || files[0].EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)))
                {
                    e.Effect = DragDropEffects.Link;
                    return;
                }
            }
        }

        /// <summary>
        /// Windows Forms raises DragDrop only after DragEnter set a non-None effect, so the file
        /// list and its first entry are read without checks.
        /// </summary>
        private void dgvAreas_DragDrop(object sender, DragEventArgs e)
        {
            var files = (e.Data as DataObject).GetFileDropList();
            var fileName = files[0];
            if (fileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // This is the same List of sys_place test that AddCountry makes. When it fails,
                // the spreadsheet is never opened.
                if (rigcountry_code.DataSource is List<sys_place> places)
                {
                    var list = new List<string>();
                    // The first table of GetTableName's DataSet lists the workbook's tables, and
                    // each row carries a TABLE_NAME that Query accepts.
                    var provider = ProviderFactory.Instance(fileName,ProviderType.OLEDB);
                    // Only the first table the provider lists is read, and only the first column
                    // of each of its rows.
                    var tables = provider.GetTableName().Tables[0];
                    if (tables.Rows.Count > 0)
                    {
                        foreach (DataRow row in provider.Query(tables.Rows[0]["TABLE_NAME"].ToString()).Tables[0].Rows)
                        {
                            // A DBNull cell gives an empty string and is skipped. Cell text is not
                            // trimmed, unlike pasted lines, so a code with surrounding spaces
                            // fails the exact match in AddCountry.
                            var txt = row[0].ToString();
                            if(!string.IsNullOrWhiteSpace(txt))
                            {
                                list.Add(txt);
                            }
                        }
                        AddCountry(list);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a fresh area list from the given codes, keeping only codes found in the country
        /// lookup. It does nothing if that lookup is not a List of sys_place.
        /// </summary>
        private void AddCountry(List<string> countryCodes)
        {
            if(!(rigcountry_code.DataSource is List<sys_place> places))
            {
                return;
            }
            // For input US, XX, US, de with only US and DE in the lookup, this builds one row: US.
            // XX is unknown, the second US is a repeat, and de fails on case.
            var datas = new BindingList<ffa_channel_select_area_dto>();
            foreach (var countryCode in countryCodes)
            {
                if (!string.IsNullOrWhiteSpace(countryCode))
                {
                    // Codes must equal ccode exactly, case included. Unknown codes are dropped
                    // silently.
                    var area = places.FirstOrDefault(p => p.ccode == countryCode);
                    // A code repeated in the input is added once.
                    if (area != null && datas.All(p => p.country_code != countryCode))
                    {
                        datas.Add(new ffa_channel_select_area_dto() { country_code=area.ccode, country_name = area.carea });
                    }
                }
            }
            // If no code matched, the grid keeps its current rows instead of being emptied.
            if (datas.Count > 0)
            {
                dgvAreas.DataSource = datas;
            }
        }

        /// <summary>
        /// Shared Delete handler for all grids. It removes the selected rows of the focused view;
        /// the area grid allows several at once. Handled stops the key from reaching the cell
        /// editor.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Every grid wired to this handler has a GridView as its main view, so the cast holds.
            // The two account grids are read-only, so Delete is their only way to drop rows.
            GridView view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The form closes with OK only when the service reports success. On failure it stays open
        /// with the user's input intact.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // If validation fails without custom messages, the dialog stays open and no box is
            // shown.
            if (!userDXValidateExtender1.Validated)
            {
                List<string> messages = new List<string>();
                // Each entry of GetCustomErrors holds several messages. All of them are flattened
                // into one warning box, one message per line.
                foreach (var error in userDXValidateExtender1.GetCustomErrors().Values)
                {
                    messages.AddRange(error);
                }
                if (messages.Count > 0)
                    XtraMessageBox.Show(string.Join("\r\n", messages), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool result = false;
            var model = GetData();
            if (_update == null)
            {
                model.id = _ffa_channel_selectBLL.Add(model);
                // Add returns the new id, and any id above zero counts as success.
                result = model.id > 0;
            }
            else
            {
                // Update reports success as a bool. The id in the model came from _update inside
                // GetData.
                result = (_ffa_channel_selectBLL.Update(model));
            }
            if (result)
            {
                XtraMessageBox.Show("操作成功！", "提示");
                // Result is read back from the service, so the caller gets the stored record
                // rather than the edited model.
                Result = (_ffa_channel_selectBLL.GetModel(model.id));
                // Setting DialogResult lets the caller of ShowDialog tell a save from a cancel
                // before reading Result.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show("操作失败！", "提示");
            }
        }

        /// <summary>
        /// Recomputes the tab from the box's checked items, not from the event arguments.
        /// </summary>
        private void txtbill_paymenttype_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CheckBillPayment();
        }
        private void CheckBillPayment()
        {
            // Item values are strings set in the designer, which is why the cast holds. Checking
            // "T" shows the freight third-party tab, and unchecking it hides the tab.
            var check = txtbill_paymenttype.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Any(p => (string)(p.Value) == "T");
            tbBillThirdPartyAccount.PageVisible = check;
        }

        private void txtbill_duty_paymenttype_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CheckDutyPayment();
        }

        /// <summary>
        /// Same rule as CheckBillPayment, applied to the duty box and the duty account tab.
        /// </summary>
        private void CheckDutyPayment()
        {
            var check = txtbill_duty_paymenttype.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Any(p => (string)(p.Value) == "T");
            tbDutyThirdPartyAccount.PageVisible = check;
        }

        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection dialog gets the current account list. On OK its Result replaces the
            // grid's source, so GetData reads whatever list it returns.
            var form = new frmThirdPartySelect(dgvbillThirdPary.DataSource as BindingList<ffa_channel_select_tp_account_dto>);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dgvbillThirdPary.DataSource = form.Result;
            }
        }
        /// <summary>
        /// Same flow as btnAdd_ItemClick, applied to the duty account grid.
        /// </summary>
        private void btnDutyAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new frmThirdPartySelect(dgvDutyAccount.DataSource as BindingList<ffa_channel_select_tp_account_dto>);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dgvDutyAccount.DataSource = form.Result;
            }
        }

        /// <summary>
        /// Closes without saving, and Result is left unset.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is turned on in InitializeComponent, so Escape reaches this handler from any
        /// control, including an open grid cell.
        /// </summary>
        private void frmProductChannelEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// components owns the bar manager created with it, so disposing it releases that manager
        /// along with the form.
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
        /// Builds the layout: a tab control holds the base fields and six grids. The two
        /// third-party account tabs start with PageVisible false and appear only through the
        /// payment checks. A new record starts with every cargo type ticked, and S and R ticked in
        /// both payment boxes. Every grid routes Delete to gridControl_ProcessGridKey; only the
        /// area grid accepts drops and Ctrl+V.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            RegexContext regexContext1 = new RegexContext();
            RegexContext regexContext2 = new RegexContext();
            RegexContext regexContext3 = new RegexContext();
            RegexContext regexContext4 = new RegexContext();
            RegexContext regexContext5 = new RegexContext();
            RegexContext regexContext6 = new RegexContext();
            RegexContext regexContext7 = new RegexContext();
            RegexContext regexContext8 = new RegexContext();
            RegexContext regexContext9 = new RegexContext();
            layoutControl2 = new LayoutControl();
            txtbill_duty_paymenttype = new CheckedListBoxControl();
            txtweight_max = new UserSpinEdit();
            txtweight_min = new UserSpinEdit();
            txtdeclared_value_max = new UserSpinEdit();
            txtdeclared_value_min = new UserSpinEdit();
            txtbill_paymenttype = new CheckedListBoxControl();
            txtcargo_type = new CheckedListBoxControl();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            btnAdd = new BarButtonItem();
            standaloneBarDockControl2 = new StandaloneBarDockControl();
            bar1 = new Bar();
            btnDutyAdd = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            btnCountryAdd = new BarButtonItem();
            userDXValidateExtender1 = new UserDXValidateExtender();
            btnOk = new SimpleButton();
            layoutControl1 = new LayoutControl();
            btnCancel = new SimpleButton();
            xtraTabControl1 = new XtraTabControl();
            tbBaseInfo = new XtraTabPage();
            tbchannels = new XtraTabPage();
            dgvchannel = new GridControl();
            gridView3 = new GridView();
            gridColumn8 = new GridColumn();
            rigchannel_name = new RepositoryItemCustomGridLookUpEdit();
            customGridView5 = new CustomGridView();
            gridColumn10 = new GridColumn();
            tbArea = new XtraTabPage();
            dgvAreas = new GridControl();
            gvArea = new GridView();
            gridColumn1 = new GridColumn();
            rigcountry_code = new RepositoryItemCustomGridLookUpEdit();
            repositoryItemCustomGridLookUpEdit1View = new CustomGridView();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gccountry_name = new GridColumn();
            npMain = new DevExpress.Utils.Frames.NotePanel8_1();
            tbdg_content = new XtraTabPage();
            dgvdg_content = new GridControl();
            gridView1 = new GridView();
            gridColumn6 = new GridColumn();
            rigdg_content = new RepositoryItemCustomGridLookUpEdit();
            customGridView3 = new CustomGridView();
            gridColumn7 = new GridColumn();
            tbcontent = new XtraTabPage();
            dgvcontent = new GridControl();
            gridView2 = new GridView();
            gridColumn9 = new GridColumn();
            tbBillThirdPartyAccount = new XtraTabPage();
            dgvbillThirdPary = new GridControl();
            gridView4 = new GridView();
            gridColumn3 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            repositoryItemCustomGridLookUpEdit1 = new RepositoryItemCustomGridLookUpEdit();
            customGridView6 = new CustomGridView();
            gridColumn11 = new GridColumn();
            gridColumn16 = new GridColumn();
            tbDutyThirdPartyAccount = new XtraTabPage();
            dgvDutyAccount = new GridControl();
            gridView5 = new GridView();
            gridColumn20 = new GridColumn();
            gridColumn21 = new GridColumn();
            gridColumn22 = new GridColumn();
            gridColumn23 = new GridColumn();
            repositoryItemCustomGridLookUpEdit2 = new RepositoryItemCustomGridLookUpEdit();
            customGridView2 = new CustomGridView();
            gridColumn24 = new GridColumn();
            gridColumn25 = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            bar3 = new Bar();
            ((ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)(txtbill_duty_paymenttype)).BeginInit();
            ((ISupportInitialize)(txtweight_max.Properties)).BeginInit();
            ((ISupportInitialize)(txtweight_min.Properties)).BeginInit();
            ((ISupportInitialize)(txtdeclared_value_max.Properties)).BeginInit();
            ((ISupportInitialize)(txtdeclared_value_min.Properties)).BeginInit();
            ((ISupportInitialize)(txtbill_paymenttype)).BeginInit();
            ((ISupportInitialize)(txtcargo_type)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(barManager1)).BeginInit();
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            tbBaseInfo.SuspendLayout();
            tbchannels.SuspendLayout();
            ((ISupportInitialize)(dgvchannel)).BeginInit();
            ((ISupportInitialize)(gridView3)).BeginInit();
            ((ISupportInitialize)(rigchannel_name)).BeginInit();
            ((ISupportInitialize)(customGridView5)).BeginInit();
            tbArea.SuspendLayout();
            ((ISupportInitialize)(dgvAreas)).BeginInit();
            ((ISupportInitialize)(gvArea)).BeginInit();
            ((ISupportInitialize)(rigcountry_code)).BeginInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit1View)).BeginInit();
            tbdg_content.SuspendLayout();
            ((ISupportInitialize)(dgvdg_content)).BeginInit();
            ((ISupportInitialize)(gridView1)).BeginInit();
            ((ISupportInitialize)(rigdg_content)).BeginInit();
            ((ISupportInitialize)(customGridView3)).BeginInit();
            tbcontent.SuspendLayout();
            ((ISupportInitialize)(dgvcontent)).BeginInit();
            ((ISupportInitialize)(gridView2)).BeginInit();
            tbBillThirdPartyAccount.SuspendLayout();
            ((ISupportInitialize)(dgvbillThirdPary)).BeginInit();
            ((ISupportInitialize)(gridView4)).BeginInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(customGridView6)).BeginInit();
            tbDutyThirdPartyAccount.SuspendLayout();
            ((ISupportInitialize)(dgvDutyAccount)).BeginInit();
            ((ISupportInitialize)(gridView5)).BeginInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit2)).BeginInit();
            ((ISupportInitialize)(customGridView2)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtbill_duty_paymenttype);
            layoutControl2.Controls.Add(txtweight_max);
            layoutControl2.Controls.Add(txtweight_min);
            layoutControl2.Controls.Add(txtdeclared_value_max);
            layoutControl2.Controls.Add(txtdeclared_value_min);
            layoutControl2.Controls.Add(txtbill_paymenttype);
            layoutControl2.Controls.Add(txtcargo_type);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(584, 343);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtbill_duty_paymenttype
            // 
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtbill_duty_paymenttype, regexContext1);
            txtbill_duty_paymenttype.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("S", "预付", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("R", "到付", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("T", "第三方")});
            txtbill_duty_paymenttype.Location = new Point(87, 60);
            txtbill_duty_paymenttype.MultiColumn = true;
            txtbill_duty_paymenttype.Name = "txtbill_duty_paymenttype";
            txtbill_duty_paymenttype.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            txtbill_duty_paymenttype.Size = new Size(485, 20);
            txtbill_duty_paymenttype.StyleController = layoutControl2;
            txtbill_duty_paymenttype.TabIndex = 24;
            txtbill_duty_paymenttype.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(txtbill_duty_paymenttype_ItemCheck);
            // 
            // txtweight_max
            // 
            txtweight_max.EditValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtweight_max, regexContext2);
            txtweight_max.Location = new Point(369, 108);
            txtweight_max.Name = "txtweight_max";
            txtweight_max.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtweight_max.Properties.MaxValue = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            txtweight_max.Size = new Size(203, 20);
            txtweight_max.StyleController = layoutControl2;
            txtweight_max.TabIndex = 19;
            // 
            // txtweight_min
            // 
            txtweight_min.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtweight_min, regexContext3);
            txtweight_min.Location = new Point(87, 108);
            txtweight_min.Name = "txtweight_min";
            txtweight_min.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtweight_min.Properties.MaxValue = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            txtweight_min.Size = new Size(203, 20);
            txtweight_min.StyleController = layoutControl2;
            txtweight_min.TabIndex = 18;
            // 
            // txtdeclared_value_max
            // 
            txtdeclared_value_max.EditValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtdeclared_value_max, regexContext4);
            txtdeclared_value_max.Location = new Point(369, 84);
            txtdeclared_value_max.Name = "txtdeclared_value_max";
            txtdeclared_value_max.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtdeclared_value_max.Properties.MaxValue = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            txtdeclared_value_max.Size = new Size(203, 20);
            txtdeclared_value_max.StyleController = layoutControl2;
            txtdeclared_value_max.TabIndex = 17;
            // 
            // txtdeclared_value_min
            // 
            txtdeclared_value_min.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtdeclared_value_min, regexContext5);
            txtdeclared_value_min.Location = new Point(87, 84);
            txtdeclared_value_min.Name = "txtdeclared_value_min";
            txtdeclared_value_min.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtdeclared_value_min.Properties.MaxValue = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            txtdeclared_value_min.Size = new Size(203, 20);
            txtdeclared_value_min.StyleController = layoutControl2;
            txtdeclared_value_min.TabIndex = 16;
            // 
            // txtbill_paymenttype
            // 
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtbill_paymenttype, regexContext6);
            txtbill_paymenttype.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("S", "预付", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("R", "到付", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("T", "第三方")});
            txtbill_paymenttype.Location = new Point(87, 36);
            txtbill_paymenttype.MultiColumn = true;
            txtbill_paymenttype.Name = "txtbill_paymenttype";
            txtbill_paymenttype.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            txtbill_paymenttype.Size = new Size(485, 20);
            txtbill_paymenttype.StyleController = layoutControl2;
            txtbill_paymenttype.TabIndex = 14;
            txtbill_paymenttype.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(txtbill_paymenttype_ItemCheck);
            // 
            // txtcargo_type
            // 
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(txtcargo_type, regexContext7);
            txtcargo_type.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "文件", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "包裹", CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "防水袋", CheckState.Checked)});
            txtcargo_type.Location = new Point(87, 12);
            txtcargo_type.MultiColumn = true;
            txtcargo_type.Name = "txtcargo_type";
            txtcargo_type.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            txtcargo_type.Size = new Size(485, 20);
            txtcargo_type.StyleController = layoutControl2;
            txtcargo_type.TabIndex = 13;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem4,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem5,
            layoutControlItem9,
            layoutControlItem12,
            emptySpaceItem1});
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new Size(584, 343);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtcargo_type;
            layoutControlItem1.CustomizationFormText = "包裹类型";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(0, 24);
            layoutControlItem1.MinSize = new Size(129, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(564, 24);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "包裹类型";
            layoutControlItem1.TextSize = new Size(72, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtbill_paymenttype;
            layoutControlItem4.CustomizationFormText = "运费支付方式";
            layoutControlItem4.Location = new Point(0, 24);
            layoutControlItem4.MaxSize = new Size(0, 24);
            layoutControlItem4.MinSize = new Size(129, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(564, 24);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "运费支付方式";
            layoutControlItem4.TextSize = new Size(72, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtdeclared_value_min;
            layoutControlItem6.CustomizationFormText = "申报价值";
            layoutControlItem6.Location = new Point(0, 72);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(282, 24);
            layoutControlItem6.Text = "申报价值";
            layoutControlItem6.TextSize = new Size(72, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtdeclared_value_max;
            layoutControlItem7.CustomizationFormText = "至";
            layoutControlItem7.Location = new Point(282, 72);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(282, 24);
            layoutControlItem7.Text = "至";
            layoutControlItem7.TextSize = new Size(72, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtweight_min;
            layoutControlItem5.CustomizationFormText = "重量";
            layoutControlItem5.Location = new Point(0, 96);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(282, 24);
            layoutControlItem5.Text = "重量";
            layoutControlItem5.TextSize = new Size(72, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtweight_max;
            layoutControlItem9.CustomizationFormText = "至";
            layoutControlItem9.Location = new Point(282, 96);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(282, 24);
            layoutControlItem9.Text = "至";
            layoutControlItem9.TextSize = new Size(72, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtbill_duty_paymenttype;
            layoutControlItem12.CustomizationFormText = "关税支付方式";
            layoutControlItem12.Location = new Point(0, 48);
            layoutControlItem12.MaxSize = new Size(0, 24);
            layoutControlItem12.MinSize = new Size(129, 24);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(564, 24);
            layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem12.Text = "关税支付方式";
            layoutControlItem12.TextSize = new Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 120);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(564, 203);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
            bar2,
            bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl2);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
            btnCountryAdd,
            btnAdd,
            btnDutyAdd});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 3";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Standalone;
            bar2.FloatLocation = new Point(396, 272);
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnAdd, BarItemPaintStyle.CaptionGlyph)});
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl2;
            bar2.Text = "Custom 3";
            // 
            // btnAdd
            // 
            btnAdd.Caption = "添加";
            btnAdd.Id = 2;
            btnAdd.ImageOptions.Image = global::xml.Properties.Resources.add;
            btnAdd.Name = "btnAdd";
            btnAdd.ItemClick += new ItemClickEventHandler(btnAdd_ItemClick);
            // 
            // standaloneBarDockControl2
            // 
            standaloneBarDockControl2.CausesValidation = false;
            standaloneBarDockControl2.Dock = DockStyle.Top;
            standaloneBarDockControl2.Location = new Point(0, 0);
            standaloneBarDockControl2.Manager = barManager1;
            standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            standaloneBarDockControl2.Size = new Size(584, 23);
            standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // bar1
            // 
            bar1.BarName = "Custom 4";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(609, 235);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnDutyAdd, BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            bar1.Text = "Custom 4";
            // 
            // btnDutyAdd
            // 
            btnDutyAdd.Caption = "添加";
            btnDutyAdd.Id = 3;
            btnDutyAdd.ImageOptions.Image = global::xml.Properties.Resources.add;
            btnDutyAdd.Name = "btnDutyAdd";
            btnDutyAdd.ItemClick += new ItemClickEventHandler(btnDutyAdd_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.AutoSize = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = DockStyle.Top;
            standaloneBarDockControl1.Location = new Point(0, 0);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Margin = new System.Windows.Forms.Padding(0);
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new Size(584, 31);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(614, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 422);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(614, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 422);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(614, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 422);
            // 
            // btnCountryAdd
            // 
            btnCountryAdd.Caption = "添加";
            btnCountryAdd.Id = 0;
            btnCountryAdd.Name = "btnCountryAdd";
            // 
            // btnOk
            // 
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(btnOk, regexContext8);
            btnOk.Location = new Point(394, 388);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(102, 22);
            btnOk.StyleController = layoutControl1;
            btnOk.TabIndex = 6;
            btnOk.Text = "确定";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOk);
            layoutControl1.Controls.Add(xtraTabControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(614, 422);
            layoutControl1.TabIndex = 7;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = default(ValidateShowMethod);
            userDXValidateExtender1.SetError(btnCancel, regexContext9);
            btnCancel.Location = new Point(500, 388);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(102, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 8;
            btnCancel.Text = "取消";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new Point(12, 12);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tbBaseInfo;
            xtraTabControl1.Size = new Size(590, 372);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            tbBaseInfo,
            tbchannels,
            tbArea,
            tbdg_content,
            tbcontent,
            tbBillThirdPartyAccount,
            tbDutyThirdPartyAccount});
            // 
            // tbBaseInfo
            // 
            tbBaseInfo.Controls.Add(layoutControl2);
            tbBaseInfo.Name = "tbBaseInfo";
            tbBaseInfo.Size = new Size(584, 343);
            tbBaseInfo.Text = "基本信息";
            // 
            // tbchannels
            // 
            tbchannels.Controls.Add(dgvchannel);
            tbchannels.Name = "tbchannels";
            tbchannels.Size = new Size(584, 343);
            tbchannels.Text = "渠道";
            // 
            // dgvchannel
            // 
            dgvchannel.Cursor = Cursors.Default;
            dgvchannel.Dock = DockStyle.Fill;
            dgvchannel.Location = new Point(0, 0);
            dgvchannel.MainView = gridView3;
            dgvchannel.Name = "dgvchannel";
            dgvchannel.RepositoryItems.AddRange(new RepositoryItem[] {
            rigchannel_name});
            dgvchannel.Size = new Size(584, 343);
            dgvchannel.TabIndex = 10;
            dgvchannel.ViewCollection.AddRange(new BaseView[] {
            gridView3});
            dgvchannel.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new GridColumn[] {
            gridColumn8});
            gridView3.GridControl = dgvchannel;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView3.OptionsNavigation.AutoFocusNewRow = true;
            gridView3.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "渠道名";
            gridColumn8.ColumnEdit = rigchannel_name;
            gridColumn8.FieldName = "channel_code";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 0;
            gridColumn8.Width = 99;
            // 
            // rigchannel_name
            // 
            rigchannel_name.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rigchannel_name.AutoHeight = false;
            rigchannel_name.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            rigchannel_name.ImmediatePopup = true;
            rigchannel_name.Name = "rigchannel_name";
            rigchannel_name.NullText = "";
            rigchannel_name.PopupView = customGridView5;
            rigchannel_name.ShowFooter = false;
            rigchannel_name.TextEditStyle = TextEditStyles.Standard;
            // 
            // customGridView5
            // 
            customGridView5.Columns.AddRange(new GridColumn[] {
            gridColumn10});
            customGridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            customGridView5.Name = "customGridView5";
            customGridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "渠道名";
            gridColumn10.FieldName = "channel_name";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 0;
            // 
            // tbArea
            // 
            tbArea.Controls.Add(dgvAreas);
            tbArea.Controls.Add(npMain);
            tbArea.Name = "tbArea";
            tbArea.Size = new Size(584, 343);
            tbArea.Text = "目的地";
            // 
            // dgvAreas
            // 
            dgvAreas.AllowDrop = true;
            dgvAreas.Cursor = Cursors.Default;
            dgvAreas.Dock = DockStyle.Fill;
            dgvAreas.Location = new Point(0, 0);
            dgvAreas.MainView = gvArea;
            dgvAreas.Name = "dgvAreas";
            dgvAreas.RepositoryItems.AddRange(new RepositoryItem[] {
            rigcountry_code});
            dgvAreas.Size = new Size(584, 310);
            dgvAreas.TabIndex = 9;
            dgvAreas.ViewCollection.AddRange(new BaseView[] {
            gvArea});
            dgvAreas.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            dgvAreas.DragDrop += new DragEventHandler(dgvAreas_DragDrop);
            dgvAreas.DragEnter += new DragEventHandler(dgvAreas_DragEnter);
            dgvAreas.KeyUp += new KeyEventHandler(dgvAreas_KeyUp);
            // 
            // gvArea
            // 
            gvArea.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gccountry_name});
            gvArea.GridControl = dgvAreas;
            gvArea.Name = "gvArea";
            gvArea.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvArea.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvArea.OptionsNavigation.AutoFocusNewRow = true;
            gvArea.OptionsSelection.MultiSelect = true;
            gvArea.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvArea.OptionsView.ShowGroupPanel = false;
            gvArea.CellValueChanged += new CellValueChangedEventHandler(gvArea_CellValueChanged);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "国家代码";
            gridColumn1.ColumnEdit = rigcountry_code;
            gridColumn1.FieldName = "country_code";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 99;
            // 
            // rigcountry_code
            // 
            rigcountry_code.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rigcountry_code.AutoHeight = false;
            rigcountry_code.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            rigcountry_code.ImmediatePopup = true;
            rigcountry_code.Name = "rigcountry_code";
            rigcountry_code.NullText = "";
            rigcountry_code.PopupView = repositoryItemCustomGridLookUpEdit1View;
            rigcountry_code.ShowFooter = false;
            rigcountry_code.TextEditStyle = TextEditStyles.Standard;
            // 
            // repositoryItemCustomGridLookUpEdit1View
            // 
            repositoryItemCustomGridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            gridColumn4,
            gridColumn5});
            repositoryItemCustomGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            repositoryItemCustomGridLookUpEdit1View.Name = "repositoryItemCustomGridLookUpEdit1View";
            repositoryItemCustomGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemCustomGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "二字码";
            gridColumn4.FieldName = "ccode";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "国家名";
            gridColumn5.FieldName = "carea";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 1;
            // 
            // gccountry_name
            // 
            gccountry_name.Caption = "国家名";
            gccountry_name.FieldName = "country_name";
            gccountry_name.Name = "gccountry_name";
            gccountry_name.OptionsColumn.AllowEdit = false;
            gccountry_name.Visible = true;
            gccountry_name.VisibleIndex = 1;
            gccountry_name.Width = 91;
            // 
            // npMain
            // 
            npMain.BorderStyle = BorderStyles.Default;
            npMain.Dock = DockStyle.Bottom;
            npMain.Location = new Point(0, 310);
            npMain.MaxRows = 10;
            npMain.Name = "npMain";
            npMain.Size = new Size(584, 33);
            npMain.TabIndex = 11;
            npMain.TabStop = false;
            npMain.Text = "可复制Excel中的二字码列在列表不可编辑区域粘贴，或鼠标拖动Excel文件进来。";
            // 
            // tbdg_content
            // 
            tbdg_content.Controls.Add(dgvdg_content);
            tbdg_content.Name = "tbdg_content";
            tbdg_content.Size = new Size(584, 343);
            tbdg_content.Text = "电池";
            // 
            // dgvdg_content
            // 
            dgvdg_content.Cursor = Cursors.Default;
            dgvdg_content.Dock = DockStyle.Fill;
            dgvdg_content.Location = new Point(0, 0);
            dgvdg_content.MainView = gridView1;
            dgvdg_content.Name = "dgvdg_content";
            dgvdg_content.RepositoryItems.AddRange(new RepositoryItem[] {
            rigdg_content});
            dgvdg_content.Size = new Size(584, 343);
            dgvdg_content.TabIndex = 10;
            dgvdg_content.ViewCollection.AddRange(new BaseView[] {
            gridView1});
            dgvdg_content.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
            gridColumn6});
            gridView1.GridControl = dgvdg_content;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "电池类型";
            gridColumn6.ColumnEdit = rigdg_content;
            gridColumn6.FieldName = "dg_content_id";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 0;
            gridColumn6.Width = 99;
            // 
            // rigdg_content
            // 
            rigdg_content.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rigdg_content.AutoHeight = false;
            rigdg_content.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            rigdg_content.ImmediatePopup = true;
            rigdg_content.Name = "rigdg_content";
            rigdg_content.NullText = "";
            rigdg_content.PopupView = customGridView3;
            rigdg_content.ShowFooter = false;
            rigdg_content.TextEditStyle = TextEditStyles.Standard;
            // 
            // customGridView3
            // 
            customGridView3.Columns.AddRange(new GridColumn[] {
            gridColumn7});
            customGridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            customGridView3.Name = "customGridView3";
            customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "电池类型";
            gridColumn7.FieldName = "type";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            // 
            // tbcontent
            // 
            tbcontent.Controls.Add(dgvcontent);
            tbcontent.Name = "tbcontent";
            tbcontent.Size = new Size(584, 343);
            tbcontent.Text = "物品";
            // 
            // dgvcontent
            // 
            dgvcontent.Cursor = Cursors.Default;
            dgvcontent.Dock = DockStyle.Fill;
            dgvcontent.Location = new Point(0, 0);
            dgvcontent.MainView = gridView2;
            dgvcontent.Name = "dgvcontent";
            dgvcontent.Size = new Size(584, 343);
            dgvcontent.TabIndex = 11;
            dgvcontent.ViewCollection.AddRange(new BaseView[] {
            gridView2});
            dgvcontent.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] {
            gridColumn9});
            gridView2.GridControl = dgvcontent;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsNavigation.AutoFocusNewRow = true;
            gridView2.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "物品";
            gridColumn9.FieldName = "contents";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            gridColumn9.Width = 99;
            // 
            // tbBillThirdPartyAccount
            // 
            tbBillThirdPartyAccount.Controls.Add(dgvbillThirdPary);
            tbBillThirdPartyAccount.Controls.Add(standaloneBarDockControl2);
            tbBillThirdPartyAccount.Name = "tbBillThirdPartyAccount";
            tbBillThirdPartyAccount.PageVisible = false;
            tbBillThirdPartyAccount.Size = new Size(584, 343);
            tbBillThirdPartyAccount.Text = "运费第三方";
            // 
            // dgvbillThirdPary
            // 
            dgvbillThirdPary.Cursor = Cursors.Default;
            dgvbillThirdPary.Dock = DockStyle.Fill;
            dgvbillThirdPary.Location = new Point(0, 23);
            dgvbillThirdPary.MainView = gridView4;
            dgvbillThirdPary.Name = "dgvbillThirdPary";
            dgvbillThirdPary.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemCustomGridLookUpEdit1});
            dgvbillThirdPary.Size = new Size(584, 320);
            dgvbillThirdPary.TabIndex = 13;
            dgvbillThirdPary.ViewCollection.AddRange(new BaseView[] {
            gridView4});
            dgvbillThirdPary.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new GridColumn[] {
            gridColumn3,
            gridColumn17,
            gridColumn18,
            gridColumn19});
            gridView4.GridControl = dgvbillThirdPary;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsNavigation.AutoFocusNewRow = true;
            gridView4.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "第三方账号";
            gridColumn3.FieldName = "account";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 99;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "公司名";
            gridColumn17.FieldName = "companyname";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "国家代码";
            gridColumn18.FieldName = "countrycode";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 2;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "邮编";
            gridColumn19.FieldName = "zipcode";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 3;
            // 
            // repositoryItemCustomGridLookUpEdit1
            // 
            repositoryItemCustomGridLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemCustomGridLookUpEdit1.AutoHeight = false;
            repositoryItemCustomGridLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            repositoryItemCustomGridLookUpEdit1.ImmediatePopup = true;
            repositoryItemCustomGridLookUpEdit1.Name = "repositoryItemCustomGridLookUpEdit1";
            repositoryItemCustomGridLookUpEdit1.NullText = "";
            repositoryItemCustomGridLookUpEdit1.PopupView = customGridView6;
            repositoryItemCustomGridLookUpEdit1.ShowFooter = false;
            repositoryItemCustomGridLookUpEdit1.TextEditStyle = TextEditStyles.Standard;
            // 
            // customGridView6
            // 
            customGridView6.Columns.AddRange(new GridColumn[] {
            gridColumn11,
            gridColumn16});
            customGridView6.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            customGridView6.Name = "customGridView6";
            customGridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "快递系统账号";
            gridColumn11.FieldName = "caccount";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "客户名";
            gridColumn16.FieldName = "cunitname";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 1;
            // 
            // tbDutyThirdPartyAccount
            // 
            tbDutyThirdPartyAccount.Controls.Add(dgvDutyAccount);
            tbDutyThirdPartyAccount.Controls.Add(standaloneBarDockControl1);
            tbDutyThirdPartyAccount.Name = "tbDutyThirdPartyAccount";
            tbDutyThirdPartyAccount.PageVisible = false;
            tbDutyThirdPartyAccount.Size = new Size(584, 343);
            tbDutyThirdPartyAccount.Text = "关税第三方";
            // 
            // dgvDutyAccount
            // 
            dgvDutyAccount.Cursor = Cursors.Default;
            dgvDutyAccount.Dock = DockStyle.Fill;
            dgvDutyAccount.Location = new Point(0, 31);
            dgvDutyAccount.MainView = gridView5;
            dgvDutyAccount.Name = "dgvDutyAccount";
            dgvDutyAccount.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemCustomGridLookUpEdit2});
            dgvDutyAccount.Size = new Size(584, 312);
            dgvDutyAccount.TabIndex = 14;
            dgvDutyAccount.ViewCollection.AddRange(new BaseView[] {
            gridView5});
            dgvDutyAccount.ProcessGridKey += new KeyEventHandler(gridControl_ProcessGridKey);
            // 
            // gridView5
            // 
            gridView5.Columns.AddRange(new GridColumn[] {
            gridColumn20,
            gridColumn21,
            gridColumn22,
            gridColumn23});
            gridView5.GridControl = dgvDutyAccount;
            gridView5.Name = "gridView5";
            gridView5.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView5.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView5.OptionsBehavior.Editable = false;
            gridView5.OptionsNavigation.AutoFocusNewRow = true;
            gridView5.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "第三方账号";
            gridColumn20.FieldName = "account";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 0;
            gridColumn20.Width = 99;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "公司名";
            gridColumn21.FieldName = "companyname";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 1;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "国家代码";
            gridColumn22.FieldName = "countrycode";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 2;
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "邮编";
            gridColumn23.FieldName = "zipcode";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 3;
            // 
            // repositoryItemCustomGridLookUpEdit2
            // 
            repositoryItemCustomGridLookUpEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemCustomGridLookUpEdit2.AutoHeight = false;
            repositoryItemCustomGridLookUpEdit2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            repositoryItemCustomGridLookUpEdit2.ImmediatePopup = true;
            repositoryItemCustomGridLookUpEdit2.Name = "repositoryItemCustomGridLookUpEdit2";
            repositoryItemCustomGridLookUpEdit2.NullText = "";
            repositoryItemCustomGridLookUpEdit2.PopupView = customGridView2;
            repositoryItemCustomGridLookUpEdit2.ShowFooter = false;
            repositoryItemCustomGridLookUpEdit2.TextEditStyle = TextEditStyles.Standard;
            // 
            // customGridView2
            // 
            customGridView2.Columns.AddRange(new GridColumn[] {
            gridColumn24,
            gridColumn25});
            customGridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            customGridView2.Name = "customGridView2";
            customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "快递系统账号";
            gridColumn24.FieldName = "caccount";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 0;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "客户名";
            gridColumn25.FieldName = "cunitname";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem13,
            layoutControlItem3,
            emptySpaceItem2});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(614, 422);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = xtraTabControl1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(594, 376);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = btnOk;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new Point(382, 376);
            layoutControlItem13.MaxSize = new Size(106, 26);
            layoutControlItem13.MinSize = new Size(106, 26);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(106, 26);
            layoutControlItem13.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnCancel;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(488, 376);
            layoutControlItem3.MaxSize = new Size(106, 26);
            layoutControlItem3.MinSize = new Size(106, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(106, 26);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 376);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(382, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // bar3
            // 
            bar3.BarName = "Custom 3";
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Standalone;
            bar3.FloatLocation = new Point(396, 272);
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnAdd, BarItemPaintStyle.CaptionGlyph)});
            bar3.OptionsBar.DisableClose = true;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawBorder = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.MultiLine = true;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.StandaloneBarDockControl = standaloneBarDockControl2;
            bar3.Text = "Custom 3";
            // 
            // frmProductChannelEdit
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(614, 422);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "frmProductChannelEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "编辑出货渠道选择";
            KeyDown += new KeyEventHandler(frmProductChannelEdit_KeyDown);
            ((ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(txtbill_duty_paymenttype)).EndInit();
            ((ISupportInitialize)(txtweight_max.Properties)).EndInit();
            ((ISupportInitialize)(txtweight_min.Properties)).EndInit();
            ((ISupportInitialize)(txtdeclared_value_max.Properties)).EndInit();
            ((ISupportInitialize)(txtdeclared_value_min.Properties)).EndInit();
            ((ISupportInitialize)(txtbill_paymenttype)).EndInit();
            ((ISupportInitialize)(txtcargo_type)).EndInit();
            ((ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem4)).EndInit();
            ((ISupportInitialize)(layoutControlItem6)).EndInit();
            ((ISupportInitialize)(layoutControlItem7)).EndInit();
            ((ISupportInitialize)(layoutControlItem5)).EndInit();
            ((ISupportInitialize)(layoutControlItem9)).EndInit();
            ((ISupportInitialize)(layoutControlItem12)).EndInit();
            ((ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(barManager1)).EndInit();
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tbBaseInfo.ResumeLayout(false);
            tbchannels.ResumeLayout(false);
            ((ISupportInitialize)(dgvchannel)).EndInit();
            ((ISupportInitialize)(gridView3)).EndInit();
            ((ISupportInitialize)(rigchannel_name)).EndInit();
            ((ISupportInitialize)(customGridView5)).EndInit();
            tbArea.ResumeLayout(false);
            ((ISupportInitialize)(dgvAreas)).EndInit();
            ((ISupportInitialize)(gvArea)).EndInit();
            ((ISupportInitialize)(rigcountry_code)).EndInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit1View)).EndInit();
            tbdg_content.ResumeLayout(false);
            ((ISupportInitialize)(dgvdg_content)).EndInit();
            ((ISupportInitialize)(gridView1)).EndInit();
            ((ISupportInitialize)(rigdg_content)).EndInit();
            ((ISupportInitialize)(customGridView3)).EndInit();
            tbcontent.ResumeLayout(false);
            ((ISupportInitialize)(dgvcontent)).EndInit();
            ((ISupportInitialize)(gridView2)).EndInit();
            tbBillThirdPartyAccount.ResumeLayout(false);
            ((ISupportInitialize)(dgvbillThirdPary)).EndInit();
            ((ISupportInitialize)(gridView4)).EndInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit1)).EndInit();
            ((ISupportInitialize)(customGridView6)).EndInit();
            tbDutyThirdPartyAccount.ResumeLayout(false);
            tbDutyThirdPartyAccount.PerformLayout();
            ((ISupportInitialize)(dgvDutyAccount)).EndInit();
            ((ISupportInitialize)(gridView5)).EndInit();
            ((ISupportInitialize)(repositoryItemCustomGridLookUpEdit2)).EndInit();
            ((ISupportInitialize)(customGridView2)).EndInit();
            ((ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(layoutControlItem2)).EndInit();
            ((ISupportInitialize)(layoutControlItem13)).EndInit();
            ((ISupportInitialize)(layoutControlItem3)).EndInit();
            ((ISupportInitialize)(emptySpaceItem2)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// The constructor adds the custom third-party rule to this extender, and btnOk_Click reads
        /// Validated and its custom errors from it.
        /// </summary>
        private UserDXValidateExtender userDXValidateExtender1;
        private CheckedListBoxControl txtcargo_type;
        private LayoutControlItem layoutControlItem1;
        private CheckedListBoxControl txtbill_paymenttype;
        private LayoutControlItem layoutControlItem4;
        private UserSpinEdit txtdeclared_value_max;
        private UserSpinEdit txtdeclared_value_min;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private UserSpinEdit txtweight_max;
        private UserSpinEdit txtweight_min;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private CheckedListBoxControl txtbill_duty_paymenttype;
        private LayoutControlItem layoutControlItem12;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tbBaseInfo;
        private XtraTabPage tbArea;
        private XtraTabPage tbcontent;
        private SimpleButton btnOk;
        private LayoutControl layoutControl1;
        private SimpleButton btnCancel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabPage tbdg_content;
        private BarManager barManager1;
        private BarButtonItem btnCountryAdd;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl dgvAreas;
        private GridView gvArea;
        private GridColumn gridColumn1;
        private GridColumn gccountry_name;
        /// <summary>
        /// Its DataSource is the country list that gvArea_CellValueChanged, AddCountry and
        /// dgvAreas_DragDrop all resolve codes against.
        /// </summary>
        private RepositoryItemCustomGridLookUpEdit rigcountry_code;
        private CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridControl dgvdg_content;
        private GridView gridView1;
        private GridColumn gridColumn6;
        private RepositoryItemCustomGridLookUpEdit rigdg_content;
        private CustomGridView customGridView3;
        private GridColumn gridColumn7;
        private GridControl dgvcontent;
        private GridView gridView2;
        private GridColumn gridColumn9;
        private XtraTabPage tbchannels;
        private GridControl dgvchannel;
        private GridView gridView3;
        private GridColumn gridColumn8;
        private RepositoryItemCustomGridLookUpEdit rigchannel_name;
        private CustomGridView customGridView5;
        private GridColumn gridColumn10;
        private DevExpress.Utils.Frames.NotePanel8_1 npMain;
        private XtraTabPage tbBillThirdPartyAccount;
        private GridControl dgvbillThirdPary;
        private GridView gridView4;
        private GridColumn gridColumn3;
        private RepositoryItemCustomGridLookUpEdit repositoryItemCustomGridLookUpEdit1;
        private CustomGridView customGridView6;
        private GridColumn gridColumn11;
        private GridColumn gridColumn16;
        private Bar bar2;
        private BarButtonItem btnAdd;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private XtraTabPage tbDutyThirdPartyAccount;
        private Bar bar1;
        private BarButtonItem btnDutyAdd;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private GridControl dgvDutyAccount;
        private GridView gridView5;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private RepositoryItemCustomGridLookUpEdit repositoryItemCustomGridLookUpEdit2;
        private CustomGridView customGridView2;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private Bar bar3;

        /// <summary>
        /// Two area rows are equal when their country_code is equal. The name plays no part, so
        /// rows that differ only in name count as duplicates.
        /// </summary>
        private class ProductComparer : IEqualityComparer<ffa_channel_select_area_dto>
        {
            /// <summary>
            /// For example, (US, United States) and (US, blank) count as equal, so Distinct in
            /// GetData keeps whichever comes first.
            /// </summary>
            public bool Equals(ffa_channel_select_area_dto x, ffa_channel_select_area_dto y)
            {
                return x.country_code == y.country_code;
            }

            /// <summary>
            /// Hashes by country_code alone, to match Equals. Rows with a null code all hash to 0
            /// and also compare equal, so Distinct keeps just one of them.
            /// </summary>
            public int GetHashCode(ffa_channel_select_area_dto product)
            {
                return product.country_code?.GetHashCode() ?? 0;
            }
        }

    }
}
