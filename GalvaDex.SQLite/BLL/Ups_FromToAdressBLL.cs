using GalvaDex.Model.UPS;
using GalvaDex.SQLite.DAL;
using System.Collections.Generic;

namespace GalvaDex.SQLite.BLL
{
    /// <summary>
    /// Address books for three roles: sender (From), recipient (To) and buyer (SoldTo). Each role
    /// has its own query, add, edit and delete methods, and nothing here catches exceptions.
    /// </summary>
    public class Ups_FromToAdressBLL
    {
        readonly Ups_FromToAdressDAL uPS_FromToAdressDAL = new Ups_FromToAdressDAL();

        #region 查询

        /// <summary>
        /// 查询寄件地址
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetFromAddress()
        {
            // Per the method comment, returns the sender entries in use; GetAllFromAddress also
            // returns disabled ones.
            return uPS_FromToAdressDAL.GetFromAddress();
        }

        /// <summary>
        /// 查询到件地址
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetToAdress()
        {
            return uPS_FromToAdressDAL.GetToAddress();
        }

        /// <summary>
        /// 查询SoldTo地址
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetSoldToAddress()
        {
            return uPS_FromToAdressDAL.GetSoldToAddress();
        }

        /// <summary>
        /// 查询所有寄件地址 非启用的
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetAllFromAddress()
        {
            // Includes the disabled sender entries that GetFromAddress leaves out.
            return uPS_FromToAdressDAL.GetAllFromAddress();
        }

        /// <summary>
        /// 查询所有到件地址  非启用的
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetAllToAdress()
        {
            return uPS_FromToAdressDAL.GetAllToAddress();
        }

        /// <summary>
        /// SoldTo counterpart of GetAllFromAddress, including disabled entries.
        /// </summary>
        public IEnumerable<UpsAddressBookModel> GetAllSoldToAdress()
        {
            return uPS_FromToAdressDAL.GetAllSoldToAddress();
        }

        #endregion 查询

        #region 添加地址簿

        /// <summary>
        /// 添加寄件地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int AddFromAddressBook(UpsAddressBookModel mod)
        {
            // Per the method comment, a result below zero is a failure and above zero a success;
            // the model goes to the data layer as it is, with no checks here.
            return uPS_FromToAdressDAL.AddFromAddressBook(mod);
        }

        /// <summary>
        /// 添加到件地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int AddToAddressBook(UpsAddressBookModel mod)
        {
            return uPS_FromToAdressDAL.AddToAddressBook(mod);
        }

        /// <summary>
        /// 添加SoldTo地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int AddSoldToAddressBook(UpsAddressBookModel mod)
        {
            return uPS_FromToAdressDAL.AddSoldToAddressBook(mod);
        }

        #endregion 添加地址簿

        #region 编辑地址簿

        /// <summary>
        /// 修改寄件地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int EditFromAddressBook(UpsAddressBookModel mod)
        {
            // Which row is changed is decided by the data layer from the model.
            return uPS_FromToAdressDAL.EditFromAddressBook(mod);
        }

        /// <summary>
        /// 修改到件地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int EditToAddressBook(UpsAddressBookModel mod)
        {
            return uPS_FromToAdressDAL.EditToAddressBook(mod);
        }

        /// <summary>
        /// 编辑SoldTo地址
        /// </summary>
        /// <param name="mod">模型</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int EditSoldToAddressBook(UpsAddressBookModel mod)
        {
            return uPS_FromToAdressDAL.EditSoldToAddressBook(mod);
        }

        #endregion 编辑地址簿

        #region 删除地址簿

        /// <summary>
        /// 删除寄件地址
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int DelFromAddressBook(int id)
        {
            // Sign convention as for the add methods; exceptions are not turned into a negative
            // result here.
            return uPS_FromToAdressDAL.DelFromAddressBook(id);
        }

        /// <summary>
        /// 删除到件地址
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int DelToAddressBook(int id)
        {
            return uPS_FromToAdressDAL.DelToAddressBook(id);
        }

        /// <summary>
        /// 删除SoldTo地址
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>小于0为失败 大于0为成功</returns>
        public int DelSoldToAddressBook(int id)
        {
            return uPS_FromToAdressDAL.DelSoldToAddressBook(id);
        }

        #endregion 删除地址簿
    }
}
