using System.Collections.Generic;

namespace GalvaDex.Model.Base
{
    /// <summary>
    /// The lowercase names are the wire format; renaming them changes the serialized output.
    /// </summary>
    public class error
    {
        /// <summary>
        /// Error code, which consists of numeric value and a short description.
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Error Message, which describes an error.
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 错误来源  
        /// <see cref="error_source"/>  
        /// </summary>
        public string source { get; set; } = error_source.System;
    }

    /// <summary>
    /// 物流商返回的错误
    /// </summary>
    public class carrier_error : error
    {
        /// <summary>
        /// Sets the source in the constructor, so every carrier_error is tagged Carrier unless
        /// changed later.
        /// </summary>
        public carrier_error()
        {
            source = error_source.Carrier;
        }
    }

    /// <summary>
    /// These are mutable static fields, not constants, so assigning to them changes the tag for all
    /// later errors.
    /// </summary>
    public class error_source
    {
        /// <summary>
        /// 系统错误
        /// </summary>
        public static string System = "System";
        /// <summary>
        /// 物流商错误
        /// </summary>
        public static string Carrier = "Carrier";
    }

    /// <summary>
    /// Success is derived only from errors; there is no separate flag.
    /// </summary>
    public class result
    {
        /// <summary>
        /// 异常信息集合
        /// </summary>
        public List<error> errors { get; set; } = new List<error>();
        /// <summary>
        /// 请求结果，没有错误为 true,有错误或警告为false
        /// </summary>
        public bool ack
        {
            get
            {
                // A null list counts as success, the same as an empty list.
                return (errors == null || errors.Count == 0);
            }
        }
    }

    /// <summary>
    /// Carries a payload alongside the errors; data may still be set when ack is false.
    /// </summary>
    public class result<T> : result
    {
        public T data { get; set; }
    }
}
