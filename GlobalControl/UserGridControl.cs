/*
 * Provides a grid control that sets up every GridView it creates. Each view is read-only, selects
 * whole rows, can select several rows and has no focused-cell highlight. A row-number column is
 * drawn in the indicator area, and row load, top-row and row-count events widen or recompute that
 * column to fit the numbers. When Pager is set, numbering continues across pages. Tab or Enter on
 * an empty new-item row in the last column moves focus to the next control.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalControl
{
    [ToolboxItem(true)]
    public class UserGridControl : GridControl
    {
        private System.ComponentModel.IContainer components;

        public new DevExpress.XtraGrid.Views.Base.BaseView MainView
        {
            get
            {
                return base.MainView;
            }
            set
            {
                // A value that is not a GridView is ignored entirely, and the current main view
                // stays in place.
                if ((value as DevExpress.XtraGrid.Views.Grid.GridView) == null)
                { return; };
                (value as GridView).RowCountChanged += gridView_RowCountChanged;
                (value as GridView).TopRowChanged += OnTopRowChanged;
                (value as GridView).CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

                base.MainView = value as DevExpress.XtraGrid.Views.Grid.GridView;
            }
        }
        /// <summary>
        /// When set, PageIndex and PageSize offset the numbers drawn in the row indicator.
        /// </summary>
        [Category("分页")]
        [Description("设置分页控件显示的序号根据当前页码显示")]

        public PageSize.Pager Pager
        {
            get;
            set;
        }


        public UserGridControl()
        {
            // Grid key handling is hooked once per control, for every view it hosts.
            this.ProcessGridKey += new KeyEventHandler(GridControl_ProcessGridKey);
        }

        /// <summary>
        /// 
        /// 单击TAB 如果是在最后一行最后一列点击时，当单元格没有修改时就跳到下一个控件
        /// 否则关闭单元格编辑功能 便单元格数据生效INVALID 然后再跳到下一个控件
        /// 回车与TAB事件一样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Tab and Enter are treated the same.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                GridControl gridControl = sender as GridControl;
                GridView focusedView = gridControl.FocusedView as GridView;

                //判断是否焦点在最后一个单元格
                if (e.Modifiers == Keys.None && focusedView.IsNewItemRow(focusedView.FocusedRowHandle)
                    && focusedView.FocusedColumn.VisibleIndex == focusedView.VisibleColumns.Count - 1)
                {
                    //是否正在编辑单元格
                    if (focusedView.IsEditing)
                    {
                        // Closing the editor commits the typed value before checking whether the
                        // row is still empty.
                        focusedView.CloseEditor();
                    }


                    //判断是否为空行
                    if (focusedView.GetFocusedRow() == null)
                    {
                        // Focus moves forward in tab order. The grid's focus is then reset to the
                        // first row and column, so focus returns to the grid at its top. Marking
                        // the key handled stops the grid from processing it as well.
                        gridControl.Parent.SelectNextControl(gridControl, e.Modifiers == Keys.None, false, true, true);
                        focusedView.FocusedRowHandle = 0;
                        focusedView.FocusedColumn = focusedView.VisibleColumns[0];
                        e.Handled = true;
                    }

                }
            }

        }


        /// <summary>
        /// Views that are not GridViews are returned unchanged. GridViews get default options and
        /// the row-indicator handlers before the grid uses them.
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(string name)
        {
            var view = base.CreateView(name);
            if (!(view is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return view;
            }
            (view as DevExpress.XtraGrid.Views.Grid.GridView).IndicatorWidth = 30; // 默认最小的宽度
            var result = view as DevExpress.XtraGrid.Views.Grid.GridView;
            //单元格不可编辑 ; 
            result.OptionsBehavior.Editable = false;
            //多选
            result.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            //行焦点
            result.OptionsSelection.EnableAppearanceFocusedCell = false;
            //行加载事件
            result.RowLoaded += gridView_RowLoaded;
            //顶行变化事件
            result.TopRowChanged += gridView_TopRowChanged;

            // A change in row count can change the digit count, so the indicator width is
            // recomputed.
            result.RowCountChanged += gridView_RowCountChanged;

            //基他属性设置 
            result.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            return result;
        }

        private void gridView_RowLoaded(object sender, EventArgs e)
        {
            GridView gridview = (GridView)sender;
            if (gridview == null)
            {
                return;
            }
            ReCalcRowIndicator(gridview);
        }

        private void gridView_TopRowChanged(object sender, EventArgs e)
        {
            GridView gridview = (GridView)sender;
            if (gridview == null)
            {
                return;
            }
            ReCalcRowIndicator(gridview);
        }

        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridview = (GridView)sender;
            if (gridview == null)
            {
                return;
            }
            ReCalcRowIndicator(gridview);
        }

        /// <summary>
        /// Nothing is measured until the control has a window handle. The width is the measured
        /// width of the total row count in the row font plus 20 pixels of padding. For a measured
        /// width of 28.4, the result is Convert.ToInt32(48.4) = 48. Unlike the draw handler, this
        /// can also shrink the column.
        /// </summary>
        private void ReCalcRowIndicator(GridView gridView)
        {
            if (!(gridView.GridControl.IsHandleCreated)) { return; }
            Graphics graphics = Graphics.FromHwnd(gridView.GridControl.Handle);
            SizeF size = graphics.MeasureString(gridView.RowCount.ToString(), gridView.PaintAppearance.Row.GetFont());
            int rowIndicatorWidth = Convert.ToInt32(size.Width + 20);
            gridView.IndicatorWidth = rowIndicatorWidth;
        }


        /// <summary>
        /// Used for views assigned through MainView. It sets the indicator to the best width for
        /// the visible numbers, with a minimum of 30.
        /// </summary>
        private void OnTopRowChanged(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view == null)
            {
                return;
            }
            int autoSizeWidth = CalcIndicatorBestWidth(view);

            if (view.IndicatorWidth - 4 < autoSizeWidth || view.IndicatorWidth + 4 > autoSizeWidth)
            {
                if (view.IndicatorWidth != autoSizeWidth)
                {

                    if (autoSizeWidth < 30)
                    {
                        autoSizeWidth = 30;
                    }
                    view.IndicatorWidth = autoSizeWidth;
                }
            }
        }

        private int CalcIndicatorBestWidth(GridView view)
        {
            GridViewInfo vi = view.GetViewInfo() as GridViewInfo;

            // This gives the largest row number visible on screen. For example, TopRowIndex 95
            // with 10 visible rows gives 105.
            int maxRowIndicatorNum = view.TopRowIndex + vi.RowsInfo.Count;

            if (maxRowIndicatorNum == 0)
            {
                // With no visible rows, the string "30" is measured instead.
                maxRowIndicatorNum = 30;
            }
            return Convert
                    .ToInt32(Graphics.FromHwnd(IntPtr.Zero).MeasureString(maxRowIndicatorNum.ToString(), view.Appearance.Row.Font).Width) + 20;

        }
        /// <summary>
        /// 基于原来的显示信息，重绘如下单元格背景提示：没有查询到数据！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws a centered 300 x 60 message when the view has no rows. For 800 x 400 bounds,
            // the box starts at (250, 170). Setting Handled suppresses the default empty drawing.
            var view = sender as GridView;
            if (view == null)
            {
                return;
            }
            if (view.RowCount == 0)
            {
                int rectWidth = 300;
                int rectHeight = 60;
                int fontSize = 18;

                string text = "* 没有查询到数据!\r\n* no data found!";
                Font font = new Font("微软雅黑", fontSize, FontStyle.Bold);

                Rectangle bounds = new Rectangle((e.Bounds.Width - rectWidth) / 2, (e.Bounds.Height - rectHeight) / 2,
                                                 rectWidth, rectHeight);
                e.Graphics.DrawString(text, font, Brushes.LightBlue, bounds);

                e.Handled = true;
            }
        }


        /// <summary>
        /// 行从1开始编号改变一次时序号列,同时根据行数计算宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            // Cells outside the indicator and rows with negative handles, such as group rows, keep
            // their default text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            int index = e.RowHandle + 1;
            if (Pager != null)
            {
                // Page index 0 is treated as the first page. For example, PageIndex 3, PageSize 20
                // and RowHandle 4 give (3 - 1) * 20 + 5 = 45.
                index = ((Pager.PageIndex == 0 ? 1 : Pager.PageIndex) - 1) * Pager.PageSize + index;
            }
            e.Info.DisplayText = index.ToString();
            var width = view.IndicatorWidth;
            // The width is measured in the control's font and can only grow here, so long numbers
            // are never clipped.
            int bestWidth = (int)e.Graphics.MeasureString(e.Info.DisplayText, this.Font).Width + 20;
            if (width < bestWidth)
            {
                view.IndicatorWidth = bestWidth;
            }
            //行宽自己计算调整
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
