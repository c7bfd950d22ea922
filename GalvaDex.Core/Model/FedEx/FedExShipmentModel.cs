/*
 * Extends the receipt record with the data needed to send and store a shipment. Commodities,
 * packages and labels appear both as string forms and as typed lists, and nothing here keeps the
 * two forms in sync.
 */
using GalvaDex.Model.FedEx.API;
using System.Collections.Generic;

namespace GalvaDex.Model.FedEx
{
    public class FedExShipmentModel : FedExReceiptModel
    {

        public FedExAccountModel FedExAccount { get; set; }
        public string FedExCommodities { get; set; }//单个商品对象
        public List<FedExCommoditiesModel> Lst_FedExCommodities { get; set; }//多个商品对象
        public string FedExLabels { get; set; }
        public List<FedExLabelModel> Lst_FedExLabels { get; set; }//当前接收返回记录保存在数据库后自动回填对象
        public List<FedExCommodityModel> FedExCommoditys { get; set; }//当前接收发送商品对象
        public List<fedExReceiptPackage> Packages { get; set; }//当前接收发送包裹对象
        public string PackagesXML { get; set; }
    }
}
