/*
 * Declares create, bulk add, delete, existence check, lookup, filtered listing and paged listing
 * for Sys_Address_Book records keyed by an integer id. Unlike the country and HS code interfaces,
 * delete and update return an int here.
 */
using System.Collections.Generic;
using GalvaDex.Model;
using Common.DBUtility;

namespace GalvaDex.BLL
{
    public interface ISys_Address_BookBLL
    {
        int AddSys_Address_Book(Sys_Address_Book model);
        int AddSys_Address_BookList(List<Sys_Address_Book> modelList);
        int DeleteSys_Address_Book(int Sys_Address_Book_Id);
        /// <summary>
        /// Bulk delete takes all the ids as a single string.
        /// </summary>
        int DeleteSys_Address_BookList(string Sys_Address_Book_Idlist);
        bool Exists(int Sys_Address_Book_Id);
        Sys_Address_Book GetSys_Address_Book(int Sys_Address_Book_Id);
        IEnumerable<Sys_Address_Book> GetSys_Address_BookList(string strWhere = "");
        PagedList<Sys_Address_Book> GetSys_Address_BookPageList(int pageSize, int pageIndex, string strWhere, string filedOrder);
        int UpdateSys_Address_Book(Sys_Address_Book model);
    }
}
