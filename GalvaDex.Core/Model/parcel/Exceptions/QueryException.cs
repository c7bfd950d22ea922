/*
 * Derives from TimeoutException, so any catch for TimeoutException also catches it.
 */
using System;

namespace GalvaDex.Model.parcel.Exceptions
{
    /// <summary>
    /// 查询五星号 发生异常
    /// </summary>
    public class QueryException : TimeoutException
    {
        public QueryException(string Message) : base(Message)
        {
        }
    }
}
