/*
 * Declares reads of UPS reference number entries, with an overload filtered by isStop.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;

namespace GalvaDex.BLL.UPS
{
    public interface IUpsReferenceNumberBLL
    {
        List<UpsReferenceNumberModel> GetUpsReferenceNumberQuery();
        List<UpsReferenceNumberModel> GetUpsReferenceNumberQuery(bool isStop);
    }
}
