/*
 * Shows service providers in a paged grid on the left and the channels of the focused provider in
 * a second grid on the right. Both the form's Load handler and the query button call pager1.Query,
 * which raises pager1_EventPaging. That handler fetches one page through the provider BLL, using
 * the pager's index, size, condition and sort field, and rebinds dgvInfo. Changing the focused
 * provider row reloads the channel grid for that provider. The add, edit and delete handlers for
 * both grids change the bound BindingList in place rather than querying again, so the current page
 * and focus are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Common;
using Common.DBUtility;
using GalvaDex.Model.Business;
using System.Collections.Concurrent;
using System.ComponentModel;
using GalvaDex.WebService.Utility;
using GalvaDex.BLL.Business;
using DevExpress.XtraGrid.Views.Base;

namespace xml.Business
{
    public partial class frmProvider : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service proxies from Hessian.Create; every provider and channel load or delete on this
        /// form goes through these two fields.
        /// </summary>
        readonly Iffa_sp_providerBLL _ffa_sp_providerBLL = Hessian.Create<Iffa_sp_providerBLL>();
        readonly Iffa_sp_channelBLL _ffa_sp_channelBLL = Hessian.Create<Iffa_sp_channelBLL>();
        public frmProvider()
        {
            InitializeComponent();
        }
        private void frmApiManager_Load(object sender, EventArgs e)
        {
            // The sort field must be set before the first Query, because the paging handler passes
            // FiledOrder straight to GetList. QueryCondition is still null at this point, so the
            // first load is unfiltered.
            pager1.FiledOrder = "id";
            pager1.Query();
        }


        #region 服务商事件
        /// <summary>
        /// 服务商数据源
        /// </summary>
        public BindingList<ffa_sp_provider> DataSource
        {
            // If the grid is not bound to a BindingList, this returns a new empty list that is not
            // attached to the grid, so Add or Remove calls on it change nothing on screen.
            get
            {
                var ds = dgvInfo.DataSource as BindingList<ffa_sp_provider>;
                if (ds == null)
                {
                    ds = new BindingList<ffa_sp_provider>();
                }
                return ds;
            }
            set
            {
                dgvInfo.DataSource = value;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Each non-blank box adds a LIKE clause built from its trimmed text passed through
            // Utils.SqlFilter, and the clauses are joined with AND. For example, name "abc" and
            // url "x" give "name LIKE '%abc%' AND url LIKE '%x%'". With every box blank the
            // condition is an empty string.
            List<string> lstcondition = new List<string>();
            if (!string.IsNullOrWhiteSpace(txtname.Text)) { lstcondition.Add($"name LIKE '%{Utils.SqlFilter(txtname.Text.Trim())}%'"); }
            if (!string.IsNullOrWhiteSpace(txtcontact.Text)) { lstcondition.Add($"contact LIKE '%{Utils.SqlFilter(txtcontact.Text.Trim())}%'"); }
            if (!string.IsNullOrWhiteSpace(txtsender_account.Text)) { lstcondition.Add($"sender_account LIKE '%{Utils.SqlFilter(txtsender_account.Text.Trim())}%'"); }
            if (!string.IsNullOrWhiteSpace(txturl.Text)) { lstcondition.Add($"url LIKE '%{Utils.SqlFilter(txturl.Text.Trim())}%'"); }
            pager1.QueryCondition = string.Join(" AND ", lstcondition);
            pager1.Query();
        }
        /// <summary>
        /// Replaces the grid's data with a new BindingList on every page change, which is what the
        /// DataSource getter finds afterwards. Auto width is turned off so that BestFitColumns can
        /// size each column to its content. The returned value is the total row count, not the
        /// number of rows on this page.
        /// </summary>
        private int pager1_EventPaging(GlobalControl.PageSize.EventPagingArg e)
        {
            PagedList<GalvaDex.Model.Business.ffa_sp_provider> list = _ffa_sp_providerBLL.GetList(pager1.PageIndex, pager1.PageSize, pager1.QueryCondition, pager1.FiledOrder);
            dgvInfo.DataSource = new BindingList<GalvaDex.Model.Business.ffa_sp_provider>(list.DataSource.ToList());
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.BestFitColumns();
            return list.TotalCount;
        }
        private void bbiDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ids of the selected rows are joined with commas, so ids 3 and 7 become "3,7".
            // Rows are removed from the bound list only after DeleteList returns true, and nothing
            // is removed on failure or cancel.
            var providers = gridView1.GetSelectedRows().Select((rowHandle) => gridView1.GetRow(rowHandle) as ffa_sp_provider).ToList();
            if (providers.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请您至少选择一项。", "提示");
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"你是否要删除{providers.Count}项且无法恢复？", "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            if (!_ffa_sp_providerBLL.DeleteList(string.Join(",", providers.Select(p => p.id))))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("删除失败。", "提示");
                return;
            }
            providers.ForEach(p =>
            {
                DataSource.Remove(p);
            });
        }
        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new frmProviderEdit() { Text = "添加服务商" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataSource.Add(frm.Result);
            }
        }
        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refuses when more than one row is selected or when no provider row has focus.
            var p = gridView1.GetRow(gridView1.FocusedRowHandle) as ffa_sp_provider;
            if (gridView1.SelectedRowsCount > 1 || p == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择至多一项。", "提示");
                return;
            }
            var frm = new frmProviderEdit(p) { Text = "修改服务商" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited result replaces the original object at its position in the list, and
                // focus is moved back to that row.
                int focusedRowHandle = DataSource.IndexOf(p);
                DataSource.RemoveAt(focusedRowHandle);
                DataSource.Insert(focusedRowHandle, frm.Result);
                gridView1.FocusedRowHandle = focusedRowHandle;
            }
        }
        #endregion 服务商事件

        #region 渠道事件
        /// <summary>
        /// Unlike the provider getter, this binds a new empty list to the grid when none is bound,
        /// so items added through it appear on screen.
        /// </summary>
        public BindingList<ffa_sp_channel_dto> ChannelDataSource
        {
            get
            {
                var ds = dgvChannel.DataSource as BindingList<ffa_sp_channel_dto>;
                if (ds == null)
                {
                    dgvChannel.DataSource=(ds=new BindingList<ffa_sp_channel_dto>());
                }
                return ds;
            }
            set
            {
                dgvChannel.DataSource = value;
            }
        }

        private void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // The grid is cleared first so that it stays empty when focus lands on no provider
            // row, for example on an empty page. Otherwise it is filled with the channels fetched
            // by that provider's id.
            dgvChannel.DataSource = null;
            var p = gridView1.GetRow(e.FocusedRowHandle) as ffa_sp_provider;
            if (p != null)
            {
                List<ffa_sp_channel_dto> items = _ffa_sp_channelBLL.GetListBySPId(p.id);
                dgvChannel.DataSource = new BindingList<ffa_sp_channel_dto>(items); 
            }
        }

        /// <summary>
        /// Draws the text "AUTO" when label_size is blank. It also maps price_zone_type values 0 to
        /// 5 to display captions, and any other value keeps its default text.
        /// </summary>
        private void gridView3_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "label_size" )
            {
                if (string.IsNullOrWhiteSpace((string)e.CellValue))
                {
                    e.Appearance.DrawString(e.Cache, "AUTO", e.Bounds);
                }
            }
            if (e.Column.FieldName == "price_zone_type")
            {
                switch (e.CellValue.ObjToInt(0))
                {
                    case 0 :
                        e.DisplayText = "国家";
                        break;
                    case 1:
                        e.DisplayText = "邮编";
                        break;
                    case 2:
                        e.DisplayText = "港口";
                        break;
                    case 3:
                        e.DisplayText = "城市";
                        break;
                    case 4:
                        e.DisplayText = "区域";
                        break;
                    case 5:
                        e.DisplayText = "亚马逊仓库代码";
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing when no provider row has focus. A channel returned from the dialog is
        /// appended to the list currently shown for that provider.
        /// </summary>
        private void btnAddChannel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = gridView1.GetRow(gridView1.FocusedRowHandle) as ffa_sp_provider;
            if (p != null)
            {
                var frm = new frmSPChannelEdit(p.id) { Text = "添加[" + p.name + "]渠道" };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ChannelDataSource.Add(frm.Result);
                }
            }
        }

        private void btnEditChannel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = gridView1.GetRow(gridView1.FocusedRowHandle) as ffa_sp_provider;
            if (p != null)
            {
                // As with providers, this refuses when several channels are selected or none has
                // focus; on OK the result replaces the edited channel at the same index.
                var ch = gridView3.GetRow(gridView3.FocusedRowHandle) as ffa_sp_channel_dto;
                if (gridView3.SelectedRowsCount > 1 || ch == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择至多一项。", "提示");
                    return;
                }
                var frm = new frmSPChannelEdit(p.id, ch) { Text = "编辑[" + p.name + "]渠道" };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int focusedRowHandle = ChannelDataSource.IndexOf(ch);
                    ChannelDataSource.RemoveAt(focusedRowHandle);
                    ChannelDataSource.Insert(focusedRowHandle, frm.Result);
                    gridView3.FocusedRowHandle = focusedRowHandle;
                }
            }
        }

        private void btnDeleteChannel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var chGridView = gridView3;
            // The channel grid allows multiple selection, so this can delete several channels in
            // one DeleteList call with comma-joined ids. They are removed locally only after that
            // call succeeds.
            var lst = chGridView.GetSelectedRows().Select((rowHandle) => chGridView.GetRow(rowHandle) as ffa_sp_channel_dto).ToList();
            
            if (lst.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请您至少选择一项。", "提示");
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"你是否要删除{lst.Count}项且无法恢复？", "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            if (!_ffa_sp_channelBLL.DeleteList(string.Join(",", lst.Select(p => p.id))))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("删除失败。", "提示");
                return;
            }
            lst.ForEach(p =>
            {
                ChannelDataSource.Remove(p);
            });
        }
        #endregion 渠道事件
    }
}
