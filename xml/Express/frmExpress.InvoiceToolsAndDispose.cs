/*
 * Adds invoice-editing helpers to the express form. When the contents field is blank or only names
 * freight, it is filled from the customs items grid. Two buttons open modal lookup dialogs, and a
 * grid footer shows fixed red instruction text. A hyperlink cell opens a web search for its text,
 * and an optimize button sends a copy of the form data to a dialog and loads the returned items
 * into the customs items grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Common.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using GalvaDex.LocalSettings;
using GalvaDex.Model.Express;
using GalvaDex.WebService;
using Newtonsoft.Json;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;
using Common;
using GlobalControl.Converter;

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        #region 清除摘要中Freight等无意义字符
        /// <summary>
        /// The contents field is replaced when it is blank or contains any freight word,
        /// case-insensitively. For example, "Shipping fee" with item descriptions ["", "Cotton
        /// shirt"] becomes "Cotton shirt". If there are no items, or none has a description, the
        /// field is left as it was.
        /// </summary>
        private void CleanContents()
        {
            List<string> freightWords = new List<string>();
            freightWords.Add("Freight");
            freightWords.Add("shipping");
            freightWords.Add("shipping fee");
            freightWords.Add("shipping cost");
            string text = txtcontents.EditValue?.ToString()?.Trim() ?? string.Empty;
            // This is a substring match, so "shipping" alone already covers "shipping fee" and
            // "shipping cost", and longer words that contain any of these also match.
            bool isFreightText = freightWords.Any(x => text.IndexOf(x, System.StringComparison.OrdinalIgnoreCase) >= 0);
            // If the data source is not a BindingList of this DTO type, the cast gives null and
            // the count check below treats it as zero items.
            var customsItems = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
            if (isFreightText || string.IsNullOrWhiteSpace(text))
            {
                if ((customsItems?.Count ?? 0) > 0)
                {
                    var firstItem = customsItems.FirstOrDefault((ffa_express_customsitem_dto x) => !string.IsNullOrWhiteSpace(x.description));
                    if (firstItem == null)
                    {
                        return;
                    }

                    txtcontents.EditValue = firstItem.description;
                }
            }
        }
        #endregion      

        #region 快捷入口：英文公司后缀替换
        /// <summary>
        /// Opens the dialog modally and disposes it when it closes; nothing is read back from it.
        /// </summary>
        private void layoutControlItem2_Click(object sender, EventArgs e)
        {
            using (frmCompanySuffix frmCompanySuffix = new frmCompanySuffix())
            {
                frmCompanySuffix.ShowDialog();
            }
        }
        #endregion

        #region 快捷入口：CPSC 产品 HTS Code 插入
        /// <summary>
        /// Opens the dialog modally and disposes it when it closes; no result is used.
        /// </summary>
        private void btnHtsCode_Click(object sender, EventArgs e)
        {
            using (frmCpscHtsCode form = new frmCpscHtsCode())
            {
                form.ShowDialog();
            }
        }
        #endregion

        #region 海关申报 物品的说明 1688 货源搜索
        private void gridView2_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Setting Handled stops the grid's default footer painting, so this method fills the
            // whole footer area and draws the text itself.
            e.Handled = true;
            e.Cache.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
            e.Cache.DrawString(" 说明：如果收件人国家二字码属于欧盟27国，请填写产品ID类型和产品ID。\r\n 自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供产品标识符以完成进口清关。\r\n 欧盟27国二字码：AT, BE, BG, HR, CY, CZ, DK, EE, FI, FR, DE, GR, HU, IE, IT, LV, LT, LU, MT, NL, PL, PT, RO, SK, SI, ES, SE。", new Font("Tahoma", 9f), Brushes.Red, e.Bounds, new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            });
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            // The editor's displayed text is used first; EditValue is the fallback when the sender
            // is not a HyperLinkEdit or has no text.
            string text = (sender as HyperLinkEdit)?.Text;
            if (text == null)
            {
                text = e.EditValue?.ToString();
            }

            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            // Keywords are percent-encoded as GBK bytes, not UTF-8, so each Chinese character
            // becomes a two-byte GBK escape in the query.
            Encoding encoding = Encoding.GetEncoding("gbk");
            string value = HttpUtility.UrlEncode(text.Trim(), encoding);
            string fileName = "https://s.1688.com/selloffer/offer_search.htm?keywords=" + value + "&spm=a260k.home2025%2F2026.searchbox.0";
            // With UseShellExecute set, the operating system opens the URL in the default browser.
            Process.Start(new ProcessStartInfo
            {
                FileName = fileName,
                UseShellExecute = true
            });
        }
        #endregion

        #region 海关声明 
        /// <summary>
        /// The method stops unless cnum text is non-blank, the grid has at least one row and
        /// GetData(true) returns customs items.
        /// </summary>
        private void btnOptimizeInvoice_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtcnum.Text.Trim()))
            {
                return;
            }
            if (((dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>)?.Count ?? 0) == 0)
            {
                return;
            }
            
            var source = GetData(true);
            if ((source?.customsInfo?.items?.Count ?? 0) == 0)
            {
                return;
            }

            // The dialog receives the TinyDeepCopy result, not source itself. The checked state of
            // _btn_to_cargo_description is passed in as the isToEU flag.
            var sourceCopy = MapperExtensions.TinyDeepCopy(source);
            var isToEU=_btn_to_cargo_description.Checked;
            using (GalvaDex.AutoDeclare.frmOptimizeInvoice frmOptimizeInvoice = new GalvaDex.AutoDeclare.frmOptimizeInvoice(sourceCopy,isToEU))
            {
                if (frmOptimizeInvoice.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var list = frmOptimizeInvoice.Result;
                if (list == null || list.Count == 0)
                {
                    return;
                }
                // The grid is replaced only after OK with a non-empty result. The columns are then
                // refitted and RefreshInvoiceAmount runs against the new rows.
                dgvCustomsItems.DataSource = new BindingList<ffa_express_customsitem_dto>(list);
                gridView6.BestFitColumns();
                RefreshInvoiceAmount();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it exists; the base class
            // still disposes in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
