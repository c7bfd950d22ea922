/*
 * Carries the outcome of a label request: whether a label exists, its raw bytes and any error
 * messages.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHL.LabelService.Response
{
    public class DHLLabelResponse
    {
        public DHLLabelResponse()
        {
            // Starts the list empty so errors can be added without a null check.
            this.Errors = new List<string>();
        }
        /// <summary>
        /// 是否存在面单
        /// </summary>
        public bool ExistsLabel { get; set; }


        /// <summary>
        /// 错误信息
        /// </summary>
        public List<string> Errors { get; set; }

        /// <summary>
        /// 文件流
        /// </summary>
        public byte[] Labelbytes { get; set; }

    }
}
