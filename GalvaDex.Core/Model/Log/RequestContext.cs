/*
 * Holds one operation's log record, its completed flag, and a weak reference to the HttpContext
 * that was current when the context was created or first bound.
 */
using System;
using System.Web;

namespace GalvaDex.Model.Log
{
    /// <summary>
    /// 数据池内日志请求对象内部数据模型
    /// </summary>
    public class RequestContext
    {
        /// <summary>
        /// 是否已完成
        /// </summary>
        public bool IsCompleted { get; set; }
        /// <summary>
        /// 报文对象
        /// </summary>
        public ffa_api_log_dto ApiLogDto { get; set; }
        /// <summary>
        /// 基础请求上下文引用
        /// 从上下文HttpContext.Current赋值
        /// 如果是通达系统服务响应时运营商回调底层分发请求WebService线程内，此线程内的当前上下文会丢失，再获取会出现null
        /// </summary>
        public WeakReference<HttpContext> HttpContextRef { get; set; }
        /// <summary>
        /// 如果是通达系统服务响应时运营商回调底层分发请求WebService线程内，此线程内的当前上下文会丢失，再获取会出现null
        /// </summary>
        public HttpContext BoundHttpContext
        {
            get
            {
                // Returns null when nothing was bound or when the referenced HttpContext has
                // already been garbage-collected. The weak reference does not keep the request
                // alive once it ends.
                if (HttpContextRef == null || !HttpContextRef.TryGetTarget(out var ctx))
                    return null;
                return ctx;
            }
        }
    }
}
