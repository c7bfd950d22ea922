/*
 * Edits the serial settings of this machine's scale. The constructor fills the choice lists, loads
 * the stored ElectronicScale into Setting (or a new one when none is stored) and shows its values
 * as text. Save reads the boxes back, refuses a blank port, parses every text into a new Setting
 * and writes it under the same key the constructor reads. The save button closes with OK only when
 * Save succeeded. Every value travels as a string, so each box's text must parse back into its
 * type.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Common.LocalSettings;
using DevExpress.XtraEditors;

namespace GalvaDex.LocalSettings.ElectronicScales
{
    /// <summary>
    /// 本机电子磅秤参数设定: edits the serial port settings of this machine's scale and saves them as a local
    /// setting.
    /// </summary>
    public class frmElectronicScales : XtraForm
    {
        private static readonly string[] BaudRates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        private LabelControl lblPort;
        private ComboBoxEdit cmbPort;
        private LabelControl lblBaudRate;
        private ComboBoxEdit cmbBaudRate;
        private LabelControl lblDataBits;
        private ComboBoxEdit cmbDataBits;
        private LabelControl lblParity;
        private ComboBoxEdit cmbParity;
        private LabelControl lblStopBits;
        private ComboBoxEdit cmbStopBits;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        public frmElectronicScales()
        {
            InitializeComponent();

            string[] ports;
            try
            {
                ports = SerialPort.GetPortNames();
            }
            catch
            {
                // When listing ports throws, the list stays empty; the port box still takes a
                // typed name.
                ports = new string[0];
            }
            cmbPort.Properties.Items.AddRange(ports.OrderBy(p => p).ToArray());
            cmbBaudRate.Properties.Items.AddRange(BaudRates);
            cmbDataBits.Properties.Items.AddRange(new object[] { "5", "6", "7", "8" });
            cmbParity.Properties.Items.AddRange(Enum.GetNames(typeof(Parity)));
            // Only three stop-bit names are offered, though Save's Enum.Parse accepts any StopBits
            // name.
            cmbStopBits.Properties.Items.AddRange(new object[] { StopBits.One.ToString(), StopBits.OnePointFive.ToString(), StopBits.Two.ToString() });

            Setting = LocalSettings<ElectronicScalesSettings>.GetObject(ElectronicScalesSettings.Scale) ?? new ElectronicScale();
            cmbPort.EditValue = Setting.PortName;
            // Numbers and enums are shown through ToString so they match the string items in the
            // lists.
            cmbBaudRate.EditValue = Setting.BaudRate.ToString();
            cmbDataBits.EditValue = Setting.DataBits.ToString();
            cmbParity.EditValue = Setting.Parity.ToString();
            cmbStopBits.EditValue = Setting.StopBits.ToString();
        }

        /// <summary>The setting being edited (the saved one, else the defaults).</summary>
        public ElectronicScale Setting { get; private set; }

        private void InitializeComponent()
        {
            this.lblPort = new LabelControl();
            this.cmbPort = new ComboBoxEdit();
            this.lblBaudRate = new LabelControl();
            this.cmbBaudRate = new ComboBoxEdit();
            this.lblDataBits = new LabelControl();
            this.cmbDataBits = new ComboBoxEdit();
            this.lblParity = new LabelControl();
            this.cmbParity = new ComboBoxEdit();
            this.lblStopBits = new LabelControl();
            this.cmbStopBits = new ComboBoxEdit();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            int y = 24;
            foreach (var row in new[]
            {
                Tuple.Create(lblPort, cmbPort, "串口:", "cmbPort"),
                Tuple.Create(lblBaudRate, cmbBaudRate, "波特率:", "cmbBaudRate"),
                Tuple.Create(lblDataBits, cmbDataBits, "数据位:", "cmbDataBits"),
                Tuple.Create(lblParity, cmbParity, "校验位:", "cmbParity"),
                Tuple.Create(lblStopBits, cmbStopBits, "停止位:", "cmbStopBits"),
            })
            {
                row.Item1.Location = new Point(24, y + 4);
                row.Item1.Text = row.Item3;
                row.Item2.Location = new Point(100, y);
                row.Item2.Name = row.Item4;
                row.Item2.Size = new Size(180, 22);
                this.Controls.Add(row.Item1);
                this.Controls.Add(row.Item2);
                y += 34;
            }
            // the port can be typed (a scale on a port that is not plugged in now)
            this.cmbBaudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnSave.Location = new Point(100, y + 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, y + 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.Text = "取消";
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, y + 56);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElectronicScales";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本机电子磅秤参数设定";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
                DialogResult = DialogResult.OK;
        }

        /// <summary>Takes the edited values and saves them; a missing port is refused.</summary>
        internal bool Save()
        {
            // Convert.ToString turns a null edit value into an empty string, which the check below
            // refuses.
            var port = Convert.ToString(cmbPort.EditValue)?.Trim();
            if (string.IsNullOrEmpty(port))
            {
                XtraMessageBox.Show("请选择串口", "提示");
                return false;
            }
            // int.Parse and Enum.Parse throw on an empty or unknown text. Since that happens
            // before SetObject and before the assignment, a throw leaves both the stored setting
            // and Setting unchanged.
            Setting = new ElectronicScale
            {
                PortName = port,
                BaudRate = int.Parse(Convert.ToString(cmbBaudRate.EditValue)),
                DataBits = int.Parse(Convert.ToString(cmbDataBits.EditValue)),
                Parity = (Parity)Enum.Parse(typeof(Parity), Convert.ToString(cmbParity.EditValue)),
                StopBits = (StopBits)Enum.Parse(typeof(StopBits), Convert.ToString(cmbStopBits.EditValue)),
            };
            LocalSettings<ElectronicScalesSettings>.SetObject(ElectronicScalesSettings.Scale, Setting);
            return true;
        }
    }
}
