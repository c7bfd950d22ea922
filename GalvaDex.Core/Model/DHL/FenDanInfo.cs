/*
 * Plain data holder for one shipment order: reference, account, recipient address and contact,
 * goods, weight and price, DHL service and payment choices, packages, remarks and validation tips.
 * Weight, item count and price values are held as strings, so callers must parse them before any
 * arithmetic. Flags such as nitemtype, isfreight and deliverytype are integers whose codes are
 * listed on the properties themselves. The class has no behaviour and no validation, and it does
 * not check or enforce any of these codes. Callers fill it in and read it back.
 */
using Common.DBUtility;
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Express;
using Model.Garmerex;
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.DHL
{
    public class FenDanInfo
    {
        public string userId { get; set; }

        public string ReferenceID { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        public string classname { get; set; }
        public string FaccountNumber { get; set; }

        public string ccode { get; set; }
        public string cpostcode { get; set; }

        /// <summary>
        /// 单件件数
        /// </summary>
        public string iitem { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string fweight { get; set; }

        public int tariff { get; set; }

        /// <summary>
        /// Price and money are strings, so sums or comparisons need parsing first and can fail on
        /// empty or malformed text.
        /// </summary>
        public string iprice { get; set; }
        public string cmoney { get; set; }

        /// <summary>
        /// 类型：1.文件 2.包裹
        /// </summary>
        public int nitemtype { get; set; }

        public string cby2 { get; set; }

        public string ccity { get; set; }

        public string cprovince { get; set; }

        /// <summary>
        /// 內件名称
        /// </summary>
        public string cgoods { get; set; }
        /// <summary>
        /// 英文内件名称
        /// </summary>
        public string cgoodsa { get; set; }
        public string creceiver { get; set; }

        public string cunitname { get; set; }

        public string cphone { get; set; }


        public string caddr { get; set; }

        public int print { get; set; }

        public string outinfo { get; set; }

        public int invstate { get; set; }

        public string New_reference { get; set; }

        /// <summary>
        /// 类型:Standard;Day Definite;On Demand
        /// </summary>
        public string servicetype { get; set; }

        /// <summary>
        /// 类型:Envelopes;YourPackaging;FragileYourPackaging
        /// </summary>
        public string packagingtype { get; set; }

        /// <summary>
        /// 付款类型:Sender;Recipient;ThirdParty
        /// </summary>
        public string paymenttype { get; set; }

        /// <summary>
        /// 类型:Sender;Recipient;ThirdParty
        /// </summary>
        public string dutiespayment { get; set; }

        /// <summary>
        /// 当付款方式为“第三方”时进行选填
        /// </summary>
        public string dutiesaccount { get; set; }

        /// <summary>
        /// 类型:1:Freight Collect Consignment(DTP) 2:Return Shipments(DDP) 3:Cancel Freight Collect Consignment 4:Cancel Return Shipments
        /// </summary>
        public int deliverytype { get; set; }

        /// <summary>
        /// 类型:0:否 1:是
        /// </summary>
        public int isfreight { get; set; }

        public int fclass { get; set; }

        /// <summary>
        /// Held as a string like fweight; convert it before comparing it with numeric weights.
        /// </summary>
        public string tweight { get; set; }

        public string product_code { get; set; }


        /// <summary>
        /// 新-产品类型
        /// </summary>
        public ems_kind product_object { get; set; }


        /// <summary>
        /// 新-渠道编号
        /// </summary>
        public String channel_code { get; set; }


        /// <summary>
        /// Nothing here keeps this object consistent with channel_code, so set both together when
        /// either changes.
        /// </summary>
        public ffa_sp_channel_dto channel_object { get; set; }

        /// <summary>
        /// c_code
        /// </summary>
        public string c_code { get; set; }
        /// <summary>
        /// 用户默认发件人
        /// </summary>
        public int isdefaultshipper { get; set; }
        /// <summary>
        /// 重量单位类型
        /// </summary>
        public string unit { get; set; }

        public int out_irid { get; set; }

        /// <summary>
        /// Defaults to false, so the customer invoice is used only when a caller sets this
        /// explicitly.
        /// </summary>
        public bool UseCustomerInvoice { get; set; } = false;

        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a list; check for null before
        /// adding packages or looping over them.
        /// </summary>
        public List<FenDanInfoPackage> Packages { get; set; }


        /// <summary>
        /// Also starts as null; assign a list before adding remarks.
        /// </summary>
        public List<string> Remarks { get; set; }

        public validate_response Tips { get; set; }
        /// <summary>
        /// Defaults to 0; it is an int flag rather than a bool, in the same style as isfreight.
        /// </summary>
        public int saturday_Delivery { get; set; } = 0;
    }
}
