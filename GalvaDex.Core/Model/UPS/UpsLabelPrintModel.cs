/*
 * Flat auto-property record pairing a user and company with a label type. The int LabelType and
 * the text LabelType_cn are set separately and are not kept in step.
 */
namespace GalvaDex.Model.UPS
{
    public class UpsLabelPrintModel
    {
        public int ID { get; set; }
        public int userID { get; set; }
        public int LabelType { get; set; }
        public string LabelType_cn { get; set; }
        public string UserName { get; set; }
        public string RealName { get; set; }
        public string CompanyName { get; set; }
    }
}
