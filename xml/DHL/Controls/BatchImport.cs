using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xml.DHL.Controls
{
    /// <summary>
    /// 批量导入信息：the docked log of the single-shipment screen; each line is one imported or sent
    /// shipment with its time.
    /// </summary>
    public class BatchImport : XtraUserControl
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };

        public BatchImport()
        {
            Controls.Add(_list);
        }

        public int Count => _list.Items.Count;

        /// <summary>Adds a line at the top.</summary>
        public void Add(string message)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => Add(message))); return; }
            _list.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + "  " + message);
        }

        public void Clear()
        {
            _list.Items.Clear();
        }
    }
}
