using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalControl.PageSize
{
    /// <summary>
    /// Asks the screen for one page of rows: the handler loads page PageIndex of PageSize rows
    /// (with QueryCondition / FiledOrder) into its grid and returns the total number of rows.
    /// </summary>
    public delegate int EventPagingHandler(EventPagingArg e);

    public class EventPagingArg : EventArgs
    {
        public EventPagingArg(int pageIndex)
        {
            PageIndex = pageIndex;
        }

        /// <summary>The 1-based page asked for.</summary>
        public int PageIndex { get; }
    }

    /// <summary>
    /// Paging bar for list screens that page server results: first / previous / next / last,
    /// a page number to jump to, and "第 x/y 页 共 n 条". Query() starts again at page 1.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("EventPaging")]
    [Description("分页控件")]
    public class Pager : UserControl
    {
        private readonly Button btnFirst;
        private readonly Button btnPrev;
        private readonly Button btnNext;
        private readonly Button btnLast;
        private readonly Button btnGo;
        private readonly TextBox txtPage;
        private readonly Label lblInfo;

        public Pager()
        {
            var flow = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            btnFirst = NewButton("首页", (s, e) => GoToPage(1));
            btnPrev = NewButton("上一页", (s, e) => GoToPage(PageIndex - 1));
            btnNext = NewButton("下一页", (s, e) => GoToPage(PageIndex + 1));
            btnLast = NewButton("末页", (s, e) => GoToPage(PageCount));
            txtPage = new TextBox { Width = 40, Margin = new Padding(6, 1, 0, 0), TextAlign = HorizontalAlignment.Center };
            txtPage.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    JumpToTypedPage();
                    e.SuppressKeyPress = true;
                }
            };
            btnGo = NewButton("跳转", (s, e) => JumpToTypedPage());
            lblInfo = new Label { AutoSize = true, Margin = new Padding(8, 5, 0, 0) };
            flow.Controls.AddRange(new Control[] { btnFirst, btnPrev, btnNext, btnLast, txtPage, btnGo, lblInfo });
            Controls.Add(flow);
            Size = new Size(600, 25);
            RefreshBar();
        }

        /// <summary>Raised for every page loaded; its return value is the total row count.</summary>
        public event EventPagingHandler EventPaging;

        /// <summary>Current page, 1-based once a query ran (0 before).</summary>
        [DefaultValue(0)]
        public int PageIndex { get; set; }

        [DefaultValue(20)]
        public int PageSize { get; set; } = 20;

        /// <summary>Number of pages for NMax rows.</summary>
        [DefaultValue(0)]
        public int PageCount { get; set; }

        /// <summary>Total number of rows, as the last EventPaging handler reported it.</summary>
        [DefaultValue(0)]
        public int NMax { get; set; }

        /// <summary>The screen's filter (a SQL condition), kept for every page of the query.</summary>
        [DefaultValue(null)]
        public string QueryCondition { get; set; }

        /// <summary>The screen's sort order (SQL ORDER BY text).</summary>
        [DefaultValue(null)]
        public string FiledOrder { get; set; }

        [DefaultValue(null)]
        public string DynamicCondition { get; set; }

        /// <summary>Loads page 1 with the current condition and order.</summary>
        public void Query()
        {
            PageIndex = 1;
            LoadPage();
        }

        private void GoToPage(int page)
        {
            if (page < 1 || page > PageCount || page == PageIndex)
            {
                return;
            }
            PageIndex = page;
            LoadPage();
        }

        private void JumpToTypedPage()
        {
            int page;
            if (int.TryParse(txtPage.Text.Trim(), out page))
            {
                GoToPage(Math.Max(1, Math.Min(page, PageCount)));
            }
            txtPage.Text = PageIndex.ToString();
        }

        /// <summary>
        /// Every handler is asked in turn and the largest total wins, so a handler that only
        /// prepares the query (and returns 0) does not hide the count of the one that loads rows.
        /// </summary>
        private void LoadPage()
        {
            var handlers = EventPaging;
            int total = 0;
            if (handlers != null)
            {
                var arg = new EventPagingArg(PageIndex);
                foreach (EventPagingHandler handler in handlers.GetInvocationList())
                {
                    total = Math.Max(total, handler(arg));
                }
            }
            NMax = total;
            PageCount = PageSize > 0 ? (total + PageSize - 1) / PageSize : (total > 0 ? 1 : 0);
            RefreshBar();
        }

        private void RefreshBar()
        {
            btnFirst.Enabled = btnPrev.Enabled = PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = PageIndex < PageCount;
            btnGo.Enabled = txtPage.Enabled = PageCount > 1;
            txtPage.Text = PageIndex.ToString();
            lblInfo.Text = string.Format("第 {0}/{1} 页  共 {2} 条", PageIndex, PageCount, NMax);
        }

        private static Button NewButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true, Height = 23, Margin = new Padding(0, 0, 2, 0) };
            button.Click += click;
            return button;
        }
    }
}
