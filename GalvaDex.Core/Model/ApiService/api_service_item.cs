/*
 * Describes one logistics API service: a key and name, and the implementing Type kept out of
 * Hessian output. It also holds a parameter map, the supported label file types and sizes, and the
 * extra historical labels to pull.
 */
using System;
using System.Collections.Generic;
using HessianCSharp.io;

namespace GalvaDex.Model.ApiService
{
    /// <summary>
    /// 物流api服务项，
    /// ApiServiceType程序集只能存在一个同名的
    /// </summary>
    public class api_service_item
    {
        /// <summary>
        /// 服务名
        /// </summary>
        public string key { get; set; }

        public string name { get; set; }
        /// <summary>
        /// Hessian's IgnoreAttribute keeps this Type out of what gets serialized.
        /// </summary>
        [IgnoreAttribute]
        public Type ApiServiceType { get; set; }
        /// <summary>
        /// parameters is a writable field, while the three collections below are readonly fields.
        /// Their references cannot be replaced; only their contents can be filled.
        /// </summary>
        public Dictionary<string, string> parameters = new Dictionary<string, string>();
        /// <summary>
        /// 支持的标签
        /// </summary>
        public readonly Dictionary<string, object> label_file_types = new Dictionary<string, object>();
        /// <summary>
        /// 标签类型
        /// 标签尺寸
        /// </summary>
        public readonly Dictionary<string, object> label_zises = new Dictionary<string, object>();
        /// <summary>
        /// 额外拉取历史打印的标签
        /// </summary>
        public readonly List<string> pull_extra_labels = new List<string>();
    }
}
