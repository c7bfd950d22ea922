using GalvaDex.Model.Express;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.DHL.BatchImport
{
    /// <summary>
    /// 批量导入的发件数据
    /// </summary>
    public class DHLSender
    {
        /// <summary>
        /// 操作标识：N 表示新建  R表示更改
        /// </summary>
        public ActionNoteType ActionNote { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string airwaybill { get; set; }
        /// <summary>
        /// 错误或警告信息
        /// </summary>
        public string cemo
        {
            // Errors take precedence: when any error exists the warnings are hidden, so a row with
            // both shows only its error messages.
            get
            {
                if (Errors.Count > 0)
                {
                    // Messages are joined with CRLF so each one lands on its own line in the grid
                    // or Excel cell; an empty list gives an empty string.
                    return string.Join("\r\n", Errors.Select(p => p.Message));
                }
                else
                {
                    return string.Join("\r\n", Warnings.Select(p => p.Message));
                }
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// excel行号
        /// </summary>
        public int ExcelRowIndex { get; set; }

        /// <summary>
        /// Initialised so cemo can read Count without a null check; assigning null here would make
        /// cemo throw.
        /// </summary>
        public List<Error> Errors { get; set; } = new List<Error>();

        /// <summary>
        /// Same rule as Errors: keep this non-null, because cemo reads it whenever Errors is empty.
        /// </summary>
        public List<Error> Warnings { get; set; } = new List<Error>();
        /// <summary>
        /// 发货人姓名
        /// </summary>
        public string ShPersonName { get; set; } = "";
        /// <summary>
        /// 发货人电话
        /// </summary>
        public string ShPhoneNumber { get; set; } = "";
        /// <summary>
        /// 偏远地区，
        /// 此值由界面计算得出，界面发单时不用传值
        /// </summary>
        public bool IsRemote { get; set; }
        /// <summary>
        /// 发件公司
        /// </summary>
        public string shPersonCompany { get; set; }
        /// <summary>
        /// 公司名
        /// </summary>
        public string CompanyName { get; set; } = "";
        /// <summary>
        /// Receiver fields default to an empty string so string concatenation and comparison on
        /// imported rows never meet null.
        /// </summary>
        public string PersonName { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string Address3 { get; set; } = "";
        /// <summary>
        /// 地区代码
        /// </summary>
        public string DivisionCode { get; set; }
        public string City { get; set; } = "";
        public string Division { get; set; } = "";
        public string PostalCode { get; set; } = "";
        public string Email { get; set; } = "";
        /// <summary>
        /// The country code has no case rule of its own here, unlike DeclaredCurrency, so callers
        /// compare it as stored.
        /// </summary>
        public string CountryCode { get; set; } = "";
        public string CountryName { get; set; }
        public string StateName { get; set; } = "";
        public string StateTaxId { get; set; }
        public string FederalTaxId { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        /// <summary>
        /// 件数
        /// </summary>
        public int NumberOfPieces { get; set; }
        /// <summary>
        /// 重量，
        /// 浮点型，
        /// 大于0.001
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// A decimal is used so the declared amount is not rounded as a double would be; it is
        /// paired with DeclaredCurrency.
        /// </summary>
        public decimal DeclaredValue { get; set; }
        /// <summary>
        /// Defaults to USD when the import row gives no currency.
        /// </summary>
        private string declaredCurrency = "USD";
        public string DeclaredCurrency
        {
            // Uppercasing on both read and write means "usd" and "USD" always compare equal; a
            // null stays null instead of throwing.
            get { return declaredCurrency?.ToUpper(); }
            set { declaredCurrency = value?.ToUpper(); }
        }
        /// <summary>
        /// 电池 AS
        /// </summary>
        public string ElectriInfo { get; set; } = "";
        /// <summary>
        /// 货物性质
        /// </summary>
        public string Contents { get; set; }
        /// <summary>
        /// 原始说明
        /// </summary>
        public string ChinaDesc { get; set; }
        /// <summary>
        /// 原始单号
        /// </summary>
        public string ElectriMemo { get; set; } = "";
        /// <summary>
        /// 特殊服务类型，发件人为国内客户必填
        /// </summary>
        public string SpecialServiceType { get; set; } = "";
        /// <summary>
        /// The reference fields have no default, so unlike the address fields they may be null.
        /// </summary>
        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public string Reference3 { get; set; }
        /// <summary>
        /// 关务费
        /// </summary>
        public decimal OtherCost { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string ElectrContent { get; set; } = "";
        /// <summary>
        /// 包裹类型
        /// DOCUMENTS派送普通文件
        /// NONDOCUMENTS派送普通包裹
        /// </summary>
        public string Cargotype { get; set; } = "包裹";
        /// <summary>
        /// 创建客户编码类型，
        /// LoadIdent19Digits 19位标识
        /// </summary>
        public string Cctype { get; set; } = "";
        /// <summary>
        /// 商品信息 invoiceDetails.invoiceDetail
        /// 每个商品信息主要包含HS编码、产地、材质、尺寸等，文本类型
        /// </summary>
        public List<DHLInvoiceDetail> InvoiceDetails { get; set; }
        /// <summary>
        /// Defaults are applied when an import row leaves a column blank: Permanent export, DDU
        /// terms and USD.
        /// </summary>
        public string OutType { get; set; } = "Permanent";
        /// <summary>
        /// 贸易类型
        /// DDP 完税后交货
        /// DDU 税后交货
        /// DTP DOOR-TO-PIER
        /// </summary>
        public string TradeTerm { get; set; } = "DDU";
        /// <summary>
        /// This is separate from DeclaredCurrency and is not uppercased.
        /// </summary>
        public string Currency { get; set; } = "USD";
    }
}
