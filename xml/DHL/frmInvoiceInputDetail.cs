/*
 * A dialog for entering or editing one invoice goods line. Init copies a model into the editors.
 * Changing quantity or unit price recomputes both the line subtotal and the invoice total through
 * RefreshView. Saving writes the editor values back into the same model object and hands it to
 * CallBack, leaving the form open for the next entry. isAdd and Init must both be set before the
 * dialog is used, because RefreshView reads the list, the charges and the current model that Init
 * stores.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;

namespace xml.DHL
{
	public partial class frmInvoiceInputDetail : XtraForm
	{
        /// <summary>
        /// Set before Init. It picks the default country and decides whether RefreshView leaves the
        /// current model out of the list sum.
        /// </summary>
        public bool isAdd = false;
        /// <summary>
        /// 当前数据构件
        /// </summary>
		private GalvaDex.Model.invoiceGoods _currentModel;

        /// <summary>
        /// 条目集合
        /// </summary>
        private System.Collections.Generic.IList<GalvaDex.Model.invoiceGoods> _goodList;

        /// <summary>
        /// 运费
        /// </summary>
        private decimal _freight_charges;

        /// <summary>
        /// 杂费
        /// </summary>
        private decimal _otherCost;

        /// <summary>
        /// 保存回调
        /// </summary>
        public Action<GalvaDex.Model.invoiceGoods> CallBack;

        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

		#region 构造方法

		public frmInvoiceInputDetail()
		{
			InitializeComponent();
		}

		#endregion

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="model">当前数据构件</param>
        /// <param name="Amount">总额</param>
        /// <param name="goodList">条目集合</param>
        /// <param name="freight_charges">运费</param>
        /// <param name="otherCost">杂费</param>
        public void Init(GalvaDex.Model.invoiceGoods model, decimal Amount, System.Collections.Generic.IList<GalvaDex.Model.invoiceGoods> goodList, decimal freight_charges, decimal otherCost)
        {
            _currentModel = model;
            // The fields are stored before any editor text is set. Setting the count or price text
            // may raise ValueChanged, which runs RefreshView against these fields.
            _goodList = goodList;
            _freight_charges = freight_charges;
            _otherCost = otherCost;
            txtdesc.Text = model.describe;
            // A blank or whitespace unit falls back to PCS.
            txtunitType.Text = !string.IsNullOrWhiteSpace(model.unitType) ? model.unitType : "PCS";
            txtpackageCount.Text = Utils.ObjToInt(model.packageCount, 0).ToString();
            txtunitCount.Text = Utils.ObjToInt(model.unitCount, 0).ToString();
            txtunitPrice.Text = Utils.ObjToDecimal(model.unitPrice, 0).ToString();
            txtnetWeight.Text = Utils.ObjToDecimal(model.unitNetWeight, 0).ToString();
            txtgrossWeight.Text = Utils.ObjToDecimal(model.grossWeight, 0).ToString();
            txtgoodCode.Text = model.commodityCode;
            if (this.isAdd)
            {
                cmb_makeCountry.Text = "China";
            }
            else
            {
                cmb_makeCountry.Text = model.makeCountry;
            }

            // Subtotal is price times count, rounded to two places: 2.5 × 4 gives 10.0.
            this.txtitemValue.Text = Math.Round(Utils.ObjToDecimal(model.unitPrice * model.unitCount, 0), 2).ToString();
            // Shows the total passed in by the caller. This replaces any total RefreshView
            // computed while the fields above were being filled.
            txtinvoiceAmount.Text = Amount.ToString();
        }

        /// <summary>
        /// 点击了保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stops when validation fails, for example an empty description or a zero count or
            // price, so CallBack does not run.
            if (!userValidateExtender1.Validated)
            {
                return;
            }
            if (CallBack != null)
            {
                // GetModel changes _currentModel in place, so the callback receives the same
                // instance that Init was given. Focus returns to the description for quick entry.
                CallBack.Invoke(GetModel());
                txtdesc.Focus();
            }
        }

        /// <summary>
        /// 生成模型
        /// </summary>
        /// <returns></returns>
        private GalvaDex.Model.invoiceGoods GetModel()
        {
            _currentModel.describe = txtdesc.Text.Trim();
            _currentModel.unitType = txtunitType.Text.Trim();
            _currentModel.packageCount = Utils.ObjToInt(txtpackageCount.Text.Trim(), 0);
            _currentModel.unitCount = Utils.ObjToInt(txtunitCount.Text.Trim(), 0);
            _currentModel.unitPrice = Utils.ObjToDecimal(txtunitPrice.Text.Trim(), 0);
            _currentModel.unitNetWeight = Utils.ObjToDecimal(txtnetWeight.Text.Trim(), 0);
            _currentModel.grossWeight = Utils.ObjToDecimal(txtgrossWeight.Text.Trim(), 0);
            _currentModel.commodityCode = txtgoodCode.Text.Trim();
            _currentModel.makeCountry = cmb_makeCountry.Text.Trim();
            // Uses the same rounded price × count formula as RefreshView, so the saved value
            // matches the displayed subtotal.
            _currentModel.unitValue = Math.Round(Utils.ObjToDecimal(txtunitPrice.Text.Trim(), 0) * Utils.ObjToDecimal(txtunitCount.Text.Trim(), 0), 2);
            return _currentModel;
        }

        /// <summary>
        /// 刷新视图
        /// </summary>
        private void RefreshView()
        {
            // Subtotal from the current editor text; text that fails to convert counts as 0.
            decimal itemvalue =
                Math.Round((Utils.ObjToDecimal(txtunitPrice.Text.Trim(), 0) * Utils.ObjToDecimal(txtunitCount.Text.Trim(), 0)), 2);
            if (this.isAdd)
            {
                // In add mode every listed item is summed, plus freight, other cost and the new
                // subtotal. Values 10 and 20, freight 5, other 1, and a subtotal of 7 give 43.
                this.txtinvoiceAmount.Text = Math.Round(Utils.ObjToDecimal(_goodList.Sum(p => p.unitValue) + _freight_charges+_otherCost + itemvalue, 0), 2).ToString();
            }
            else
            {
                // In edit mode the list entry matching _currentModel counts as 0, so its old value
                // is replaced rather than added twice. With values 10 and 20, editing the 20 entry
                // to 30, freight 5 and other 1 gives 46.
                this.txtinvoiceAmount.Text = Math.Round(Utils.ObjToDecimal(_goodList.Sum(p => p==_currentModel?new decimal(0):p.unitValue) + _freight_charges + _otherCost +itemvalue, 0), 2).ToString();
            }

            this.txtitemValue.Text = itemvalue.ToString();
        }

        /// <summary>
        /// 件数
        /// </summary>
        private void tx_unitCount_TextChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        /// <summary>
        /// 单价
        /// </summary>
        private void tx_unitPrice_TextChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void invoiceGoodInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into Tab, so it moves to the next field.
                SendKeys.Send("{TAB}");
            }

            if (e.Control)
            {
                if (e.KeyCode.Equals(Keys.S))
                {
                    // The save handler ignores its arguments, so null is passed.
                    this.btnSave_Click(null, null);
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }


            // Unlike the Ctrl+S check, this one needs Control as the only modifier.
            if (e.KeyCode == Keys.Q && e.Modifiers == Keys.Control)
            {
                xml.Controls.OCR.OCRProvider.CaptureImage();
            }

        }

        /// <summary>
        /// 获取焦点后光标移到最后
        /// </summary>
        private void focusHandle(object sender, EventArgs e)
        {
            TextEdit edit = (sender as TextEdit);
            if (edit != null)
            {
                // Puts the caret after the existing text instead of selecting it.
                edit.SelectionStart = edit.Text.Length;
            }
        }

        /// <summary>
        /// Wired to the Enter event of both the description and the goods code editors.
        /// </summary>
        private void tx_desc_Enter(object sender, EventArgs e)
        {
            focusHandle(sender, e);
        }

        #region 自定义扩展验证

        /// <summary>
        /// Attached to the count and price editors. A value that converts to 0 blocks validation
        /// and shows the message.
        /// </summary>
        private void userValidateExtenderEvent1_validateEvent(object value, GlobalControl.ValidateExtender.ValidateEventArgs e)
        {
            if (Utils.ObjToDecimal(value, 0).Equals(0))
            {
                e.Cancel = true;
                e.Message = "请输入一个值。";
            }
        }

        #endregion
    }
}
