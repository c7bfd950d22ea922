using GalvaDex.Model.FedEx;

namespace xml.SystemManage.FedExAccountManager
{
    /// <summary>
    /// 城市查询 for the third-party account screen: the shipment form's 地址查询 (the cities, provinces and postcode
    /// ranges of mfedExCity.CountryCode, local look-up). On OK the chosen row is written into <see cref="mfedExCity"/>,
    /// the object the caller handed in.
    /// </summary>
    public class FrmCity : xml.FedEx.FrmFedExAddress
    {
        public FedExCityModel mfedExCity { get { return address; } set { address = value; } }

        public FrmCity()
        {
            Name = "FrmCity";
            Text = "城市查询";
        }
    }
}
