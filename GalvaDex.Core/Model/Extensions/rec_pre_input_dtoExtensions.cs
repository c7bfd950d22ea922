/*
 * Collects the tax, IOSS and EORI numbers from a pre-input record, preferring the explicit fields
 * and falling back to the clearance-info JSON for IOSS only.
 */
using Newtonsoft.Json;
using System.Linq;

namespace GalvaDex.Model.Extensions
{
    public static class rec_pre_input_dtoExtensions
    {
        public static (string taxNum, string iossNum, string eoriNum) GetTaxNo(this Garmerex.rec_pre_input_dto entity)
        {
            (string taxNum, string iossNum, string eoriNum) res = ("", "", "");
            // A null record yields three empty strings rather than an exception.
            if (entity == null) return res;
            // Sender IOSS wins over receiver IOSS, and whitespace-only values count as absent: a
            // sender value of " " with a receiver value of "X" gives "X".
            if (!string.IsNullOrWhiteSpace(entity.sender_ioss))
            {
                res.iossNum = entity.sender_ioss;
            }
            else if (!string.IsNullOrWhiteSpace(entity.receiver_ioss))
            {
                res.iossNum = entity.receiver_ioss;
            }
            if (!string.IsNullOrWhiteSpace(entity.receiver_taxno))
            {
                res.taxNum = entity.receiver_taxno;
            }
            if (!string.IsNullOrWhiteSpace(entity.receiver_eori))
            {
                res.eoriNum = entity.receiver_eori;
            }
            if (string.IsNullOrWhiteSpace(res.iossNum) && !string.IsNullOrWhiteSpace(entity.clearance_info_json))
            {
                Garmerex.clearance_infos clearfields = JsonConvert.DeserializeObject<Garmerex.clearance_infos>(entity.clearance_info_json);
                // If no field carries either name, ?. leaves iossNum null rather than empty;
                // invalid JSON makes JsonConvert throw, and nothing here catches it.
                res.iossNum = clearfields.fields.FirstOrDefault(x => x.name == "商业登记号码" || x.name == "个人通关符号")?.value;
            }
            return res;
        }
    }
}
