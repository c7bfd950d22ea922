using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.Sync
{
    /// <summary>
    /// Runs an async call to its end from synchronous code. The call starts on the thread pool, so an awaited
    /// continuation never needs the blocked caller's (UI) thread; its exception is thrown as it is.
    /// </summary>
    public static class SyncBridge
    {
        public static void Run(Func<Task> action)
        {
            Task.Run(action).GetAwaiter().GetResult();
        }

        public static void Run(Func<Task> action, CancellationToken cancellationToken)
        {
            Task.Run(action, cancellationToken).GetAwaiter().GetResult();
        }

        public static T Run<T>(Func<Task<T>> action)
        {
            return Task.Run(action).GetAwaiter().GetResult();
        }

        public static T Run<T>(Func<Task<T>> action, CancellationToken cancellationToken)
        {
            return Task.Run(action, cancellationToken).GetAwaiter().GetResult();
        }

        public static T Run<T>(Func<CancellationToken, Task<T>> action, CancellationToken cancellationToken)
        {
            return Task.Run(() => action(cancellationToken), cancellationToken).GetAwaiter().GetResult();
        }
    }
}
