/*
 * Re-submits a batch of express shipment tasks through a service proxy and logs the outcome of
 * each one. The constructor fills an account-class combo box from the service. The confirm handler
 * then walks TaskModels in order and does the following for each task: it stamps the message
 * header, forces fixed units, and resolves an account class (cheapest-account lookup, split-order
 * lookup, or the typed name). It then loads credentials, can swap in a default sender through
 * GetShipper and can copy the old airwaybill into the first reference, before sending. Results are
 * written back onto the task and one log line goes to txt_Info, which the second button saves to a
 * text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using xml.Extension;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.WebService;
using GalvaDex.WebService.Utility;
using System.IO;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL
{
    /// <summary>
    /// Batch re-submission form for express shipments. TaskModels must be set before the confirm
    /// button is pressed. Each item's Request is changed in place and its result fields are
    /// overwritten.
    /// </summary>
    public class frmTransferEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only by the confirm handler. A null list throws NullReferenceException at the first
        /// Count access, before any item is touched.
        /// </summary>
        internal List<GalvaDex.Model.DHL.TaskModel> TaskModels { get; set; }
        /// <summary>
        /// Field initializers run before the constructor body, so the proxy already exists when
        /// LoadAclassInfo queries it.
        /// </summary>
        readonly IDHLController _dhlService =
            Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController>();
        public frmTransferEditor()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it adds items to cb_aclass.Properties,
            // which does not exist until InitializeComponent creates the combo.
            this.LoadAclassInfo();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs after the constructor
        /// has filled the combo items.
        /// </summary>
        private void Frm_TransferEditor_Load(object sender, EventArgs e)
        {
            // Index 0 is the first class returned by the service. If the service returns none,
            // index 0 is "分单选择".
            cb_aclass.SelectedIndex = 0;
        }
        /// <summary>
        /// 加载账号信息
        /// </summary>
        private void LoadAclassInfo()
        {
            // Only the dictionary's Values are shown; the keys are ignored. A null result throws
            // at .Values, and the form constructor fails with it.
            var accountClasses = _dhlService.GetAccontClassByUserId(CurrentSession.uid);

            foreach (var aclass in accountClasses.Values)
            {
                // Items hold whatever objects Values yields. The confirm handler compares the
                // combo's displayed Text, not the item object.
                cb_aclass.Properties.Items.Add(aclass);
            }
            // This is added last, so the split-order option is always present even when the user
            // has no account classes.
            cb_aclass.Properties.Items.Add("分单选择");
        }
        /// <summary>
        /// Submits every task in order, chooses the account and credentials for each, and appends
        /// progress to txt_Info.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The selector is disabled for the run and is not re-enabled in this handler.
            layoutControlItem1.Enabled = false;
            // The count is taken from TaskModels before the loop, so an empty list logs zero and
            // goes straight to the completion line.
            txt_Info.Append(string.Format("开始提交{0}条数据！", TaskModels.Count));

            // Counts from 1 and is used only for the per-item log line.
            int idx = 0;
            foreach (var taskModel in TaskModels)
            {
                idx += 1;
                taskModel.Request.TorravioAdditional.uid = CurrentSession.uid;
                // request is the same object as taskModel.Request, because GetShipper accepts it
                // with the ?. operator, so it is a reference type. Every edit made through either
                // name lands on the task.
                var request = taskModel.Request;
                // The timestamp always carries a fixed -08:00 offset, whatever the local time zone
                // is.
                request.Request.ServiceHeader.MessageTime = DateTime.Now.ToString("yyy-MM-ddTHH:mm:ss.fff-08:00", System.Globalization.CultureInfo.InvariantCulture);
                // A GUID with its dashes removed, so every request gets a new 32-character
                // reference.
                request.Request.ServiceHeader.MessageReference = System.Guid.NewGuid().ToString().Replace("-", "");

                // These fixed values override whatever the imported shipment carried, for every
                // item.
                request.Billing.ShippingPaymentType = "S";
                request.ShipmentDetails.DimensionUnit = "C";
                request.ShipmentDetails.WeightUnit = "K";
                request.ShipmentDetails.CurrencyCode = "USD";
                request.ShipmentDetails.PackageType = "EE";
                // The shipper division code is set to the country code.
                request.Shipper.DivisionCode = request.Shipper.CountryCode;

                #region 获得账号
                var account = "";
                // Read inside the loop, so each shipment runs the chosen lookup again. With the
                // system choice, items can resolve to different classes in one batch.
                var aclass = cb_aclass.Text.Trim();
                // This text must match a combo item exactly. Any other text is used as a class
                // name directly.
                if (aclass == "系统选择")
                {
                    var priceRequest = new DHLMinPriceAccountRequest();
                    // Piece weights are summed with zero as the fallback value. For example,
                    // weights "1.5" and "2" give 3.5.
                    priceRequest.Fweight = request.ShipmentDetails.Pieces.piece.Sum(p => Common.Utils.ObjToDecimal(p.Weight, decimal.Zero));
                    priceRequest.Nitemtype = request.TorravioAdditional.cargotype;
                    priceRequest.CountryCode = request.Consignee.CountryCode;
                    priceRequest.Dsysdate = DateTime.Now;
                    priceRequest.UserId = CurrentSession.uid;
                    priceRequest.Electrtype = request.TorravioAdditional.ElectriInfo;

                    // The returned Classname replaces the selector text. The class id below is
                    // therefore looked up by the cheapest account's class, not by "系统选择".
                    var minPriceAccount = _dhlService.GetMinPriceAccount(priceRequest);

                    account = minPriceAccount.AccountNumber;
                    aclass = minPriceAccount.Classname;
                    if (string.IsNullOrWhiteSpace(account))
                    {
                        XtraMessageBox.Show("账号不存在");
                        // Returning here ends the whole batch. Later shipments are not submitted
                        // and the account selector stays disabled.
                        return;
                    }

                }
                else if (aclass == "分单选择")
                {
                    // The user id is passed as a string here, while the other service calls take
                    // CurrentSession.uid directly.
                    var userid = CurrentSession.uid.ToString();
                    // The first reference's ReferenceID, as GetShipper reads it.
                    var refno = request.Reference.FirstOrDefault()?.ReferenceID;
                    // The carrier name is passed as the literal "DHL". refno is null when the
                    // shipment has no references. This lookup runs before the tracking option
                    // rewrites the first reference, so it sees the imported value.
                    var fdInfo = _dhlService.GetAccontFenDanClass(userid, refno, "DHL");

                    account = fdInfo.AccountNumber;
                    aclass = fdInfo.classname;
                    if (string.IsNullOrWhiteSpace(account))
                    {
                        XtraMessageBox.Show("账号不存在");
                        return;
                    }
                }
                else
                {
                    aclass = cb_aclass.Text.Trim();
                }
                // All three branches meet here with aclass holding a class name. An id of 0 means
                // the name is unknown, and the batch stops.
                var aclassid = _dhlService.GetAccountClassId(aclass);
                // Items already processed keep their results. The remaining items are left
                // untouched, and the selector stays disabled.
                if (aclassid == 0)
                {
                    XtraMessageBox.Show("账号类别ID不存在");
                    return;
                }
                #endregion

                #region 赋值账号信息
                // Ref is read before the tracking option overwrites the first reference, so it
                // carries the imported reference.
                var model = new DHLAccountRequest()
                {
                    CountryCode = request.Consignee.CountryCode,
                    Weight = request.ShipmentDetails.Pieces.piece.Sum(p => Common.Utils.ObjToDouble(p.Weight, 0d)),
                    classid = aclassid.ToString(),
                    cargoType = request.TorravioAdditional.cargotype.ToString(),
                    Ref = request.Reference.FirstOrDefault()?.ReferenceID
                };
                // The returned credentials overwrite the imported ones in the header. ShipperID
                // and ShipperAccountNumber both receive the same account number, which GetShipper
                // later reads.
                var accountInfo = _dhlService.GetDHLAccountInfo(model);
                request.Request.ServiceHeader.SiteID = accountInfo.SiteID;
                request.Request.ServiceHeader.Password = accountInfo.Password;
                request.ShipmentDetails.GlobalProductCode = accountInfo.GlobalProductCode;
                request.ShipmentDetails.LocalProductCode = accountInfo.LocalProductCode;
                request.Billing.ShipperAccountNumber = accountInfo.ShipperAccountNumber;
                request.Shipper.ShipperID = accountInfo.ShipperAccountNumber;
                #endregion

                #region 使用系统默认发件人
                if (chk_UseSysShipper.Checked)
                {
                    // This must come after the billing block, because GetShipper looks up the
                    // sender by request.Billing.ShipperAccountNumber. Running it earlier would query
                    // with the imported account. An exception from GetShipper is not caught here,
                    // so it leaves the handler and stops the rest of the batch.
                    taskModel.Request.Shipper = GetShipper(request);
                }
                #endregion

                #region 原单号赋值到参考号1
                if (check_Tracking.Checked)
                {
                    // Reference[0] must exist before the assignment below, because indexing an
                    // empty list throws ArgumentOutOfRangeException. A blank entry is therefore
                    // added first.
                    if (request.Reference.Count == 0)
                    {
                        request.Reference.Add(new _Reference());
                    }
                    // The old airwaybill is read here before line 167 replaces it with the new
                    // one. This runs after GetShipper, so the sender lookup sees the references as
                    // imported.
                    request.Reference[0].ReferenceID = taskModel.airwaybill;
                }
                #endregion

                #region webservice
                try
                {
                    // Error stays in place unless the service returns. Each catch below replaces
                    // it with its own state.
                    taskModel.ActionNote = ActionNoteType.Error;
                    taskModel.Request = request;
                    // The request sent here already holds every override, credential and reference
                    // change made above. Only a returned response updates the task's result
                    // fields.
                    var responseData = _dhlService.ShippingV10(taskModel.Request);
                    taskModel.ActionNote = responseData.ActionNote;
                    taskModel.cemo = responseData.cemo;
                    // If the call throws, airwaybill keeps its earlier value, because only a
                    // returned response overwrites it.
                    taskModel.airwaybill = responseData.airwaybill;
                    taskModel.labelprintID = responseData.labelprintID;
                    // A positive labelprintID is treated as success, whatever ActionNote the
                    // service returned.
                    if (taskModel.labelprintID > 0)
                    {
                        taskModel.ActionNote = ActionNoteType.Yes;
                    }
                }
                catch (System.Net.WebException web)//服务器连接错误信息
                {
                    // Catch clauses are tried in order. WebException and TimeoutException must
                    // come before the general Exception clause, or that clause would take them.
                    taskModel.ActionNote = ActionNoteType.Exception;
                    taskModel.cemo = string.Format("服务器连接失败,请稍后重试。异常信息：{0}", web.Message);
                }
                catch (TimeoutException timeout)
                {
                    // Wait marks a timeout as its own state, apart from Exception, in the log and
                    // on the task.
                    taskModel.ActionNote = ActionNoteType.Wait;
                    taskModel.cemo = string.Format("处理超时,请重试：{0}", timeout.Message);
                }
                catch (Exception ex)
                {
                    taskModel.ActionNote = ActionNoteType.Exception;
                    taskModel.cemo = string.Format("异常：{0}", ex.Message);
                }
                finally
                {
                    // This runs for every shipment, including failures, so the log has one line
                    // per item, numbered from 1.
                    txt_Info.Append(string.Format("第{0}条数据处理完成：", idx) + taskModel.ActionNote.ToString() + "---" + taskModel.cemo + (taskModel.labelprintID > 0 ? " 运单号：" + taskModel.airwaybill : ""));
                }
                #endregion
            }
            // Reached only when no item stopped the batch with a return or with an uncaught
            // exception from GetShipper.
            txt_Info.Append(string.Format("{0}条数据提交完成！", TaskModels.Count));
        }
        /// <summary>
        /// 获取系统默认发件人
        /// </summary>
        private _Shipper GetShipper(ShipmentValidateRequestAP request)
        {
            // A new _Shipper is built, so fields not assigned below keep their default values
            // instead of the imported sender's data.
            var shipper = new _Shipper();

            try
            {
                // The first and second reference IDs are passed. If either is missing, that field
                // is null.
                var mfilter = new DHLShipperCondition()
                {
                    user_id = CurrentSession.uid,
                    refno = request?.Reference?.FirstOrDefault()?.ReferenceID,
                    refno1 = request?.Reference?.Skip(1)?.FirstOrDefault()?.ReferenceID,
                    AccountNumber = request.Billing.ShipperAccountNumber,
                    Shippment_Man = request.Consignee.Contact.PersonName,
                    Shippment_Company = request.Consignee.CompanyName,
                    Shippment_CountryCode = request.Consignee.CountryCode,
                    Shippment_PostalCode = request.Consignee.PostalCode,
                    Electrtype = request.TorravioAdditional.ElectriInfo
                };

                // The filter combines the user id, the first two reference IDs, the billing
                // account chosen earlier, the consignee's name, company, country and postcode, and
                // the electric-goods info.
                var defaultShipper = _dhlService.GetDHLBatchShiper(mfilter);
                if (defaultShipper == null || string.IsNullOrWhiteSpace(defaultShipper.CompanyName))
                {
                    // The message includes the billing account number, and the exception
                    // propagates to the confirm handler uncaught.
                    throw new ApplicationException("发件人未创建,账号:" + request.Billing.ShipperAccountNumber);

                }

                // ShipperID matches the billing account that was chosen earlier.
                shipper.ShipperID = request.Billing.ShipperAccountNumber;
                shipper.CompanyName = defaultShipper.CompanyName;
                shipper.CountryName = defaultShipper.CountryName;
                shipper.AddressLine1 = defaultShipper.Address1;
                // Empty strings from the record become null in the optional fields.
                shipper.AddressLine2 = string.IsNullOrEmpty(defaultShipper.Address2) ? null : defaultShipper.Address2;
                shipper.AddressLine3 = string.IsNullOrEmpty(defaultShipper.Address3) ? null : defaultShipper.Address3;
                shipper.City = string.IsNullOrEmpty(defaultShipper.City) ? null : defaultShipper.City;
                shipper.PostalCode = string.IsNullOrEmpty(defaultShipper.PostalCode) ? null : defaultShipper.PostalCode;
                // DivisionCode copies the country code, the same rule the confirm handler applies
                // to the imported shipper.
                shipper.DivisionCode = defaultShipper.CountryCode;
                shipper.CountryCode = defaultShipper.CountryCode;

                shipper.Contact.PersonName = string.IsNullOrEmpty(defaultShipper.PersonName) ? null : defaultShipper.PersonName;
                shipper.Contact.PhoneNumber = string.IsNullOrEmpty(defaultShipper.PhoneNumber) ? null : defaultShipper.PhoneNumber;
                shipper.Contact.FaxNumber = string.IsNullOrEmpty(defaultShipper.FaxNumber) ? null : defaultShipper.FaxNumber;
                // Email is always left null.
                shipper.Contact.Email = null;

                return shipper;
            }
            catch
            {
                // A bare throw rethrows and keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Writes the whole log text to the chosen file, replacing any existing content. Cancel
        /// writes nothing.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // path starts empty and has FileName appended, so it ends up equal to the chosen file
            // name.
            var path = "";
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "文本文件|*.txt";
                if (dialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                path += dialog.FileName;
            }
            // File.CreateText creates the file or truncates an existing one and writes UTF-8.
            // WriteLine adds a trailing newline. An IO error here is not caught and leaves the
            // handler.
            StreamWriter writer = File.CreateText(path);
            writer.WriteLine(txt_Info.Text);
            writer.Close();
            writer.Dispose();
        }
        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            check_Tracking = new DevExpress.XtraEditors.CheckEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            txt_Info = new DevExpress.XtraEditors.MemoEdit();
            cb_aclass = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            chk_UseSysShipper = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)check_Tracking.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Info.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cb_aclass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_UseSysShipper.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chk_UseSysShipper);
            layoutControl1.Controls.Add(check_Tracking);
            layoutControl1.Controls.Add(simpleButton2);
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(txt_Info);
            layoutControl1.Controls.Add(cb_aclass);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(660, 675);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // check_Tracking
            // 
            check_Tracking.Location = new Point(12, 36);
            check_Tracking.Name = "check_Tracking";
            check_Tracking.Properties.Caption = "原跟踪号赋值新参考号";
            check_Tracking.Size = new Size(262, 19);
            check_Tracking.StyleController = layoutControl1;
            check_Tracking.TabIndex = 8;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(12, 483);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(262, 22);
            simpleButton2.StyleController = layoutControl1;
            simpleButton2.TabIndex = 7;
            simpleButton2.Text = "导出输出信息";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(12, 420);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(262, 22);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 6;
            simpleButton1.Text = "确认";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // txt_Info
            // 
            txt_Info.Location = new Point(290, 43);
            txt_Info.Name = "txt_Info";
            txt_Info.Size = new Size(346, 608);
            txt_Info.StyleController = layoutControl1;
            txt_Info.TabIndex = 5;
            // 
            // cb_aclass
            // 
            cb_aclass.Location = new Point(63, 12);
            cb_aclass.Name = "cb_aclass";
            cb_aclass.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cb_aclass.Size = new Size(211, 20);
            cb_aclass.StyleController = layoutControl1;
            cb_aclass.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlGroup2, layoutControlItem4, layoutControlItem3, emptySpaceItem2, emptySpaceItem1, emptySpaceItem3, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(660, 675);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cb_aclass;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(266, 24);
            layoutControlItem1.Text = "服务类型";
            layoutControlItem1.TextSize = new Size(48, 14);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup2.Location = new Point(266, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(374, 655);
            layoutControlGroup2.Text = "输出信息";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txt_Info;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(350, 612);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton2;
            layoutControlItem4.Location = new Point(0, 471);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(266, 26);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton1;
            layoutControlItem3.Location = new Point(0, 408);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(266, 26);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 497);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(266, 158);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 70);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(266, 338);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(0, 434);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(266, 37);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = check_Tracking;
            layoutControlItem5.Location = new Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(266, 23);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // chk_UseSysShipper
            // 
            chk_UseSysShipper.Location = new Point(12, 59);
            chk_UseSysShipper.Name = "chk_UseSysShipper";
            chk_UseSysShipper.Properties.Caption = "使用系统默认发件人";
            chk_UseSysShipper.Size = new Size(262, 19);
            chk_UseSysShipper.StyleController = layoutControl1;
            chk_UseSysShipper.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = chk_UseSysShipper;
            layoutControlItem6.Location = new Point(0, 47);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(266, 23);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // Frm_TransferEditor
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(660, 675);
            Controls.Add(layoutControl1);
            Name = "Frm_TransferEditor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DHL服务转单";
            Load += Frm_TransferEditor_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)check_Tracking.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Info.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cb_aclass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_UseSysShipper.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Its Text, not its selected item, decides which account lookup the confirm handler runs.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_aclass;
        /// <summary>
        /// Disabled at the start of a confirm run, which locks the account selector.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Receives the start line, one line per shipment and the completion line. The export
        /// button saves its whole text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// When checked, each task's old airwaybill is written into its first reference before
        /// sending.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit check_Tracking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// When checked, each shipment's sender is replaced with the default sender returned by
        /// GetShipper.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_UseSysShipper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
