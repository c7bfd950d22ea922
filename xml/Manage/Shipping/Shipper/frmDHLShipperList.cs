/*
 * Pages through the DHL default shipper records and adds, edits or deletes them through
 * frmDHLShpperBase and the shipper service. New records start as an empty op_sweden_shippers that
 * the dialog fills. Edits preload the focused row into the dialog with setModel and read it back
 * with getModel. A failed call shows 操作失败！, and the grid reloads after every completed action.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.Model.parcel;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.Manage.Shipping.Shipper
{
    /// <summary>The DHL default shippers, a page at a time (the host of frmDHLShpperBase).</summary>
    public class frmDHLShipperList : frmListTab
    {
        /// <summary>
        /// Service proxy used for paging, add, update and delete.
        /// </summary>
        private readonly ISysShipperBLL _sysShipperBLL = Hessian.Create<ISysShipperBLL>();

        public frmDHLShipperList()
        {
            AddButton("btnAdd", "新增", btnAdd_Click);
            AddButton("btnModify", "修改", btnModify_Click);
            AddButton("btnDelete", "删除", btnDelete_Click);
            // Columns are field name and caption pairs.
            AddColumns("stid", "编号", "AccountNumber", "账号", "fkey", "渠道代码", "shname", "发件公司名", "contact", "经手人", "shctrycode", "国家代码",
                "shccode", "国家", "shcity", "城/镇", "shpostcode", "邮编", "shphone", "电话", "PostType", "机场编码", "Electrtype", "电池类型", "sysdate", "时间");
            UsePager();
        }

        protected override int LoadPage(int pageIndex, int pageSize)
        {
            // This call takes pageSize before pageIndex, the opposite of LoadPage's order, and
            // passes "stid" as its last argument.
            var list = _sysShipperBLL.GetList(pageSize, pageIndex, null, "stid");
            gridControl1.DataSource = list.DataSource;
            return list.TotalCount;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var frm = new frmDHLShpperBase())
            {
                // Cancelling the dialog returns before any service call or reload.
                if (frm.ShowDialog() != DialogResult.OK) return;
                // Add returning 0 or less counts as a failure.
                if (_sysShipperBLL.Add(frm.getModel(new op_sweden_shippers())) <= 0) XtraMessageBox.Show("操作失败！", "提示");
                Reload();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            var row = FocusedRow<op_sweden_shippers>();
            if (row == null) return;
            using (var frm = new frmDHLShpperBase())
            {
                // setModel loads the focused row into the dialog before it is shown.
                frm.setModel(row);
                if (frm.ShowDialog() != DialogResult.OK) return;
                // getModel is given the same focused row, and the result goes to Update.
                if (!_sysShipperBLL.Update(frm.getModel(row))) XtraMessageBox.Show("操作失败！", "提示");
                Reload();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var row = FocusedRow<op_sweden_shippers>();
            if (row == null || !ConfirmDelete()) return;
            // The record is deleted by its stid.
            if (!_sysShipperBLL.Delete(row.stid)) XtraMessageBox.Show("操作失败！", "提示");
            Reload();
        }
    }
}
