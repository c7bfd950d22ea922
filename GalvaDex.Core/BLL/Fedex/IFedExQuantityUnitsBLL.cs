/*
 * Declares one read, the full list of FedEx quantity units.
 */
using GalvaDex.Model.FedEx;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// FedEx单位规则
    /// </summary>
    public interface IFedExQuantityUnitsBLL
    {
        IEnumerable<FedExQuantityUnits> GetQuantityUnitsList();

    }
}
