/*
 * A small dialog for choosing the values exposed as speed and time. Confirm copies them from the
 * spinners and ends the dialog with OK, and Cancel ends it with No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xml.DHL.PictureViewers
{
    public partial class frmSwipeSettings : DevExpress.XtraEditors.XtraForm
    {
        public int speed { get; set; } = 1000;
        public int time { get; set; } = 50;

        public frmSwipeSettings()
        {
            InitializeComponent();
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            speed = Convert.ToInt32(nu_speed.Value);
            time = Convert.ToInt32(nu_time.Value);
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void SwipeSettings_Load(object sender, EventArgs e)
        {
            // Centers the form horizontally on the cursor and places its bottom edge 10 pixels
            // above the cursor.
            this.Location = new Point(Cursor.Position.X - Width / 2, Cursor.Position.Y - Height - 10);
        }
    }
}
