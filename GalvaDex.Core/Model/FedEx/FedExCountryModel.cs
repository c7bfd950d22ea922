/*
 * Holds one country entry: an integer Id, a code, and English and Chinese names. The strings start
 * null, and nothing here keeps the code and the names consistent.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExCountryModel
    {
        /// <summary>
        /// Id starts at 0 until assigned.
        /// </summary>
        int id;
        string _CountryCode;
        string _CountryName;
        string _CountryNameCn;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 国别代码
        /// </summary>
        public string CountryCode { get { return _CountryCode; } set { _CountryCode = value; } }
        /// <summary>
        /// 国别英文名
        /// </summary>
        public string CountryName { get { return _CountryName; } set { _CountryName = value; } }
        /// <summary>
        /// 国别中文名
        /// </summary>
        public string CountryNameCn { get { return _CountryNameCn; } set { _CountryNameCn = value; } }
    }
}
