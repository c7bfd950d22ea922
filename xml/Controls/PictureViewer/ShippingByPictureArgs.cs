namespace xml.Controls.PictureViewer
{
    using System;

    /// <summary>
    /// 按图发货后执行事件
    /// </summary>
    public class ShippingByPictureArgs : EventArgs
    {
        /// <summary>
        /// 图片标准业务状态
        /// </summary>
        public bool _isChanged;

        /// <summary>
        /// 按图发货后执行事件
        /// </summary>
        /// <param name="isChanged">图片标准业务状态</param>
        public ShippingByPictureArgs(bool isChanged)
        {
            // Stored unchanged; the event carries only this flag and adds no other state.
            _isChanged = isChanged;
        }
    }
}
