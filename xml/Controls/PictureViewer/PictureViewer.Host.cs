using DevExpress.XtraBars;

namespace xml.Controls.PictureViewer
{
    public partial class PictureViewer
    {
        /// <summary>刷单: the auto-refresh toggle, which the designer hides, shown for a host that ships by picture.</summary>
        public bool AutoRefreshVisible
        {
            get { return chkAutoRefresh.Visibility != BarItemVisibility.Never; }
            set { chkAutoRefresh.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }
    }
}
