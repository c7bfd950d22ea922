/*
 * Declares a string result and a ValidationResult check, both computed from a xp_ups_ref_val
 * model.
 */
using GalvaDex.Model.UPS;
using GalvaDex.Model;



namespace GalvaDex.BLL.UPS
{
    public interface Ixp_ups_ref_valBLL
    {
        string xp_ups_ref_val(xp_ups_ref_val model);
        ValidationResult Validate(xp_ups_ref_val model);
    }
}
