/*
 * Makes sure an operation id is current. If one already flows, it is reused without ownership;
 * otherwise the given id, or a new GUID, is set and owned. Dispose restores the earlier id only
 * for an owning scope.
 */
using System;

namespace GalvaDex.Model.Log
{
    public sealed class LogScope : IDisposable
    {
        public string OperationId { get; private set; }
        public bool OwnsScope { get; private set; }
        private readonly string _previous;
        private LogScope(string previous, string operationId, bool ownsScope)
        {
            _previous = previous;
            OperationId = operationId;
            OwnsScope = ownsScope;
        }
        /// <summary>
        /// 如果当前没有标识，注入新的标识
        /// </summary>
        /// <param name="operationId"></param>
        /// <returns></returns>
        public static LogScope BeginIfMissing(string operationId = null)
        {
            // Example: if no id flows and operationId is null, a 32-character GUID string in
            // format "N" becomes current and OwnsScope is true. If "x" already flows, any passed
            // id is ignored and "x" is reused with OwnsScope false.
            var previous = LogContextAccessor.CurrentOperationId;
            // 如果当前已存在，则使用已有的
            if (!string.IsNullOrWhiteSpace(previous))
                return new LogScope(previous, previous, ownsScope: false);
            // 否则，创建一个新的
            if (string.IsNullOrWhiteSpace(operationId))
                operationId = Guid.NewGuid().ToString("N");

            LogContextAccessor.CurrentOperationId = operationId;
            return new LogScope(previous, operationId, ownsScope: true);
        }

        /// <summary>
        /// 如果标识是本作用域创建的，则恢复之前的标识
        /// </summary>
        public void Dispose()
        {
            if (OwnsScope)
            {
                // An owning scope exists only when the earlier value was null or whitespace, so
                // disposing it effectively clears the current id.
                LogContextAccessor.CurrentOperationId = _previous;
            }
        }
    }
}
