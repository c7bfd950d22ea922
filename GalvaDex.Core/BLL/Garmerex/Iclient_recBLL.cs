/*
 * Declares a client_rec lookup by cnum and a child-cnum existence check.
 */
namespace GalvaDex.BLL.Garmerex
{
    public interface Iclient_recBLL
    {
        GalvaDex.Model.Garmerex.client_rec GetModelByCnum(string cnum);

        bool ExistsCnumByChildCnum(string childCnum);
    }
}
