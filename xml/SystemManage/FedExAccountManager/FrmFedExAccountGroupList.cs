/*
 * Lists the FedEx account groups and opens FrmFedExAccountGroupAdd to add or edit one. This tab
 * never saves a group itself; it only reloads after the dialog returns OK. Deletion goes straight
 * to the service after confirmation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalvaDex.BLL.Fedex;
using GalvaDex.Model.FedEx;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.SystemManage.FedExAccountManager
{
    /// <summary>
    /// FedEx账号组: the account groups; 新增 / 修改 open FrmFedExAccountGroupAdd (a new one / the focused one).
    /// </summary>
    public class FrmFedExAccountGroupList : frmListTab
    {
        /// <summary>
        /// Service proxy for loading and deleting groups.
        /// </summary>
        private readonly IFedEx_AccountGroupBLL m_bll = Hessian.Create<IFedEx_AccountGroupBLL>();

        public FrmFedExAccountGroupList()
        {
            Text = "FedEx账号组";
            AddButton("btn_Add", "新增", (s, e) => Edit(new FrmFedExAccountGroupAdd()));
            AddButton("btn_Edit", "修改", btn_Edit_Click);
            AddButton("btn_Delete", "删除", btn_Delete_Click);
            AddColumns("FedExGroupCode", "渠道组代码", "FedExDescription", "说明", "IsStop", "是否停用");
        }

        /// <summary>
        /// ToList materialises the service result so the grid gets a list.
        /// </summary>
        protected override object LoadRows() => m_bll.GetFedEx_AccountGroupList("").ToList();

        private void Edit(FrmFedExAccountGroupAdd form)
        {
            // Edit disposes whatever form it is given, so each click must pass in a new dialog.
            using (form)
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Reload();
                }
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            var group = FocusedRow<FedEx_AccountGroup>();
            if (group != null)
            {
                // The focused group is placed in m_accountgroup before the dialog is shown, which
                // marks this as an edit.
                Edit(new FrmFedExAccountGroupAdd { m_accountgroup = group });
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            var group = FocusedRow<FedEx_AccountGroup>();
            if (group != null && ConfirmDelete())
            {
                // Deletes by FedEx_AccountGroup_id and reloads without checking a result.
                m_bll.DeleteFedEx_AccountGroup(group.FedEx_AccountGroup_id);
                Reload();
            }
        }
    }
}
