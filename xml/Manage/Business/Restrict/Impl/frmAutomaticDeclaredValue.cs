/*
 * Dialog that edits an AutomaticDeclaredValue. SetData loads Include, Min and Max into a radio
 * group and two spin editors, ShowDialog shows the form modally, and GetData builds a new object
 * from the editors' current values. OK ends the dialog with an OK result, while Cancel just closes
 * it.
 */
namespace xml.Manage.Business.Restrict.Impl
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using GlobalControl;
    using GalvaDex.Model.Manage.Business.Restrict;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmAutomaticDeclaredValue : XtraForm, IRestrictView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnQuit;
        private SimpleButton btnOk;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private RadioGroup rdgInclude;
        private LayoutControlItem layoutControlItem10;
        private UserSpinEdit txtdeclared_value_min;
        private LayoutControlItem layoutControlItem1;
        private UserSpinEdit txtdeclared_value_max;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;

        public frmAutomaticDeclaredValue()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            base.DialogResult = DialogResult.OK;
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public object GetData()
        {
            // The radio items carry the values true and false, so EditValue unboxes to bool.
            return new AutomaticDeclaredValue { 
                Include = (bool) this.rdgInclude.EditValue,
                Min = this.txtdeclared_value_min.Value,
                Max = this.txtdeclared_value_max.Value
            };
        }

        /// <summary>
        /// The spin editors start at 0 and 999999999 and rdgInclude starts at true, so these are
        /// what GetData returns if SetData was never called.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.rdgInclude = new RadioGroup();
            this.btnQuit = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.txtdeclared_value_min = new UserSpinEdit();
            this.txtdeclared_value_max = new UserSpinEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.rdgInclude.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.emptySpaceItem3.BeginInit();
            this.layoutControlItem10.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.txtdeclared_value_min.Properties.BeginInit();
            this.txtdeclared_value_max.Properties.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.rdgInclude);
            this.layoutControl1.Controls.Add(this.btnQuit);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.txtdeclared_value_min);
            this.layoutControl1.Controls.Add(this.txtdeclared_value_max);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(0x1aa, 0xb1);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.rdgInclude.EditValue = true;
            this.rdgInclude.Location = new System.Drawing.Point(12, 12);
            this.rdgInclude.Name = "rdgInclude";
            this.rdgInclude.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "之内"), new RadioGroupItem(false, "之外") });
            this.rdgInclude.Size = new System.Drawing.Size(0x192, 0x20);
            this.rdgInclude.StyleController = this.layoutControl1;
            this.rdgInclude.TabIndex = 14;
            this.btnQuit.Location = new System.Drawing.Point(280, 0x8d);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(0x86, 0x18);
            this.btnQuit.StyleController = this.layoutControl1;
            this.btnQuit.TabIndex = 9;
            this.btnQuit.Text = "取消";
            this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
            this.btnOk.Location = new System.Drawing.Point(150, 0x8d);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x7e, 0x18);
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem3, this.layoutControlItem10, this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem1, this.emptySpaceItem2 });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(0x1aa, 0xb1);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem5.Control = this.btnOk;
            this.layoutControlItem5.Location = new System.Drawing.Point(0x8a, 0x81);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 0x1c);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 0x1c);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 0x1c);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.btnQuit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0x10c, 0x81);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0x8a, 0x1c);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(0x8a, 0x1c);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(0x8a, 0x1c);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0x81);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(0x8a, 0x1c);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.Control = this.rdgInclude;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 0x24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(0x36, 0x24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(0x196, 0x24);
            this.layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0xcb, 0x45);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0xcb, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(0xcb, 0x45);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.txtdeclared_value_min.EditValue = 0M;
            this.txtdeclared_value_min.Location = new System.Drawing.Point(0x3f, 0x30);
            this.txtdeclared_value_min.Name = "txtdeclared_value_min";
            this.txtdeclared_value_min.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.txtdeclared_value_min.Properties.MaxValue = 9999999999999999999999999999M;
            this.txtdeclared_value_min.Size = new System.Drawing.Size(0x94, 20);
            this.txtdeclared_value_min.StyleController = this.layoutControl1;
            this.txtdeclared_value_min.TabIndex = 0x10;
            this.txtdeclared_value_max.EditValue = 999999999M;
            this.txtdeclared_value_max.Location = new System.Drawing.Point(0x10a, 0x30);
            this.txtdeclared_value_max.Name = "txtdeclared_value_max";
            this.txtdeclared_value_max.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.txtdeclared_value_max.Properties.MaxValue = 9999999999999999999999999999M;
            this.txtdeclared_value_max.Size = new System.Drawing.Size(0x94, 20);
            this.txtdeclared_value_max.StyleController = this.layoutControl1;
            this.txtdeclared_value_max.TabIndex = 0x11;
            this.layoutControlItem1.Control = this.txtdeclared_value_min;
            this.layoutControlItem1.CustomizationFormText = "申报价值";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0x24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0xcb, 0x18);
            this.layoutControlItem1.Text = "申报价值";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutControlItem2.Control = this.txtdeclared_value_max;
            this.layoutControlItem2.CustomizationFormText = "至";
            this.layoutControlItem2.Location = new System.Drawing.Point(0xcb, 0x24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0xcb, 0x18);
            this.layoutControlItem2.Text = "至";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0x30, 14);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1aa, 0xb1);
            base.Controls.Add(this.layoutControl1);
            base.MinimizeBox = false;
            base.Name = "frmAutomaticDeclaredValue";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指定申报价值范围";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.rdgInclude.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem6.EndInit();
            this.emptySpaceItem3.EndInit();
            this.layoutControlItem10.EndInit();
            this.emptySpaceItem1.EndInit();
            this.emptySpaceItem2.EndInit();
            this.txtdeclared_value_min.Properties.EndInit();
            this.txtdeclared_value_max.Properties.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            base.ResumeLayout(false);
        }

        public void SetData(object obj)
        {
            // If obj is not an AutomaticDeclaredValue, the cast gives null and the next line
            // throws NullReferenceException.
            AutomaticDeclaredValue declared = obj as AutomaticDeclaredValue;
            this.rdgInclude.EditValue = declared.Include;
            this.txtdeclared_value_min.Value = declared.Min;
            this.txtdeclared_value_max.Value = declared.Max;
        }

        DialogResult IRestrictView.ShowDialog()
        {
            // Explicit interface implementation that forwards to the form's modal ShowDialog.
            return base.ShowDialog();
        }
    }
}
