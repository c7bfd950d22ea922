/*
 * Declares reads of commodity codes, a pound conversion value, a default unit of measure and
 * weight unit lists, plus a weight unit update.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL.UPS
{
    public interface IupsUnitMeasurementBLL
    {
        /// <summary>
        /// Only isCode is required; the three text filters default to null.
        /// </summary>
        DataSet GetCommodityCode(bool isCode, string description = null, string commoditycode = null, string descriptionZh_CN = null);
        /// <summary>
        /// Returns a decimal conversion value and takes no input.
        /// </summary>
        decimal GetConvertLBS();
        string GetDefltUpsUOM(int id);
        List<UpsUnitWeight> GetList();
        List<UpsUnitWeight> GetWeightUnit();
        List<UpsUnitWeight> GetWeightUnitShow();
		int UpdateWeightUnit(UpsUnitWeight upsUnitWeight);
    }
}
