/*
 * Keeps per-operation log data in one process-wide concurrent map, keyed by the operation id that
 * flows in async-local state. GetOrCreate adds a context for an id, and MarkCompleted flags it as
 * finished. CompleteCurrentAndCleanup removes the entry and clears the current id only after that
 * flag is set, so cleanup run before completion leaves everything in place. CurrentOrNull looks up
 * the context for whichever id flows with the current call.
 */
using System;
using System.Collections.Generic;
using System.Web;
namespace GalvaDex.Model.Log
{
    public static class LogContext
    {
        /// <summary>
        /// 根据上下文中的OperationId查询上下文数据对象
        /// </summary>
        /// <returns></returns>
        public static RequestContext CurrentOrNull()
        {
            // Returns null both when no id flows with the call and when the id has no entry, for
            // example after cleanup has removed it.
            string operationId = LogContextAccessor.CurrentOperationId;
            if (string.IsNullOrWhiteSpace(operationId)) return null;
            if (!Store.TryGet(operationId, out RequestContext ctx)) return null;
            return ctx;
        }

        /// <summary>
        /// 请求完成
        /// </summary>
        /// <param name="operationId"></param>
        public static void MarkCompleted(string operationId)
        {
            if (string.IsNullOrWhiteSpace(operationId)) return;
            if (Store.TryGet(operationId, out RequestContext ctx))
            {
                ctx.IsCompleted = true;
            }
        }
        /// <summary>
        /// 将自己线程内的日志数据上下文CurrentOperationId清空，并清除数据池，结束后再次请求进来会重新初始化
        /// </summary>
        public static void CompleteCurrentAndCleanup()
        {
            string operationId = LogContextAccessor.CurrentOperationId;
            if (string.IsNullOrWhiteSpace(operationId)) return;

            // Removal needs a stored entry whose completed flag is set. If the entry is missing or
            // not yet completed, both the entry and the current id stay as they are.
            if (Store.TryGet(operationId, out RequestContext ctx) && ctx.IsCompleted)
            {
                Store.Remove(operationId);
                LogContextAccessor.CurrentOperationId = null;
            }
        }

        /// <summary>
        /// Shared by all callers. LogStore's map is itself static, so even separate LogStore
        /// instances would see the same entries.
        /// </summary>
        public static readonly LogStore Store = new LogStore();
    }


    /// <summary>
    /// 数据池
    /// </summary>
    public sealed class LogStore
    {
        public RequestContext GetOrCreate(string operationId)
        {
            // Whitespace ids are rejected too, matching the LogContext checks that treat them as
            // absent.
            if (string.IsNullOrWhiteSpace(operationId))
                throw new ArgumentNullException(nameof(operationId));
            // The new context is built before GetOrAdd runs, even when the id already exists. In
            // that case the spare is discarded and the stored one is returned, so begin_date keeps
            // the time of the first call.
            RequestContext ctx = _map.GetOrAdd(operationId, new RequestContext
            {
                ApiLogDto = new ffa_api_log_dto() { begin_date = DateTime.Now, create_time = DateTime.Now },
                HttpContextRef = HttpContext.Current == null ? null : new WeakReference<HttpContext>(HttpContext.Current),
            });
            // 若尚未绑定 HttpContext，则绑定当前 HttpContext
            if (ctx.HttpContextRef is null && HttpContext.Current != null)
                ctx.HttpContextRef = new WeakReference<HttpContext>(HttpContext.Current);

            return ctx;
        }

        public bool TryGet(string operationId, out RequestContext context)
            => _map.TryGetValue(operationId, out context);

        public void Remove(string operationId) => _map.TryRemove(operationId, out _);
        /// <summary>
        /// Keys compare ignoring case, so ids that differ only in letter case share one entry.
        /// </summary>
        readonly static System.Collections.Concurrent.ConcurrentDictionary<string, RequestContext> _map
            = new System.Collections.Concurrent.ConcurrentDictionary<string, RequestContext>(StringComparer.OrdinalIgnoreCase);
    }

}
