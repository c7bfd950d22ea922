/*
 * Response shapes for createOrderResponse, FenDanResponse with a DataSet result, and
 * ProductNameResponse with a product list; each holds a list of error objects, and every errors
 * setter turns null into a new empty list. In the first two, each read of ack recomputes it from
 * errors, so ack is true exactly when the list is empty and anything written to it is overwritten
 * on the next read.
 */
using System.Collections.Generic;

namespace wcf.gardevia.com.Model
{
    /// <summary>
    /// bsd指令查询
    /// </summary>
    public class createOrderResponse : IResponse
    {
        private bool _ack;
        public bool ack
        {
            get
            {
                // Recomputed on each read: zero errors gives true, one or more gives false; for
                // example two errors make ack false.
                if (errors.Count <= 0)
                {
                    _ack = true;
                }
                else
                {
                    _ack = false;

                }
                return _ack;
            }
            set
            {
                // The stored value never reaches a caller, because the getter replaces it before
                // returning.
                _ack = value;
            }
        }
        public List<error> _errors = new List<error>();
        public List<error> errors
        {
            get
            {
                return _errors;
            }
            set
            {
                // Null becomes a new empty list so errors.Count in the ack getter keeps working
                // after a caller passes null.
                _errors = value ?? new List<error>();
            }
        }

        /// <summary>
        /// 成功运单
        /// </summary>
        public List<ShipmentInfo> shipmentInfos { get; set; }

    }


    public class FenDanResponse
    {
        private bool _ack;
        public bool ack
        {
            get
            {
                // Same rule as createOrderResponse: ack mirrors whether errors is empty.
                if (errors.Count <= 0)
                {
                    _ack = true;
                }
                else
                {
                    _ack = false;

                }
                return _ack;
            }
            set
            {
                _ack = value;
            }
        }
        public List<error> _errors = new List<error>();

        /// <summary>
        /// errors
        /// </summary>
        public List<error> errors
        {
            get
            {
                return _errors;
            }
            set
            {
                _errors = value ?? new List<error>();
            }
        }

        /// <summary>
        /// Result
        /// </summary>
        public System.Data.DataSet Result { get; set; }

    }


    /// <summary>
    /// 产品类别返回
    /// </summary>
    public class ProductNameResponse
    {
        public List<error> _errors = new List<error>();
        public List<error> errors
        {
            get
            {
                return _errors;
            }
            set
            {
                _errors = value ?? new List<error>();
            }
        }
        /// <summary>
        /// 成功运单
        /// </summary>
        public List<string> ProductList { get; set; }
    }
}
