using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using xml.DHL.Controls;
using GlobalControl.ValidateExtender;
using GalvaDex.Model.DHL.dataType;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using GlobalControl;
using GalvaDex.Model.DHL.ScanImport;
using System.Threading.Tasks;
using GalvaDex.Model.DHL;
using GalvaDex.BLL.DHL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.DHL.AuditImport;
using GalvaDex.WebService.Utility;
using GlobalControl.Common;
using GalvaDex.PrintClient.DHL;
using GalvaDex.LocalSettings;
using GalvaDex.Model;
using System.Globalization;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using GalvaDex.SQLite.BLL;

namespace xml.DHL
{
    /// <summary>
    /// 海关查询界面
    /// </summary>
    public partial class frmShipmentAudit : DevExpress.XtraEditors.XtraForm
    {
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        private readonly IDHL_ScanBLL bll = Hessian.Create <IDHL_ScanBLL>();
        /// <summary>
        /// Rows bound to the grid; only touched inside Invoke/BeginInvoke so the background send
        /// never changes it off the UI thread.
        /// </summary>
        List<DhlAuditInfo> mlst_DhlAuditInfos;
        /// <summary>
        /// Every non-blank scanned number, kept for duplicate detection; it only grows and may hold
        /// the same number more than once.
        /// </summary>
        private IList<string> milst_cnums;
        /// <summary>
        /// The current shipment: filled by SetDhlShipment, shown by ShowShipment, overwritten from
        /// the editors by ReadControls and read by every request builder.
        /// </summary>
        DhlScanShipment mdhlShipment;//国际件扫描内容
        /// <summary>
        /// Counts every non-blank scan, found or not, for the status label text.
        /// </summary>
        private int mi_scanNum = 0;
        /// <summary>
        /// Sequence number for grid rows; incremented only inside the UI-thread Invoke in
        /// SubmitDHL.
        /// </summary>
        private int mi_rowNum = 0;
        IEnumerable<tb_celltype> mtb_celltypes;
        private readonly Iclient_recBLL _client_recBLL = Hessian.Create<Iclient_recBLL>();
        /// <summary>
        /// Scanned number of the shipment now on screen; SetDhlShipment reads it, so it must be set
        /// before that call.
        /// </summary>
        string mstr_cnum = "";
        readonly GalvaDex.SQLite.BLL.DHL_ESDBLL DHL_ESDbll = new GalvaDex.SQLite.BLL.DHL_ESDBLL();
        public frmShipmentAudit()
        {
            // InitializeComponent must run first because the lookups configured below are created
            // there.
            InitializeComponent();
            mlst_DhlAuditInfos = new List<DhlAuditInfo>();
            milst_cnums = new List<string>();
            mdhlShipment = new DhlScanShipment();
            mtb_celltypes = new List<tb_celltype>();
            //获取所有的cell信息
            mtb_celltypes = _dhlService.GetCellTypeList();

            // One table feeds both the country-name lookup (Col002) and the code lookup (Col001),
            // so both lists always line up row for row.
            DataTable dt = DHL_ESDbll.GetAllCountryName();
            // A blank first row lets either lookup be set back to empty. The ItemSelected handlers
            // treat an empty text as that row.
            DataRow blankRow = dt.NewRow();
            blankRow[0] = "";
            blankRow[1] = "";
            dt.Rows.InsertAt(blankRow, 0);

            cbcncountry.Properties.DataSource = dt;
            cbcncountry.Properties.DisplayMember = "Col002";
            cbcncountry.Properties.ValueMember = "Col002";

            cbcncode.Properties.DataSource = dt;
            cbcncode.Properties.DisplayMember = "Col001";
            cbcncode.Properties.ValueMember = "Col001";
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void frmShipmentAudit_Load(object sender, EventArgs e)
        {
            // A plain List raises no change events, so the grid only shows added rows after
            // RefreshGrid runs.
            gridControl1.DataSource = mlst_DhlAuditInfos;
            gridView1.OptionsSelection.MultiSelect = true;
            // Index 1 is "收件人" in the duty list, the same fallback ShowShipment and GetBilling use.
            cmb_DutyType.SelectedIndex = 1;
            txt_thirdAccount.Enabled = false;
            cargoType.SelectedIndex = 1;
        }
        /// <summary>
        /// 加载城市和邮编数据
        /// </summary>
        private void loadReCityAndPost()
        {
            // The city list depends on the code; with no code the previous city list is left as it
            // was.
            if (cbcncode.Text.Trim().Length > 0)//存在二字码
            {
                DataTable dt = DHL_ESDbll.GetCityAndPost(cbcncode.Text, "");
                // With no rows the city lookup also keeps its old data source rather than being
                // emptied.
                if (dt.Rows.Count == 0)//没找到记录
                {
                    return;
                }

                // If no returned row carries a non-blank col007 value, any postcode already typed
                // is cleared.
                if (dt.Rows.Cast<DataRow>().Where(item => item["col007"].ToString().Trim().Length > 0).FirstOrDefault() == null)
                    cbcnpostcode.Text = "";

                //城市
                txtcncity.Properties.DataSource = dt;
                txtcncity.Properties.DisplayMember = "Col005";
                txtcncity.Properties.ValueMember = "Col005";
            }
        }
        /// <summary>
        /// 扫描单号
        /// </summary>
        private void txt_cnum_KeyUp(object sender, KeyEventArgs e)
        {
            // Scanners usually end a code with Enter, so each scan is processed on the Return
            // key-up.
            if (e.KeyCode == Keys.Return)
            {
                AddcNum();
            }
        }
        private void AddcNum()
        {
            // The trimmed value is the one checked and stored; the blank test on the raw text
            // gives the same result.
            string cnum = txt_cnum.Text.Trim();
            if (!string.IsNullOrWhiteSpace(txt_cnum.Text))
            {
                // The form is cleared before the lookup, so a failed scan leaves empty editors
                // rather than the previous shipment.
                ResetControls();//重置按钮
                mi_scanNum++;
                string scaninfo = "扫描第" + mi_scanNum.ToString() + "条数据";
                // A number seen before is refused unless "允许重复扫描" is ticked. Because 1838 records
                // every attempt, a number first scanned while missing is also reported as repeated
                // on the next try.
                if (!milst_cnums.Contains(cnum) || chk_RepeatScan.Checked)
                {
                    // Only numbers the record service knows are loaded; otherwise only the label
                    // changes.
                    if (_client_recBLL.ExistsCnumByChildCnum(cnum))//是否存在此单号，存在才继续
                    {
                        mstr_cnum = cnum;
                        lbl_ScanInfo.Text = scaninfo + "单号：" + cnum;
                        SetDhlShipment();//查询数据库 赋值字段
                        ShowShipment(); //赋值控件
                    }
                    else
                    {
                        lbl_ScanInfo.Text = scaninfo + "错误:单号不存在";
                    }
                }
                else
                {
                    lbl_ScanInfo.Text = scaninfo + "错误:单号重复";
                }


                // Clearing the box readies it for the next scan; ResetControls has already put
                // focus back on it.
                txt_cnum.Text = "";
                milst_cnums.Add(cnum);
            }
        }

        /// <summary>
        /// 寄件
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            // Stops on any failing field rule (required fields, weight, third-party account) or a
            // blacklist hit.
            if (!CheckFormData())
            {
                return;
            }
            ShipmentValidateRequestAP request = new ShipmentValidateRequestAP();
            // Must run before SetFormToModel, because the request builders read mdhlShipment and
            // not the controls, apart from GetBilling's third-party account.
            ReadControls();//获取控件信息 更新scan表单值
            SetFormToModel(request); //request实体赋值
            // ErrType and subinfo come from the shipment loaded by SetDhlShipment. A flagged
            // shipment is shown as a message and never sent, even though the request was already
            // built.
            if (mdhlShipment.ErrType > 0)
            {
                XtraMessageBox.Show(mdhlShipment.subinfo,"异常提示");
                return;
            }


            var model = new TaskModel();
            request.TorravioAdditional.uid = CurrentSession.uid;
            request.TorravioAdditional.printLabel = chkprintLabel.Checked;
            model.Request = request;
            // The call runs on a thread-pool task so the form stays responsive. The model already
            // holds the request, so clearing the form on the next line does not change what is
            // sent.
            Task submitTask = new Task(() => { SubmitDHL(model); });
            submitTask.Start();
            ResetControls();
        }
        /// <summary>
        /// 验证窗口数据
        /// </summary>
        private bool CheckFormData()
        {
            // The result is the validator's overall state followed by the blacklist flag; either
            // failing returns false.
            bool bFlag = true;
            bool validFlag = false;
            validFlag = usValidate.Validated;
            bFlag = bFlag && validFlag;
            if (!bFlag)
            {
                return false;
            }
            // IsValidate null means the blacklist control has not decided yet, which is treated as
            // a pass; only true blocks the send.
            if (valCompanyBlackList2.IsValidate != null)
            {
                if ((bool)valCompanyBlackList2.IsValidate)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 发送dhl
        /// </summary>
        /// <param name="model"></param>
        private void SubmitDHL(TaskModel model)
        {
            // auditInfo is the grid row; shipment only gathers the outcome that the final
            // BeginInvoke copies onto that row.
            var auditInfo = new DhlAuditInfo();
            var shipment = new DhlScanShipment();
            try
            {
                // Invoke blocks until the row is in the grid, so the user sees "发送中" before the
                // service call starts.
                this.Invoke(new Action(() =>
                {
                auditInfo.Rownum = ++mi_rowNum;
                auditInfo.substate = "发送中";
                mlst_DhlAuditInfos.Add(auditInfo);
                // Adding and then removing the oldest once the count reaches 100 keeps at most 99
                // rows. A row dropped while still sending is updated later but no longer shown.
                if (mlst_DhlAuditInfos.Count >= 100)
                {
                    mlst_DhlAuditInfos.RemoveAt(0);
                }
                RefreshGrid();
                }));
                model.ActionNote = ActionNoteType.Running;

                // Synchronous service call on the background thread; exceptions from it fall into
                // the handlers below.
                var rs = _dhlService.ShippingV10(model.Request);
                model.ActionNote = rs.ActionNote;
                model.cemo = rs.cemo;
                model.airwaybill = rs.airwaybill;
                model.labelprintID = rs.labelprintID;
                // A positive labelprintID is the success signal. An airway bill alone does not
                // count.
                if (model.labelprintID > 0)//运单号生成成功
                {
                    shipment.substate = "成功";
                    shipment.AirwayBillNumber = model.airwaybill;
                    auditInfo.AirwayBillNumber = shipment.AirwayBillNumber;
                    if (model.labelprintID > 0 && model.Request.TorravioAdditional.printLabel)
                    {
                        // Printing is queued to the UI thread without waiting, so the task
                        // finishes while the label prints.
                        this.BeginInvoke(new Action(() => 
                        {
                            PrintDHLLB(model);////调用远程打印功能
                        }));
                    }
                }
                else
                {
                    shipment.substate = "失败";
                    // The numeric prefixes tell the failure paths apart in the grid: 200 is a
                    // service rejection, 201 a connection error, 202 a timeout and 203 any other
                    // exception.
                    shipment.subinfo = "(200)" + model.cemo;
                }
            }
            catch (WebException e)
            {
                model.ActionNote = ActionNoteType.Exception;
                model.cemo = string.Format("DHL 远端服务器连接失败。异常信息：{0}", e.Message);
                shipment.substate = "失败";
                shipment.subinfo = "(201)" + model.cemo;
                // The row's values set here are replaced by the final BeginInvoke below with the
                // same text.
                auditInfo.substate = "失败";
                auditInfo.subinfo = "(201)" + model.cemo;
            }
            catch (TimeoutException e)
            {
                model.ActionNote = ActionNoteType.TimeoutException;
                model.cemo = string.Format("处理超时,请重试：{0}", e.Message);
                shipment.substate = "失败";
                shipment.subinfo = "(202)" + model.cemo;
            }
            catch (Exception e)
            {
                model.ActionNote = ActionNoteType.Exception;
                model.cemo = string.Format("异常：{0}", e.Message);
                shipment.substate = "失败";
                shipment.subinfo = "(203)" + model.cemo;
            }
            // Every path ends here, so the grid row always gets the final state and message of
            // this send.
            this.BeginInvoke(new Action(() =>
            {
            auditInfo.substate = shipment.substate;
            auditInfo.subinfo = shipment.subinfo;
            RefreshGrid();
            }));

        }
        /// <summary>
        /// 重置按钮
        /// </summary>
        private void btnRest_Click(object sender, EventArgs e)
        {
            ResetControls();
        }
        /// <summary>
        /// 重新扫描 查询数据库 获取最新值 赋值/更新 mdhlShipment
        /// </summary>
        private void SetDhlShipment()
        {
            // The current object is passed in and the returned one replaces it, so mdhlShipment
            // always refers to what the BLL returned for mstr_cnum.
            mdhlShipment =  bll.GetDHLScanShipment(mstr_cnum, mdhlShipment);
        }
        /// <summary>
        /// 重置控件
        /// </summary>
        private void ResetControls()
        {
                // Only the editors are cleared. mdhlShipment, mstr_cnum, the third-party account
                // and the two check boxes keep their values.
                txtcncompany.Text = "";
                txtcnname.Text = "";
                cbcncountry.Text = "";
                cbcncode.Text = "";
                txtcnaddr1.Text = "";
                txtcnaddr2.Text = "";
                txtcnaddr3.Text = "";
                txtcncity.EditValue = "";
                cbcnpostcode.Text = "";
                // Setting index 1 here raises SelectedIndexChanged, which disables the third-party
                // account box.
                cpcnprovince.SelectedText = "";
                txtcnphone.Text = "";
                txtcnEmail.Text = "";
                txtNumberOfPieces.Value = 1;
                txtWeight.Value = 0;
                txtContents.Text = "";
                cargoType.SelectedIndex =1;
            txtDeclaredValue.Value = 0;
            cbDeclaredCurrency.EditValue = "USD";
            txt_ChinaContent.Text = "";
            cmb_DutyType.SelectedIndex = 1;
            // Focus returns to the scan box so the next scan can be typed or read in at once.
            txt_cnum.Focus();
        }

        /// <summary>
        /// 扫描赋值 控件
        /// </summary>
        private void ShowShipment()
        {
            txtcncompany.Text = mdhlShipment.cunitname;
            txtcnname.Text = mdhlShipment.creceiver;
            // The country name is not set here; only the code is assigned, and the name field is
            // left to whatever the code lookup does.
            cbcncode.EditValue = mdhlShipment.ccode;
            txtcnaddr1.Text = mdhlShipment.caddr1;
            txtcnaddr2.Text = mdhlShipment.caddr2;
            txtcnaddr3.Text = mdhlShipment.caddr3;
            cpcnprovince.EditValue = mdhlShipment.cprovince;
            txtcncity.Text = mdhlShipment.ccity;
            cbcnpostcode.Text = mdhlShipment.cpostcode;
            txtcnphone.Text = mdhlShipment.cphone;
            txtcnEmail.Text = mdhlShipment.cremail;
            // The pieces spin box is limited to 1–99 and whole numbers in the designer, which
            // bounds the value later read back by ReadControls.
            txtNumberOfPieces.Value = mdhlShipment.iitem;
            txtWeight.Value = mdhlShipment.fweight;
            txtContents.Text = mdhlShipment.cgoodsa;
            // nitemtype is used directly as a radio index: 0 is "文件", 1 is "包裹".
            cargoType.SelectedIndex = mdhlShipment.nitemtype;
            txtDeclaredValue.Value = mdhlShipment.fdvalue;
            cbDeclaredCurrency.EditValue = mdhlShipment.cmoney;
            txt_ChinaContent.Text = mdhlShipment.cgoods;
            // Maps the stored duty payer text onto the combo order (0 sender, 1 receiver, 2 third
            // party); any other value falls back to receiver.
            switch (mdhlShipment.cby1)
            {
                case "发件人": cmb_DutyType.SelectedIndex = 0;
                    break;
                case "收件人": cmb_DutyType.SelectedIndex = 1;
                    break;
                case "第三方": cmb_DutyType.SelectedIndex = 2;
                    break;
                default:
                    cmb_DutyType.SelectedIndex = 1;
                    break;
            }
            
        }


        /// <summary>
        /// 控件赋值 model
        /// </summary>
        private void ReadControls()
        {
            // Most text is trimmed; city, country, currency and duty type are taken as shown.
            mdhlShipment.cunitname = txtcncompany.Text.Trim();
            mdhlShipment.creceiver = txtcnname.Text.Trim();
            mdhlShipment.ccountry = cbcncountry.Text;
            mdhlShipment.ccode = Convert.ToString(cbcncode.EditValue);
            mdhlShipment.caddr1 = txtcnaddr1.Text.Trim();
            mdhlShipment.caddr2 = txtcnaddr2.Text.Trim();
            mdhlShipment.caddr3 = txtcnaddr3.Text.Trim();
            mdhlShipment.ccity = txtcncity.Text;
            mdhlShipment.cpostcode = cbcnpostcode.Text.Trim();
            mdhlShipment.cprovince = cpcnprovince.Text.Trim();
            mdhlShipment.cphone = txtcnphone.Text.Trim();
            mdhlShipment.cremail = txtcnEmail.Text.Trim();
            // The cast is safe within the designer's 1–99 integer range and gives
            // GetShipmentDetails a piece count of at least 1.
            mdhlShipment.iitem = (int)txtNumberOfPieces.Value;
            mdhlShipment.fweight = txtWeight.Value;
            mdhlShipment.cgoodsa = txtContents.Text.Trim();
            mdhlShipment.nitemtype = cargoType.SelectedIndex;
            mdhlShipment.fdvalue = txtDeclaredValue.Value;
            mdhlShipment.cmoney = cbDeclaredCurrency.Text;
            mdhlShipment.cgoods = txt_ChinaContent.Text.Trim();
            // The combo text is one of the three fixed items, which are exactly the cases
            // GetBilling switches on.
            mdhlShipment.cby1 = cmb_DutyType.Text;

        }

        #region WebService

        /// <summary>
        /// 填充DHL请求实体
        /// </summary>
        public void SetFormToModel(ShipmentValidateRequestAP ap)
        {
            // Each helper reads mdhlShipment, so ReadControls must have run first. The shipper
            // object is filled in place, while the other parts are replaced.
            ap.Request.ServiceHeader = GetServiceHeader();//用户身份
            ap.Billing = GetBilling(ap);//费用账户
            ap.Consignee = GetConsignee();//收件方信息
            // cby2 is trimmed without a null check, so the loaded shipment must carry a value.
            ap.TorravioAdditional.ElectriInfo = mdhlShipment.cby2.Trim();//电话清关编码
            ap.Dutiable = GetDutiable();//关税
            ap.Reference = GetReferences();//客户订单信息
            ap.TorravioAdditional.ChinaDesc = mdhlShipment.cgoods;//中文品名
            ap.ShipmentDetails = GetShipmentDetails();//货物包裹信息
            ap.TorravioAdditional.cargotype = mdhlShipment.nitemtype;
            SetShipper(ap.Shipper);//发件方信息
        }
        /// <summary>
        /// 获取用户访问DHL身份
        /// </summary>
        private _ServiceHeader GetServiceHeader()
        {
            // MessageReference is a GUID with hyphens removed, 32 hex characters, unique per
            // request. The "-08:00" offset is literal text in the format and is not taken from the
            // clock.
            return new _ServiceHeader()
            {
                SiteID = mdhlShipment.csiteid,
                Password = mdhlShipment.cpassword,
                MessageReference = Guid.NewGuid().ToString().Replace("-", ""),
                MessageTime= DateTime.Now.ToString("yyy-MM-ddTHH:mm:ss.fff-08:00", CultureInfo.InvariantCulture),
            };
        }

        private void SetShipper(_Shipper shipper)
        {
            shipper.ShipperID = mdhlShipment.accountnumber;
            shipper.CompanyName = mdhlShipment.csunitname;
            shipper.CountryName = mdhlShipment.cscountry;
            shipper.AddressLine1 = mdhlShipment.csaddr1;
            // Empty optional shipper fields become null rather than empty strings.
            shipper.AddressLine2 = string.IsNullOrEmpty(mdhlShipment.csaddr2) ? null : mdhlShipment.csaddr2;
            shipper.AddressLine3 = string.IsNullOrEmpty(mdhlShipment.csaddr3) ? null : mdhlShipment.csaddr3;
            shipper.City = string.IsNullOrEmpty(mdhlShipment.cscity) ? null : mdhlShipment.cscity;
            shipper.PostalCode = string.IsNullOrEmpty(mdhlShipment.cspostcode) ? null : mdhlShipment.cspostcode;
            // Both division and country code take cscode.
            shipper.DivisionCode = mdhlShipment.cscode;
            shipper.CountryCode = mdhlShipment.cscode;
            shipper.Contact.PersonName = string.IsNullOrEmpty(mdhlShipment.csender) ? null : mdhlShipment.csender;
            shipper.Contact.PhoneNumber = string.IsNullOrEmpty(mdhlShipment.csphone) ? null : mdhlShipment.csphone;
            shipper.Contact.FaxNumber = null;
            shipper.Contact.Email = null;
        }
        private ShipmentDetails GetShipmentDetails()
        {
            var shipmentDetail = new ShipmentDetails();
            // A document item type gives product code "D"; any other value, including a parcel,
            // gives "P".
            if ((int)GalvaDex.Model.Garmerex.ItemType.文件 == mdhlShipment.nitemtype)//文件=》D
            {
                shipmentDetail.GlobalProductCode = "D";
                shipmentDetail.LocalProductCode = "D";
            }
            else
            {
                shipmentDetail.GlobalProductCode = "P";
                shipmentDetail.LocalProductCode = "P";
            }
            // Currency here is fixed at USD; the user's chosen currency goes only into Dutiable.
            shipmentDetail.CurrencyCode = "USD";
            shipmentDetail.PackageType = "EE";
            shipmentDetail.DimensionUnit = "C";
            shipmentDetail.WeightUnit = "K";
            shipmentDetail.Date = DateTime.Now.ToString("yyyy-MM-dd");
            shipmentDetail.Contents = string.IsNullOrEmpty(mdhlShipment.cgoodsa) ? null : mdhlShipment.cgoodsa;
            var itemnum = mdhlShipment.iitem;
            var itemweight = mdhlShipment.fweight;

            // The total is split evenly and rounded with Common.Utils.Round to 3. If that rounds
            // to three places, 10 kg over 3 pieces gives 3.333 each.
            decimal defitemweight = Common.Utils.Round((itemweight / (decimal)itemnum), 3);//平均重量 
            for (int i = 1; i <= mdhlShipment.iitem; i++)
            {
                // The last piece takes the rounding remainder so the pieces add up to the total:
                // 10 − 3.333×3 = 0.001, so the third piece is 3.334. A single piece keeps the full
                // weight.
                if (i == itemnum && itemnum > 1)//最后一件包裹 加上多余的重量
                    defitemweight = defitemweight + (itemweight - defitemweight * itemnum);

                var piece = new Piece();
                // InvariantCulture keeps a dot as the decimal mark whatever the machine's regional
                // settings are.
                piece.Weight = defitemweight.ToString(CultureInfo.InvariantCulture);
                // Every piece is sent with 1×1×1 dimensions; only weight varies.
                piece.Depth = "1";
                piece.Width = "1";
                piece.Height = "1";
                shipmentDetail.Pieces.piece.Add(piece);
            }
            return shipmentDetail;
        }
        /// <summary>
        /// 客户订单信息
        /// </summary>
        private List<_Reference> GetReferences()
        {
            var list = new List<_Reference>();
            // Up to two references, the scanned number first and then crno, both typed "St". Blank
            // ones are skipped, so the list can be empty.
            if (!string.IsNullOrWhiteSpace(mdhlShipment.cnum))
            {
                var byCustomerOrder = new _Reference();
                byCustomerOrder.ReferenceID = mdhlShipment.cnum.Trim();
                byCustomerOrder.ReferenceType = "St";
                list.Add(byCustomerOrder);
            }
            if (!string.IsNullOrWhiteSpace(mdhlShipment.crno))
            {
                var byCustomOrderRefs = new _Reference();
                byCustomOrderRefs.ReferenceID = mdhlShipment.crno.Trim();
                byCustomOrderRefs.ReferenceType = "St";
                list.Add(byCustomOrderRefs);
            }
            return list;
        }

        /// <summary>
        /// 输入海关申报的关税信息
        /// </summary>
        private Dutiable GetDutiable()
        {
            return new Dutiable
            {
                DeclaredValue = mdhlShipment.fdvalue.ToString("0.00"),
                DeclaredCurrency = mdhlShipment.cmoney
            };
        }

        

        /// <summary>
        /// 收件人信息
        /// </summary>
        private _Consignee GetConsignee()
        {
            var consignee = new _Consignee();
            consignee.AddressLine1 = mdhlShipment.caddr1;
            consignee.AddressLine2 = mdhlShipment.caddr2;
            consignee.AddressLine3 = mdhlShipment.caddr3;
            consignee.City = mdhlShipment.ccity;
            consignee.CompanyName = mdhlShipment.cunitname;
            consignee.Contact = new _Contact
                {PersonName = mdhlShipment.creceiver, PhoneNumber = mdhlShipment.cphone, Email = mdhlShipment.cremail};
            consignee.CountryCode = mdhlShipment.ccode;
            consignee.CountryName = mdhlShipment.ccountry;
            // The division code defaults to the country code and is replaced by the province when
            // one is filled in.
            consignee.DivisionCode = mdhlShipment.ccode;
            if (!string.IsNullOrWhiteSpace(mdhlShipment.cprovince))
            {
                consignee.DivisionCode = mdhlShipment.cprovince;
            }
            // A blank postcode is sent as null so the field is left out instead of sent empty.
            consignee.PostalCode = string.IsNullOrWhiteSpace(mdhlShipment.cpostcode) ? null : mdhlShipment.cpostcode;
            return consignee;
        }

        /// <summary>
        /// 费用账户
        /// </summary>
        private Billing GetBilling(ShipmentValidateRequestAP ap)
        {
            var billing = new Billing();
            // Transport is always billed to the shipper account; only the duty payer changes with
            // the combo.
            billing.ShippingPaymentType = "S";
            billing.ShipperAccountNumber = mdhlShipment.accountnumber;//账户ID
            string thirdaccount = txt_thirdAccount.Text.Trim();
            switch (mdhlShipment.cby1)
            {
                case "发件人": ap.TorravioAdditional.DutyTaxPaymentType = "S";//发件人付
                    break;
                case "收件人": ap.TorravioAdditional.DutyTaxPaymentType = "R";//收件人付
                    break;
                // For third-party duty the account is read straight from the text box. ThirdEvent1
                // has already made sure it is not blank.
                case "第三方": ap.TorravioAdditional.DutyTaxPaymentType = "T";//第三方 需要账号
                    billing.DutyAccountNumber = thirdaccount;
                    break;
                default:
                    ap.TorravioAdditional.DutyTaxPaymentType = "R";//收件人付
                    break;
            }

            return billing;
        }
        /// <summary>
        /// 调用远程打印功能
        /// </summary>
        private void PrintDHLLB(TaskModel model)
        {
            // The print client is disposed once the job is handed over. The printer comes from
            // local settings, with one copy of each document.
            using (var print = new DHLLabelPrintClient())
            {
                var printType = LocalPrinterSetting.GetLocalPrint(PrintType.DhlLabelPrin);//得到设置的打印机
                PrintSetting_Copies printSetting_Copies = new PrintSetting_Copies()
                {
                    label_printId = model.labelprintID,
                    lbPrinter = printType.Printer,
                    lbCopies = 1,
                    ArchiveDOCCopies = 1,
                    CustomCopyCopies = 1
                };
                print.Print(printSetting_Copies);
            }
        }
        
        #endregion

        /// <summary>
        /// 刷新gridview
        /// </summary>
        private void RefreshGrid()
        {
            // A refresh failure, for example after the grid is disposed while a send finishes, is
            // ignored so the send's callback does not throw.
            try
            { gridView1.RefreshData(); }
            catch { }
        }

        /// <summary>
        /// 关税类型选择
        /// </summary>
        private void cmb_DutyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is "第三方", the only payer that needs an account number.
            if (cmb_DutyType.SelectedIndex == 2)
            {
                txt_thirdAccount.Enabled = true;
            }
            else
            {
                txt_thirdAccount.Enabled = false;
            }
        }

        private void userValidateWeight_validateEvent(object value, ValidateEventArgs e)
        {
            // Hooked to txtWeight through regexContext17, so a zero or negative weight fails
            // validation and blocks sending.
            if (txtWeight.Value <= 0)
            {
                e.Cancel = true;
                e.Message = "请输入货物重量";
            }
        }

        private void userValidateDeclaredValue_validateEvent(object value, ValidateEventArgs e)
        {
            // Declared value is required only for parcels (index 1); documents may be sent with 0.
            if (cargoType.SelectedIndex == 1)//包裹
            {
                if (txtDeclaredValue.Value <= 0)
                {
                    e.Cancel = true;
                    e.Message = "请输入申报价值";
                }
            }

        }


        /// <summary>
        /// 国家名称 下拉选择事件
        /// </summary>

        private void cbcncountry_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            // A null item means nothing was picked, so the related fields are left alone.
            if (e.Item == null)
            {
                return;
            }
            var dataRow = e.Item as System.Data.DataRowView;
            // Choosing the blank country row clears the code; otherwise the code comes from the
            // same row's Col001.
            cbcncode.Text = cbcncountry.Text.Trim() == "" ? "" : dataRow.Row["Col001"].ToString();
            // City and postcode depend on the country, so they are cleared and must be chosen
            // again.
            cbcnpostcode.Text = "";
            txtcncity.Text = "";
            cbcnpostcode.Enabled = true;

        }
        /// <summary>
        /// 二字码 下拉选择
        /// </summary>

        private void cbcncode_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }
            var dataRow = e.Item as System.Data.DataRowView;
            cbcncountry.Text = dataRow.Row["Col002"].ToString();
            // The blank code row clears the country name; any other row sets it from Col002.
            cbcncountry.Text = cbcncode.Text.Trim() == "" ? "" : dataRow.Row["Col002"].ToString();
            cbcnpostcode.Text = "";
            txtcncity.Text = "";
            cbcnpostcode.Enabled = true;

        }
        /// <summary>
        /// 进入城市下拉列表
        /// </summary>
        private void txtcncity_Enter_1(object sender, EventArgs e)
        {
            // The city list is rebuilt each time the box gets focus, so it follows the current
            // code.
            loadReCityAndPost();
        }
        /// <summary>
        /// 按钮 查询城市
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            var frm = new frmCountryDetail(cbcncode.Text, "");
            frm.ShowDialog();
            // Fields are copied only when the dialog was confirmed and returned a row.
            if (frm.DialogResult == DialogResult.OK && frm.Result != null)
            {
                // The city list is reloaded first so that the chosen Col005 value exists in the
                // lookup's data source before it is assigned.
                loadReCityAndPost();
                txtcncity.EditValue = frm.Result["Col005"].ToString();
                cbcnpostcode.Text = frm.Result["Col007"].ToString();
                cpcnprovince.EditValue = frm.Result["Col004"].ToString();
            }
        }

        private void ThirdEvent1_validateEvent(object value, ValidateEventArgs e)
        {
            // Hooked to txt_thirdAccount through regexContext2; an empty account is refused only
            // while third party is selected.
            if (cmb_DutyType.SelectedIndex == 2 && string.IsNullOrWhiteSpace(txt_thirdAccount.Text))//第三方支付
            {
                e.Cancel = true;
                e.Message = "请输入第三方账号";
            }
        }
        /// <summary>
        /// F10寄件
        /// </summary>
        private void frmShipmentAudit_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F10 reaches the form from any focused editor and runs the same
            // checks as clicking the send button.
            if (e.KeyCode == Keys.F10)
            {
                btnTo.PerformClick();
            }
        }
    }
}
