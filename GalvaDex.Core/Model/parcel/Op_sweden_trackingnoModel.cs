/*
 * A tracking number row with a type, a status and a void flag; the dto adds pdescr and a status
 * label.
 */
namespace GalvaDex.Model.parcel
{
    public class op_sweden_trackingno
    {
        public int id { get; set; }

        public string ntype { get; set; }

        public string trackingno { get; set; }

        public int status { get; set; }

        public bool void_flag { get; set; }
    }

    public class op_sweden_trackingno_dto: op_sweden_trackingno
    {
        public string pdescr { get; set; }

        /// <summary>
        /// Status 0 maps to 未用; any other value maps to 已用.
        /// </summary>
        public string str_status { get { return status == 0 ? "未用" : "已用"; } }
    }
}
