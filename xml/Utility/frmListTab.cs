using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GlobalControl.PageSize;

namespace xml.Utility
{
    /// <summary>
    /// The small list tab that hosts a dialog of the first commit whose list screen is missing: a row of buttons over
    /// a grid and, for a list that pages on the server, a pager. Each host is a subclass that the menu creates: it
    /// names its columns and buttons in its constructor and loads its rows in <see cref="LoadRows"/> (or, paged,
    /// <see cref="LoadPage"/>).
    /// </summary>
    public class frmListTab : XtraForm
    {
        protected PanelControl panelTop;
        protected GridControl gridControl1;
        protected GridView gridView1;
        protected Pager pager1;
        private int _nextButtonX = 8;

        public frmListTab()
        {
            this.panelTop = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.pager1 = new Pager();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(800, 38);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.pager1.Dock = DockStyle.Bottom;
            this.pager1.Name = "pager1";
            this.pager1.Visible = false;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pager1);
            this.Controls.Add(this.panelTop);
            this.Name = GetType().Name;
            this.Load += (s, e) => Reload();
            this.ResumeLayout(false);
        }

        /// <summary>Adds a button to the bar; its click runs the host's job.</summary>
        protected SimpleButton AddButton(string name, string text, EventHandler click)
        {
            var button = new SimpleButton { Name = name, Text = text, Location = new Point(_nextButtonX, 6), Size = new Size(80, 26) };
            button.Click += click;
            panelTop.Controls.Add(button);
            _nextButtonX += 88;
            return button;
        }

        /// <summary>Adds the grid's columns: field name and caption, in turn.</summary>
        protected void AddColumns(params string[] fieldsAndCaptions)
        {
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
            {
                gridView1.Columns.Add(new GridColumn
                {
                    FieldName = fieldsAndCaptions[i],
                    Caption = fieldsAndCaptions[i + 1],
                    Name = "col" + fieldsAndCaptions[i],
                    Visible = true,
                    VisibleIndex = i / 2
                });
            }
        }

        /// <summary>The list pages on the server: the pager shows and asks <see cref="LoadPage"/> for each page.</summary>
        protected void UsePager()
        {
            pager1.Visible = true;
            pager1.EventPaging += e => LoadPage(e.PageIndex, pager1.PageSize);
        }

        /// <summary>Reads the list again (page 1 of a paged list).</summary>
        public void Reload()
        {
            if (pager1.Visible)
                pager1.Query();
            else
                gridControl1.DataSource = LoadRows();
        }

        /// <summary>The rows of an unpaged list.</summary>
        protected virtual object LoadRows() => null;

        /// <summary>Shows one page of a paged list in the grid and returns the total row count.</summary>
        protected virtual int LoadPage(int pageIndex, int pageSize) => 0;

        /// <summary>The row under the grid's focus, or null.</summary>
        protected T FocusedRow<T>() where T : class => gridView1.GetFocusedRow() as T;

        /// <summary>Asks as the first commit's list screens do before a delete.</summary>
        protected static bool ConfirmDelete() =>
            XtraMessageBox.Show("\t请确定是否删除？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes;
    }
}
