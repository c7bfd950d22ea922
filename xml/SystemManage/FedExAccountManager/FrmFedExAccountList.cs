/*
 * Lists the FedEx shipping accounts and opens FrmFedExAccountAdd to add or edit one. Saving is
 * left to the dialog; this tab only reloads after OK. Deletion sends the focused account's id to
 * the service after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaDex.BLL.Fedex;
using GalvaDex.Model.FedEx;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.SystemManage.FedExAccountManager
{
    /// <summary>
    /// FedEx账号: the shipping accounts; 新增 / 修改 open FrmFedExAccountAdd (a new one / the focused one).
    /// </summary>
    public class FrmFedExAccountList : frmListTab
    {
        /// <summary>
        /// Service proxy for loading and deleting accounts.
        /// </summary>
        private readonly IFedExAccountBLL _fedExAccountBLL = Hessian.Create<IFedExAccountBLL>();

        public FrmFedExAccountList()
        {
            Text = "FedEx账号";
            AddButton("btn_Add", "新增", (s, e) => Edit(new FrmFedExAccountAdd()));
            AddButton("btn_Edit", "修改", btn_Edit_Click);
            AddButton("btn_Delete", "删除", btn_Delete_Click);
            AddColumns("AccountNumber", "账号", "LoginName", "登录名", "CompanyName", "公司", "PersonName", "联系人", "PhoneNumber", "电话",
                "CountryCode", "国家", "City", "城市", "Discount", "折扣", "InvoiceType", "发票类型", "is_restful", "新接口", "IsDefault", "默认", "IsTest", "测试", "IsStop", "停用");
        }

        /// <summary>
        /// ToList materialises the account list for the grid.
        /// </summary>
        protected override object LoadRows() => _fedExAccountBLL.GetAccountList().ToList();

        /// <summary>
        /// The form passed in is disposed here, so callers pass a new one each time.
        /// </summary>
        private void Edit(FrmFedExAccountAdd form)
        {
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
            var account = FocusedRow<FedExAccountModel>();
            if (account != null)
            {
                // The focused account goes in through the constructor, which marks this as an
                // edit.
                Edit(new FrmFedExAccountAdd(account));
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            var account = FocusedRow<FedExAccountModel>();
            if (account != null && ConfirmDelete())
            {
                // DelAccount takes a list of ids; only the focused one is sent.
                _fedExAccountBLL.DelAccount(new List<int> { account.Id });
                Reload();
            }
        }
    }
}
