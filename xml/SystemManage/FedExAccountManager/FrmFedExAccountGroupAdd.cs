/*
 * Adds or edits one account group through a service object made by Hessian.Create. On load, a
 * group with a positive id fills the editors and its trimmed code is remembered; otherwise the
 * group is treated as new, and one is created if the caller set none. Save runs HasInputErrors,
 * then ReadGroupFromForm, then update or add, chosen by the same id test. Only a save that
 * completes without an exception sets DialogResult to OK, so the caller can read m_accountgroup
 * afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GalvaDex.BLL.Fedex;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalvaDex.WebService.Utility;

namespace xml.SystemManage.FedExAccountManager
{
	public class FrmFedExAccountGroupAdd : XtraForm
	{
		/// <summary>
		/// The caller sets this before showing the form; after an OK result it holds the trimmed
		/// values that were sent to the service.
		/// </summary>
		public GalvaDex.Model.FedEx.FedEx_AccountGroup m_accountgroup
		{
			get;
			set;
		}

		/// <summary>
		/// Used by three operations: the duplicate check, adding and updating.
		/// </summary>
		private readonly IFedEx_AccountGroupBLL m_bll = Hessian.Create<IFedEx_AccountGroupBLL>();

		/// <summary>
		/// Stays empty for a new group, because only the edit branch of load sets it.
		/// </summary>
		private string m_accountgroupCode = "";

		private IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private SimpleButton btn_Cancel;

		private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;

		private SimpleButton btn_Save;

		private CheckEdit chk_IsStop;

		private MemoEdit memo_Description;

		private TextEdit txt_FedExGroupCode;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		public FrmFedExAccountGroupAdd()
		{
			InitializeComponent();
		}

		private void FrmFedExAccountGroupAdd_Load(object sender, EventArgs e)
		{
			if (m_accountgroup == null)
			{
				m_accountgroup = new GalvaDex.Model.FedEx.FedEx_AccountGroup();
			}
			// A positive id means an existing group is being edited; otherwise a new one is added.
			if (m_accountgroup.FedEx_AccountGroup_id > 0)
			{
				Text = "修改账号组";
				// Keeps the loaded code so validate can tell an unchanged code from a duplicate.
				m_accountgroupCode = m_accountgroup.FedExGroupCode.Trim();
				txt_FedExGroupCode.Text = m_accountgroup.FedExGroupCode.Trim();
				memo_Description.Text = m_accountgroup.FedExDescription.Trim();
				chk_IsStop.Checked = m_accountgroup.IsStop;
			}
			else
			{
				Text = "添加账号组";
			}
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasInputErrors())
				{
					// Copies the trimmed editor values into the group before the add or update
					// call; without it the service would receive the values shown on load.
					ReadGroupFromForm();
					if (m_accountgroup.FedEx_AccountGroup_id > 0)
					{
						m_bll.UpdateFedEx_AccountGroup(m_accountgroup);
					}
					else
					{
						m_bll.AddFedEx_AccountGroup(m_accountgroup);
					}
					// Setting DialogResult closes the dialog only after the service call returned;
					// a failing call shows its message and keeps the dialog open.
					base.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Returns true when saving must stop: a required field is empty or the code is already
		/// taken, so the caller saves on false.
		/// </summary>
		private bool HasInputErrors()
		{
			// The extender covers the two editors registered with AllowEmpty false, the code and
			// the description, so an empty value stops here before any service call.
			if (!userDXValidateExtender1.Validated)
			{
				return true;
			}
			// Example: a group loaded with code "G1", where the user types " G1 ", trims to "G1",
			// which exists but equals the stored code, so it passes; typing an existing "G2" is
			// rejected. The != comparison is case-sensitive.
			if (m_bll.ExistsFedEx_AccountGroup(txt_FedExGroupCode.Text.Trim()))
			{
				// A new group may not reuse any existing code.
				if (m_accountgroup.FedEx_AccountGroup_id <= 0)
				{
					XtraMessageBox.Show("代码已存在");
					return true;
				}
				// When editing, a code that exists is rejected only if it differs from the one the
				// group had on load, so keeping the group's own code still passes.
				if (m_accountgroupCode != txt_FedExGroupCode.Text.Trim())
				{
					XtraMessageBox.Show("代码已存在");
					return true;
				}
			}
			return false;
		}

		private void ReadGroupFromForm()
		{
			m_accountgroup.FedExGroupCode = txt_FedExGroupCode.Text.Trim();
			m_accountgroup.FedExDescription = memo_Description.Text.Trim();
			m_accountgroup.IsStop = chk_IsStop.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the Load and save Click handlers are wired here; the cancel button closes the
		/// dialog through its DialogResult of Cancel without saving.
		/// </summary>
		private void InitializeComponent()
		{
			GlobalControl.ValidateExtender.RegexContext regexContext = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext4 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext5 = new GlobalControl.ValidateExtender.RegexContext();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			btn_Save = new DevExpress.XtraEditors.SimpleButton();
			chk_IsStop = new DevExpress.XtraEditors.CheckEdit();
			memo_Description = new DevExpress.XtraEditors.MemoEdit();
			txt_FedExGroupCode = new DevExpress.XtraEditors.TextEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			userDXValidateExtender1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chk_IsStop.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memo_Description.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_FedExGroupCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(btn_Cancel);
			layoutControl1.Controls.Add(btn_Save);
			layoutControl1.Controls.Add(chk_IsStop);
			layoutControl1.Controls.Add(memo_Description);
			layoutControl1.Controls.Add(txt_FedExGroupCode);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(519, 260);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			regexContext.EmptyMsg = null;
			regexContext.ErrMsg = null;
			regexContext.RegexExpression = null;
			regexContext.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Cancel, regexContext);
			btn_Cancel.Location = new System.Drawing.Point(269, 219);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new System.Drawing.Size(231, 22);
			btn_Cancel.StyleController = layoutControl1;
			btn_Cancel.TabIndex = 8;
			btn_Cancel.Text = "取消&C";
			regexContext2.EmptyMsg = null;
			regexContext2.ErrMsg = null;
			regexContext2.RegexExpression = null;
			regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(btn_Save, regexContext2);
			btn_Save.Location = new System.Drawing.Point(19, 219);
			btn_Save.Name = "btn_Save";
			btn_Save.Size = new System.Drawing.Size(232, 22);
			btn_Save.StyleController = layoutControl1;
			btn_Save.TabIndex = 7;
			btn_Save.Text = "保存&S";
			btn_Save.Click += new System.EventHandler(btn_Save_Click);
			regexContext3.EmptyMsg = null;
			regexContext3.ErrMsg = null;
			regexContext3.RegexExpression = null;
			regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(chk_IsStop, regexContext3);
			chk_IsStop.Location = new System.Drawing.Point(19, 182);
			chk_IsStop.Name = "chk_IsStop";
			chk_IsStop.Properties.Caption = "是否停用";
			chk_IsStop.Size = new System.Drawing.Size(481, 19);
			chk_IsStop.StyleController = layoutControl1;
			chk_IsStop.TabIndex = 6;
			regexContext4.AllowEmpty = false;
			regexContext4.EmptyMsg = "必填";
			regexContext4.ErrMsg = null;
			regexContext4.RegexExpression = null;
			regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(memo_Description, regexContext4);
			memo_Description.Location = new System.Drawing.Point(75, 36);
			memo_Description.Name = "memo_Description";
			memo_Description.Size = new System.Drawing.Size(432, 135);
			memo_Description.StyleController = layoutControl1;
			memo_Description.TabIndex = 5;
			memo_Description.UseOptimizedRendering = true;
			regexContext5.AllowEmpty = false;
			regexContext5.EmptyMsg = "必填";
			regexContext5.ErrMsg = null;
			regexContext5.RegexExpression = null;
			regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			userDXValidateExtender1.SetError(txt_FedExGroupCode, regexContext5);
			txt_FedExGroupCode.Location = new System.Drawing.Point(75, 12);
			txt_FedExGroupCode.Name = "txt_FedExGroupCode";
			txt_FedExGroupCode.Size = new System.Drawing.Size(432, 20);
			txt_FedExGroupCode.StyleController = layoutControl1;
			txt_FedExGroupCode.TabIndex = 4;
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[5]
			{
				layoutControlItem1,
				layoutControlItem2,
				layoutControlItem3,
				layoutControlItem4,
				layoutControlItem5
			});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new System.Drawing.Size(519, 260);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			layoutControlItem1.Control = txt_FedExGroupCode;
			layoutControlItem1.CustomizationFormText = "渠道组代码";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(499, 24);
			layoutControlItem1.Text = "渠道组代码";
			layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
			layoutControlItem2.Control = memo_Description;
			layoutControlItem2.CustomizationFormText = "说明";
			layoutControlItem2.Location = new System.Drawing.Point(0, 24);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(499, 139);
			layoutControlItem2.Text = "说明";
			layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
			layoutControlItem3.Control = chk_IsStop;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new System.Drawing.Point(0, 163);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
			layoutControlItem3.Size = new System.Drawing.Size(499, 37);
			layoutControlItem3.Text = "layoutControlItem3";
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextToControlDistance = 0;
			layoutControlItem3.TextVisible = false;
			layoutControlItem4.Control = btn_Save;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new System.Drawing.Point(0, 200);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
			layoutControlItem4.Size = new System.Drawing.Size(250, 40);
			layoutControlItem4.Text = "layoutControlItem4";
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextToControlDistance = 0;
			layoutControlItem4.TextVisible = false;
			layoutControlItem5.Control = btn_Cancel;
			layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			layoutControlItem5.Location = new System.Drawing.Point(250, 200);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
			layoutControlItem5.Size = new System.Drawing.Size(249, 40);
			layoutControlItem5.Text = "layoutControlItem5";
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextToControlDistance = 0;
			layoutControlItem5.TextVisible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(519, 260);
			base.Controls.Add(layoutControl1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmFedExAccountGroupAdd";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "FrmFedExAccountGroupAdd";
			base.Load += new System.EventHandler(FrmFedExAccountGroupAdd_Load);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chk_IsStop.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)memo_Description.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_FedExGroupCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			ResumeLayout(false);
		}
	}
}
