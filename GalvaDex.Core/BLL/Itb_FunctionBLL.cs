/*
 * Declares add, update, delete, lookup by ID, and unfiltered or filtered listing for tb_Function
 * records.
 */
using System.Collections.Generic;
using GalvaDex.Model;

namespace GalvaDex.BLL
{
    public interface Itb_FunctionBLL
    {
        int Add(tb_Function model);
        bool Delete(int ID);
        IEnumerable<tb_Function> GetList();
        IEnumerable<tb_Function> GetList(string strWhere);
        tb_Function GetModel(int ID);
        bool Update(tb_Function model);
    }
}
