/*
 * Holds the current operation id in AsyncLocal storage. A value set here flows into async work
 * started afterwards, but a value set inside a child async method does not flow back to its
 * caller.
 */
namespace GalvaDex.Model.Log
{
    public static class LogContextAccessor
    {
        // 存储日志请求上下文对象标识
        private static readonly System.Threading.AsyncLocal<string> _currentOperationId = new System.Threading.AsyncLocal<string>();
        public static string CurrentOperationId
        {
            get => _currentOperationId.Value;
            set => _currentOperationId.Value = value;
        }
    }
}
