/*
 * Provides two static product lists. Each list is built on its first call and reused afterwards;
 * one list has two entries and the other has one.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHLGalvaDex
{
    /// <summary>
    /// 产品广州
    /// </summary>
    public class Products
    {
        /// <summary>
        /// The two caches fill independently, so calling GetProducts does not build _ProductsDPD.
        /// </summary>
        private static List<OrderProduct> _Products = null;
        private static List<OrderProduct> _ProductsDPD = null;
        /// <summary>
        /// 获取产品类型集合
        /// </summary>
        /// <returns></returns>
        public static List<OrderProduct> GetProducts()
        {

            // Because of this null check the list is built once, and later calls return the same
            // instance, including any edits callers made.
            if (_Products == null)
            {
                _Products = new List<OrderProduct>();
                _Products.Add(new OrderProduct { ProductID = 81, ProductName = "SM Parcels Expedited" });
                _Products.Add(new OrderProduct { ProductID = 82, ProductName = "SM Parcels Ground" });
            }
            return _Products;
        }
        /// <summary>
        /// 获取产品类型集合
        /// </summary>
        /// <returns></returns>
        public static List<OrderProduct> GetProductsDPD()
        {
            // Same lazy pattern, giving one entry with id 101.
            if (_ProductsDPD == null)
            {
                _ProductsDPD = new List<OrderProduct>();
                _ProductsDPD.Add(new OrderProduct { ProductID = 101, ProductName = "D" });
            }
            return _ProductsDPD;
        }

    }
}
