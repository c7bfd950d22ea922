// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo: what a point of a grid view hits
// (row, column, header panel, indicator…) and the rows on screen.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None, Column, ColumnEdge, ColumnButton, ColumnFilterButton, ColumnPanel, RowCell, RowIndicator, RowGroupButton,
        Row, RowPreview, RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, Footer, CellButton,
        CustomizationForm, FilterPanel, FilterPanelCloseButton, VScrollBar, HScrollBar, MasterTabPageHeader, ViewCaption, FixedLeftDiv, FixedRightDiv
    }

    public partial class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public BaseView View { get; set; }
        public bool IsValid => HitTest != GridHitTest.None;
        public bool InRow => InDataRow || HitTest == GridHitTest.RowIndicator;
        public bool InDataRow => (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator)
            && RowHandle >= 0;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnFilterButton;
        public bool InColumnPanel => InColumn || HitTest == GridHitTest.ColumnPanel;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel || HitTest == GridHitTest.GroupPanelColumn;
        /// <summary>
        /// Always false, since this stub has no group rows; in DevExpress it is true when the point
        /// falls on a group row.
        /// </summary>
        public bool InGroupRow => false;
        public bool InFooter => HitTest == GridHitTest.Footer;
        public bool InFilterPanel => HitTest == GridHitTest.FilterPanel;
        public bool InIndicator => HitTest == GridHitTest.RowIndicator;
        /// <summary>
        /// Always false here; in DevExpress it is true over a column header placed in the group
        /// panel.
        /// </summary>
        public bool InGroupColumn => false;
    }

    public partial class GridRowInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public partial class GridViewInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo
    {
        public GridViewInfo(GridView view, int displayedRows) : base(view)
        {
            int top = view.TopRowIndex;
            for (int i = 0; i < displayedRows && top + i < view.RowCount; i++)
                RowsInfo.Add(new GridRowInfo { RowHandle = top + i });
        }
        public new GridView View => (GridView)base.View;
        public List<GridRowInfo> RowsInfo { get; } = new List<GridRowInfo>();
    }
}
