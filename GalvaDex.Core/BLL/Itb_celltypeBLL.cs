/*
 * Declares add, update, delete and listing for tb_celltype records, with a lookup and an existence
 * check by cell code.
 */
using GalvaDex.Model;
using System.Collections.Generic;

namespace GalvaDex.BLL
{

    public interface Itb_celltypeBLL
    {
        int Add(tb_celltype model);
        bool Delete(int id);
        bool Update(tb_celltype model);
        bool ExistCellCode(string CellCode);
        /// <summary>
        /// fromCache defaults to true, so a caller must pass false to request an uncached read.
        /// </summary>
        IEnumerable<tb_celltype> GetList(bool fromCache = true);
        tb_celltype GetModelByCellCode(string CellCode);
    }
}
