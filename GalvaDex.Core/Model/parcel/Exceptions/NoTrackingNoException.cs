/*
 * Exception carrying only a message, which is passed unchanged to Exception.
 */
using System;

namespace GalvaDex.Model.parcel.Exceptions
{
    /// <summary>
    /// 查询五星号是没有找到
    /// </summary>
    public class NoTrackingNoException : Exception
    {
        public NoTrackingNoException(string Message) : base(Message)
        {
        }
    }
}
