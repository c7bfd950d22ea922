/*
 * Errors, Warrings and Notices start as empty lists, and HasTip is true when any of them has an
 * entry; a null list counts as empty, since the lifted comparison null > 0 is false. Title,
 * RequiredQueryRemoteArea and ServiceProviderType travel alongside.
 */
using GalvaDex.Model.Base;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 表单校验结果，警告示
    /// </summary>
    public class validate_response
    {
        /// <summary>
        /// 检验是否需要提示添加了特殊商品
        /// </summary>
        public bool HasTip { get { return Errors?.Count > 0 || Warrings?.Count > 0 || Notices?.Count > 0; } }

        public string Title { get; set; }

        public List<Error> Errors { get; set; } = new List<Error>();

        public List<Error> Warrings { get; set; } = new List<Error>();

        public List<Error> Notices { get; set; } = new List<Error>();

        public bool RequiredQueryRemoteArea { get; set; }

        public string ServiceProviderType { get; set; }
    }
}
