/*
 * Fills the channel and API-service dropdowns, runs the fee dialogs, saves the shipment and maps
 * keyboard shortcuts for the express form. The fee dialogs return a channel and service, which go
 * through AddChannelSource and AddServiceSource into the dropdowns, and they also store _packages
 * and _is_residential for later use. Saving runs a fixed chain: the validation extender,
 * GetData(true), a background validation on a deep copy, optional tip and remote-area dialogs, the
 * residential check (which reads _is_residential) and the printer check. Only after all of that is
 * the shipment added to the task list and the form reset. Any step that returns early leaves the
 * form untouched.
 */
using Common.LocalSettings;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using GlobalControl;
using GalvaDex.LocalSettings;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Express.Controls;

namespace xml.Express
{
	/// <summary>
	/// 国际快递
	/// </summary>
	public partial class frmExpress : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Merges one channel into the dropdown's current list, reusing that list object or
		/// starting an empty one. A new channel code is appended. If the code is already listed,
		/// the existing entry keeps its name and only takes the incoming sp_rate_id. Either way the
		/// whole list is passed to the list overload, which formats the name and rebinds it.
		/// </summary>
		private void AddChannelSource(GalvaDex.Model.Business.ffa_sp_channel_dto channel)
		{
			var dataSources = this.txtchannel_code.Properties.DataSource as List<ffa_sp_channel_dto>;
			if (dataSources == null)
			{
				dataSources = new List<ffa_sp_channel_dto>();
			}

			// The matches are materialised before the Add, so a freshly added channel is not in
			// exists and the ForEach below does nothing for it.
			var exists = dataSources.Where(x => x.channel_code == channel.channel_code).ToList();
			if (!exists.Any())
			{
				dataSources.Add(channel);
			}

			//费用窗口设置的
			exists.ForEach(x =>
			{
				x.sp_rate_id = channel.sp_rate_id;
			});

			AddChannelSource(dataSources);

		}

		/// <summary>
		/// Queries the channels that fit the shipment's product, destination, cargo, payment types,
		/// value, weight, dangerous-goods content and contents. If the shipment's saved
		/// channel_object is not among the results, it is put first so the stored channel can still
		/// be shown and selected. With an empty result, All is true and the saved channel becomes
		/// the only entry.
		/// </summary>
		private void AddChannelSource(ffa_express_dto express)
		{
			var condition = new ffa_channel_select_condition();
			condition.product_code = express.product_code;
			condition.country_code = express.receiver_countrycode;
			condition.cargo_type = express.cargo_type.ToString();
			condition.bill_paymenttype = express.bill_paymenttype;
			condition.bill_duty_paymenttype = express.bill_duty_paymenttype;
			condition.declared_value = express.declared_value;
			condition.weight = express.weight;
			condition.dg_content_id = express.dg_content_id;
			condition.contents = express.contents;
			var channels = _ffa_expressBLL.FindChannels(condition);

			if (express.channel_object != null)
			{
				if (channels.All(p => p.channel_code != express.channel_object.channel_code))
				{
					channels.Insert(0, express.channel_object);
				}
			}

			AddChannelSource(channels);
		}

		/// <summary>
		/// Prefixes each name with its provider, e.g. sp_name "A" and channel_name "B" give "A●B".
		/// The is_format flag keeps this to a single time per object. That matters because the
		/// single-channel overload sends the whole existing list back through here on every call,
		/// which without the flag would give "A●A●B".
		/// </summary>
		private void AddChannelSource(List<ffa_sp_channel_dto> source)
		{
			foreach (var item in source.Where(p => !p.is_format))
			{
				item.is_format = true;
				item.channel_name = item.sp_name + "●" + item.channel_name;
			}
			this.txtchannel_code.Properties.DataSource = source;
		}

		/// <summary>
		/// Adds a service only if its api_service_code is not yet in the list, then reassigns the
		/// list so the editor picks up the change.
		/// </summary>
		private void AddServiceSource(ffa_sp_service_dto service)
		{
			var dataSources = this.txtapi_service_code.Properties.DataSource as List<ffa_sp_service_dto>;
			if (dataSources == null)
			{
				dataSources = new List<ffa_sp_service_dto>();
			}

			if (dataSources.All(x => x.api_service_code != service.api_service_code))
			{
				dataSources.Add(service);
			}

			this.txtapi_service_code.Properties.DataSource = dataSources;
		}

		/// <summary>
		/// A channel change puts the sender company, receiver company and receiver zip validators
		/// back to Undo, because their earlier results no longer apply. The service picker stays
		/// hidden unless the selected channel has a default API service. If there is no selected
		/// row, channel is null and the picker stays hidden.
		/// </summary>
		private void txtchannel_code_EditValueChanged(object sender, EventArgs e)
		{
			this.ucValSenderCompany.ValidateStatus = ValidateStatus.Undo;
			this.ucValReciverCompany.ValidateStatus = ValidateStatus.Undo;
			this.ucValReciverZip.ValidateStatus = ValidateStatus.Undo;
			this.lyapi_service_code.Visibility = LayoutVisibility.Never; //隐藏 API服务下拉选择框
			var channel = this.txtchannel_code.GetSelectedDataRow() as ffa_sp_channel_dto;
			if (!string.IsNullOrWhiteSpace(channel?.default_api_service_code))
			{
				this.AddServiceSource(new ffa_sp_service_dto
				{
					api_service_code = channel.default_api_service_code,
					api_service_name = channel.default_api_service_name
				});
				this.txtapi_service_code.EditValue = channel.default_api_service_code;
				this.lyapi_service_code.Visibility = LayoutVisibility.Always; //显示 API服务下拉选择框
			}
		}

		/// <summary>
		/// Nothing happens unless the form validates. When the price settings return quote items,
		/// frmSpFees works on a deep copy of the shipment. Otherwise frmFees gets the shipment from
		/// GetData itself. Cancelling either dialog leaves the channel, service and stored packages
		/// unchanged.
		/// </summary>
		private void btnFees_Click(object sender, EventArgs e)
		{
			if (!userDXValidateExtender1.Validated)
			{
				return;
			}

			/// <summary>
			/// 费用
			/// </summary>
			var express = GetData(false);
			var expressCopy = express.TinyDeepCopy();

			var quote_items = _inquiry_sp_price_settingBLL.HasInquirySpPrice(expressCopy);
			if (quote_items?.Count > 0)
			{
				// The quote dialog needs package sizes. When the form has none, the split-order
				// packages are copied in (length, width, height, weight), and only into the copy.
				if ((expressCopy.packages?.Count ?? 0) == 0)
				{
					// DHL是分单的过来的 把分单的包裹信息设置进去
					if (this._fenDanInfo != null)
					{
						expressCopy.packages = this._fenDanInfo.Packages?.Select(x => new ffa_express_package
						{
							length = x.Length,
							width = x.Width,
							height = x.Height,
							actual_weight = x.Weight,
						}).ToList();
					}
				}

				var frm = new frmSpFees(expressCopy, quote_items);
				var rsFees = frm.ShowDialog();
				if (rsFees != DialogResult.OK)
				{
					return;
				}

				//清空计费接口的API服务
				this.txtapi_service_code.EditValue = null;
				this.txtapi_service_code.Properties.DataSource = null;
				this.lyapi_service_code.Visibility = LayoutVisibility.Always;

				var channel = new ffa_sp_channel_dto()
				{
					sp_name = frm.Result.sp_name,
					channel_code = frm.Result.channel_code,
					channel_name = frm.Result.channel_name,
					sp_rate_id = frm.Result.sp_rate_id,
				};
				this.AddChannelSource(channel);
				this.txtchannel_code.EditValue = frm.Result.channel_code;

				if (!string.IsNullOrWhiteSpace(frm.Result.api_service_code))
				{
					this.AddServiceSource(new ffa_sp_service_dto()
					{
						api_service_code = frm.Result.api_service_code,
						api_service_name = frm.Result.api_service_name
					});
					this.txtapi_service_code.EditValue = frm.Result.api_service_code;
					this.lyapi_service_code.Visibility = LayoutVisibility.Always; //显示 API服务下拉选择框
				}
				// Both values are kept in form fields for the later save. A non-null
				// _is_residential makes IsResidential skip the UPS address query.
				_packages = frm.PackagesResult;
				_is_residential = frm.IsResidential;
			}
			else
			{
				var frm = new frmFees(express);
				var rsFees = frm.ShowDialog();
				if (rsFees == DialogResult.OK)
				{
					//清空计费接口的API服务
					this.txtapi_service_code.EditValue = null;
					this.txtapi_service_code.Properties.DataSource = null;
					this.lyapi_service_code.Visibility = LayoutVisibility.Always;

					// This channel carries no sp_rate_id. If its code is already listed,
					// AddChannelSource copies that unset value onto the existing entry.
					this.AddChannelSource(new ffa_sp_channel_dto() { channel_code = frm.Result.channel_code, channel_name = frm.Result.channel_name });
					this.txtchannel_code.EditValue = frm.Result.channel_code;

					if (!string.IsNullOrWhiteSpace(frm.Result.api_service_code))
					{
						this.AddServiceSource(new ffa_sp_service_dto()
						{
							api_service_code = frm.Result.api_service_code,
							api_service_name = frm.Result.api_service_name
						});
						this.txtapi_service_code.EditValue = frm.Result.api_service_code;
						this.lyapi_service_code.Visibility = LayoutVisibility.Always; //显示 API服务下拉选择框
					}
					// This branch sets _packages but leaves _is_residential as it was.
					_packages = frm.PackagesResult;
				}
			}
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			//保存前获取
			_isHKUPS_TO_USORPR = IsHKUPS_TO_USORPR(txtchannel_code.EditValue?.ToString());

			// Validation stops the save before any data is built. GetData(true) returning null
			// also ends the save without a message from this method.
			if (!userDXValidateExtender1.Validated)
			{
				return;
			}
			var express = GetData(true);
			if (express == null) return;


			// Validation runs in a progress box on a deep copy, so changes made by the validator
			// do not reach the shipment that gets queued. A failure is rethrown with the same
			// message and the inner exception attached.
			var workResult1 = UserTaskBox.Start<validate_response>(context =>
			{
				//需要复制一份数据 避免数据污染
				var expressCopy = express.TinyDeepCopy();
				return this._ffa_express_validateBLL.Validate(expressCopy);
			}, "验证数据中……", 0, true);
			if (workResult1.Exception != null)
			{
				throw new Exception(workResult1.Exception.Message, workResult1.Exception);
			}
			var response = workResult1.Data;
			// Cancelling the tip dialog aborts the save. The remote-area dialog below is
			// informational, and its result does not stop the save.
			if (response.HasTip)
			{
				var frm = new frmTip(response);
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}
			}
			if (response.RequiredQueryRemoteArea)
			{
				var frm = new frmRemoteArea(express);
				frm.ShowDialog();
			}

			//住宅查询
			if (IsResidential(express) == null)
				return;

			var printSetting = LocalSettings<LocalPrinterSetting>.ShowUI(LocalPrinterSetting.Express, p =>
			{
				if (this.chkisPrintLabel.Checked || this.chkarchive.Checked)
				{
					if (string.IsNullOrWhiteSpace(p.Setting.LabelPrinter))
					{
						p.Errors.Add("请您设置标签打印机！");
					}
				}
				if (this.chkreport.Checked)
				{
					if (string.IsNullOrWhiteSpace(p.Setting.ReportPrinter))
					{
						p.Errors.Add("请您设置报告打印机！");
					}
				}
				if (this.chkPrintInvoice.Checked)
				{
					if (string.IsNullOrWhiteSpace(p.Setting.InvoicePrinter))
					{
						p.Errors.Add("请您设置发票打印机！");
					}
				}
			});
			if (printSetting == null)
			{
				return;
			}

			// The shipment is queued before Reset, since Reset clears the fields the shipment was
			// built from.
			this.ucTaskList1.Add(express);
			this.Reset();

			// After the reset, the next picture is fetched. With the picture option not set, only
			// a session holding that role and with picture shipping on loads an image and moves
			// focus to the receiver field.
			if (this.chk_RefoSetting.Checked && this.txtcnum.Enabled)
			{
				this.GetWherePic();
			}
			else
			{
				if (CurrentSession.IsExistsRoleID("138"))
				{
					if (this.pictureViewer.btnShippingByPicture.Checked)
					{
						this.pictureViewer.GetImage(null, true);
						this.txtreceiver.Focus();
					}

				}
			}

		}

		/// <summary>
		/// 住宅查询
		/// </summary>
		/// <param name="express"></param>
		/// <returns>默认null表示取消操作，true住宅，false非住宅</returns>
		private bool? IsResidential(ffa_express_dto express)
		{
			//直接外部设置是否住宅
			if (this._is_residential != null)
			{
				// A value already set by the quote dialog is copied onto the shipment and returned
				// as is, with no UPS query.
				express.is_residential = this._is_residential.Value;
				return express.is_residential;
			}
			var toAddress = new ShipToAddress();
			// The receiver address is split by CutOffs with 35 and 3. A missing piece becomes an
			// empty string, so an address that gives fewer than three pieces still fills all three
			// lines.
			var addressLines = Common.Text.StringUtils.CutOffs(35, express.receiver_address, 3);
			toAddress.AddressLine1 = addressLines.Count > 0 ? addressLines[0] : "";
			toAddress.AddressLine2 = addressLines.Count > 1 ? addressLines[1] : "";
			toAddress.AddressLine3 = addressLines.Count > 2 ? addressLines[2] : "";
			toAddress.City = express.receiver_city;
			toAddress.CountryCode = express.receiver_countrycode;
			toAddress.PostalCode = express.receiver_zipcode;
			toAddress.StateProvinceCode = express.receiver_provincecode;
			try
			{
				var workResult2 = UserTaskBox.Start<ResidentialResponse>(context =>
				{
					return this._upsService.IsResidential(toAddress);
				}, "查询是否住宅中....", 0, true);
				if (workResult2.Exception != null)
				{
					throw new Exception(workResult2.Exception.Message, workResult2.Exception);
				}

				// An address error from UPS is shown but returns false, not null, so the save
				// carries on as non-residential.
				if (!string.IsNullOrWhiteSpace(workResult2.Data.ErrorMessage))
				{
					XtraMessageBox.Show(workResult2.Data.ErrorMessage, "收件信息有误");
					return false;
				}

				// A likely residential address needs confirmation. Answering No sets false and
				// returns null, which cancels the save. Answering Yes marks the shipment
				// residential.
				if (workResult2.Data.IsResidential)
				{
					if (XtraMessageBox.Show("可能是住宅，是否提交？", "住宅查询提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
					{
						express.is_residential = false;
						return null;
					};
					express.is_residential = true;
					return true;
				}
			}
			catch
			{
				// Any exception, including the one rethrown above, is swallowed and treated as
				// non-residential, so a failed query does not block the save. On the false paths,
				// express.is_residential is not changed.
				return false;
			}

			return false;
		}

		/// <summary>
		/// 清空
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.Reset();
		}

		private void btnreceiver_warehouse_code_Click(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// 发件人邮编查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSenderZip_Click(object sender, EventArgs e)
		{
			// The lookup is limited to the trimmed sender country code. Cancelling the dialog
			// leaves city, zip and province unchanged.
			using (var frm = new frmZipcode(this.txtsender_countrycode.Text.Trim()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					DataRow row = frm.Result;
					this.txtsender_city.ProcessText = row["Col005"].ToString(); //city
					this.txtsender_zipcode.Text = row["Col007"].ToString(); //postcode
					this.txtsender_province.EditValue = row["Col003"].ToString();//state
				}
			}
		}

		/// <summary>
		/// 收件人邮编查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReceiverZip_Click(object sender, EventArgs e)
		{
			// Same lookup as for the sender, filled into the receiver fields and limited to the
			// receiver country code.
			using (var frm = new frmZipcode(this.txtreceiver_countrycode.Text.Trim()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					DataRow row = frm.Result;
					this.txtreceiver_city.ProcessText = row["Col005"].ToString(); //city
					this.txtreceiver_zipcode.Text = row["Col007"].ToString(); //postcode
					this.txtreceiver_province.EditValue = row["Col003"].ToString();//state
				}
			}
		}

		/// <summary>
		/// The shortcut checks are independent and do not stop after a match. So Ctrl+M opens the
		/// sold-to dialog and also clicks btnvolume, and Ctrl+U focuses the suburb box and also
		/// runs the tariff handler.
		/// </summary>
		private void frmExpress_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.W)
			{//收件公司仓库查询
				var focusedControl = Common.Win32.WindowAPI.GetFocusedControl();

				// The group's location is turned into screen coordinates, and the focused control
				// counts as inside when its own top-left corner, also in screen coordinates, falls
				// within the group's rectangle. If the focus is elsewhere, Ctrl+W does nothing.
				var groupLocation = this.layoutControl1.PointToScreen(this.lcgreceiver.Location);
				Rectangle groupBounds = new Rectangle(groupLocation.X, groupLocation.Y, this.lcgreceiver.Size.Width, this.lcgreceiver.Height);

				if (focusedControl != null && groupBounds.Contains(focusedControl.PointToScreen(Point.Empty)))
				{
					this.btnreceiver_warehouse_code.PerformClick();
					return;
				}
			}

			if (e.Control && e.KeyCode == Keys.F)
			{//发件邮编查询
				var focusedControl = Common.Win32.WindowAPI.GetFocusedControl();
				var groupLocation = this.layoutControl1.PointToScreen(this.lcgsender.Location);
				// The sender group is tested first. If the focus is not there, the receiver group
				// is tested, so Ctrl+F opens the zip lookup for whichever side holds the focus.
				Rectangle groupBounds = new Rectangle(groupLocation.X, groupLocation.Y, this.lcgsender.Size.Width, this.lcgreceiver.Height);

				if (focusedControl != null && groupBounds.Contains(focusedControl.PointToScreen(Point.Empty)))
				{
					this.btnSenderZip.PerformClick();
					return;
				}

				groupLocation = this.layoutControl1.PointToScreen(this.lcgreceiver.Location);
				groupBounds = new Rectangle(groupLocation.X, groupLocation.Y, this.lcgreceiver.Size.Width, this.lcgreceiver.Height);
				if (focusedControl != null && groupBounds.Contains(focusedControl.PointToScreen(Point.Empty)))
				{//收件邮编查询
					this.btnReceiverZip.PerformClick();
					return;
				}
			}

			if (e.KeyCode == Keys.F1 && e.Modifiers == Keys.Control)
			{ //发件人tab
				tbcInfo.SelectedTabPage = xtraTabPage1;
			}
			if (e.KeyCode == Keys.F2 && e.Modifiers == Keys.Control)
			{ //费用 交运物，发票信息tab
				tbcInfo.SelectedTabPage = xtraTabPage2;
			}

			if (e.KeyCode == Keys.F5)
			{
				//子单管理
				this.btnAddIsuess.PerformClick();
			}
			if (e.KeyCode == Keys.F9)
			{
				//费用接口
				this.btnFees.PerformClick();
			}
			if (e.KeyCode == Keys.F10)
			{
				//保存
				this.btnSave.PerformClick();
			}

			if (e.Control && e.KeyCode == Keys.R)
			{//清空
				this.Reset();
			}
			if (e.Control && e.KeyCode == Keys.M)
			{//商家查询
				this.ShowfrmSoldToDialog();
			}

			if (e.KeyCode == Keys.F3 && e.Control)
			{//直接选中面单号编辑框
				txtcnum.SelectAll();
				this.txtcnum.Focus();
			}

			if (e.KeyCode == Keys.G && e.Control)
			{//直接选中运费编辑框
				this.txtfreight_charges.SelectAll();
				this.txtfreight_charges.Focus();
			}

			if (e.KeyCode == Keys.I && e.Control)
			{//直接选中保费编辑框
				this.txtinsurance_charges.SelectAll();
				this.txtinsurance_charges.Focus();
			}

			if (e.KeyCode == Keys.O && e.Control)
			{//直接选中杂费编辑框
				this.txtother_charges.SelectAll();
				this.txtother_charges.Focus();
			}

			if (e.Control && e.KeyCode == Keys.U)
			{
                //收件区域编辑框
                this.txtreceiver_suburb.SelectAll();
                this.txtreceiver_suburb.Focus();
            }

			if (e.Control && e.KeyCode == Keys.D)
			{//优惠编辑框
				this.txtdiscount_charges.SelectAll();
				this.txtdiscount_charges.Focus();
			}

			if (e.Control && e.KeyCode == Keys.J)
			{
				bool isAdd = true;
				var items = this.dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
				// Ctrl+J replaces all invoice lines with one line taken from the contents text and
				// declared currency, with PCS and CN filled in. If lines already exist it asks
				// first. Answering No keeps them but still moves the focus to the grid.
				if (items.Count > 0)
				{
					if (XtraMessageBox.Show("已有发票明细是否删除并重新添加？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
					{
						isAdd = false;
					}
				}

				if (isAdd)
				{
					items.Clear();
					var item = new ffa_express_customsitem_dto();
					item.description = this.txtcontents.Text;
					item.currency = (string)this.txtdeclared_currency.EditValue;
					item.quantity_unit = "PCS";
					item.origin_countrycode = "CN";
					items.Add(item);
				}

				this.tbcInfo.SelectedTabPage = this.xtraTabPage2;
				this.dgvCustomsItems.Focus();
				// Opens the editor on the first row's description cell and marks it modified.
				this.gridView6.FocusedRowHandle = 0;
				this.gridView6.FocusedColumn = this.gridView6.Columns["description"];
				this.gridView6.ShowEditor();
				this.gridView6.ActiveEditor.IsModified = true;
			}

			//设置包裹体积
			if (e.Control && e.KeyCode == Keys.M)
			{
				btnvolume.PerformClick();
			}

			//运费用途编辑框 简写UT针对中文输入状态也有效
			if (e.Control && e.KeyCode == Keys.U)
			{
				btnTariff_Click(null, null);
			}
		}

		/// <summary>
		/// Ticking label printing also ticks archiving. Unticking it leaves archiving as it is.
		/// </summary>
		private void chkisPrintLabel_CheckedChanged(object sender, EventArgs e)
		{
			//打印标签时需要存档
			if (this.chkisPrintLabel.Checked)
			{
				this.chkarchive.Checked = true;
			}
		}

		private ffa_third_party_account Getbill_accountSelectedRow()
		{
			return this.txtbill_account.GetSelectedDataRow() as ffa_third_party_account;
		}

		private ffa_third_party_account Getbill_duty_accountSelectedRow()
		{
			return this.txtbill_duty_account.GetSelectedDataRow() as ffa_third_party_account;
		}


		private void txtbill_account_Enter(object sender, EventArgs e)
		{
			// The product's third-party accounts are listed when the field is entered.
			this.RefreshBillAccountSource(this.Getbill_accountSelectedRow());
		}

		/// <summary>
		/// Loads the third-party accounts for the trimmed product code. The current selection is
		/// put first if the lookup no longer returns it, so the field keeps showing its value. The
		/// list is wrapped in a new BindingList on each call.
		/// </summary>
		private void RefreshBillAccountSource(ffa_third_party_account selectedRow)
		{
			var dataSource = this._ffa_channel_selectBLL.GetThirdPartyByProductCode(this.txtproduct_code.Text.Trim(), 0);
			if (selectedRow != null)
			{
				if (dataSource.All(p => p.account != selectedRow.account))
				{
					dataSource.Insert(0, selectedRow);
				}
			}
			this.txtbill_account.Properties.DataSource = new BindingList<ffa_third_party_account>(dataSource);
		}

		private void txtbill_account_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			{
				this.ShowBillAccountEditor();
			}
		}

		private void txtbill_account_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.E)
			{
				this.ShowBillAccountEditor();
			}
		}

		/// <summary>
		/// Without a selected account nothing happens. After a successful edit the account is
		/// assigned to EditValue again, so the editor shows the edited row.
		/// </summary>
		private void ShowBillAccountEditor()
		{
			var selectedRow = this.Getbill_accountSelectedRow();
			if (selectedRow == null)
			{
				return;
			}
			if (EditThirdParty(selectedRow))
			{
				this.txtbill_account.EditValue = selectedRow.account;
			}
		}

		/// <summary>
		/// Works like the bill account handler, but for the duty account field.
		/// </summary>
		private void txtbill_duty_account_Enter(object sender, EventArgs e)
		{
			// The product's third-party accounts are listed when the field is entered.
			this.RefreshBillDutyAccountSource(this.Getbill_duty_accountSelectedRow());
		}
	}
}
