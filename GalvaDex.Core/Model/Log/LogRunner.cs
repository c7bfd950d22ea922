/*
 * Runs a task-returning action under a log operation id, either blocking through SyncBridge or
 * returning a task. Each entry point first calls LogScope.BeginIfMissing, which reuses the id
 * already flowing or sets a new one. It then makes sure a store entry exists, and when the action
 * finishes it marks the entry completed only if this call set the id. The scope is never disposed,
 * so an id set here remains current on the caller's flow afterwards.
 */
using Common.Sync;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace GalvaDex.Model.Log
{
	using System.Threading;

	public static class LogRunner
	{
		public static T Run<T>(Func<Task<T>> action, string operationId = null, CancellationToken cancellationToken = default)
		{
			// ✅ 注入（或创建）一个新的ID
			LogScope scope = LogScope.BeginIfMissing(operationId);

			// 创建或获取日志上下文
			LogContext.Store.GetOrCreate(scope.OperationId);
			try
			{
				// A default token takes the SyncBridge overload without a token; any other token
				// is passed through.
				if (cancellationToken == default)
				{
					return SyncBridge.Run(() => action.Invoke());
				}
				else
				{
					return SyncBridge.Run(() => action.Invoke(), cancellationToken);
				}
			}
			finally
			{
				// Only the call that created the id marks it completed. A nested Run under an
				// outer id therefore leaves the outer entry open for the outer caller to finish.
				if (scope.OwnsScope)
				{
					// ✅ 并不直接删除对象，打上完成的标记
					LogContext.MarkCompleted(scope.OperationId);
				}
			}
		}
		public static T Run<T>(Func<CancellationToken, Task<T>> action, string operationId = null, CancellationToken cancellationToken = default)
		{
			// ✅ 注入（或创建）一个新的ID
			LogScope scope = LogScope.BeginIfMissing(operationId);

			// 创建或获取日志上下文
			LogContext.Store.GetOrCreate(scope.OperationId);
			try
			{
				return SyncBridge.Run(action, cancellationToken);
			}
			finally
			{
				if (scope.OwnsScope)
				{
					// ✅ 并不直接删除对象，打上完成的标记
					LogContext.MarkCompleted(scope.OperationId);
				}
			}
		}

		public static Task<T> RunAsync<T>(Func<Task<T>> action, string operationId = null)
		{
			// ✅ 注入（或创建）一个新的ID
			LogScope scope = LogScope.BeginIfMissing(operationId);

			// 创建或获取日志上下文
			LogContext.Store.GetOrCreate(scope.OperationId);

			// Set outside the async method, so the id stays on the caller's flow.
			return RunScopedAsync(action, scope);
		}

		/// <summary>
		/// Awaiting inside the try delays the completion mark until the action's task ends, whether
		/// it succeeds or throws. ConfigureAwait(false) lets the finally run without returning to
		/// the captured context.
		/// </summary>
		private static async Task<T> RunScopedAsync<T>(Func<Task<T>> action, LogScope scope)
		{
			try
			{
				return await action.Invoke().ConfigureAwait(false);
			}
			finally
			{
				if (scope.OwnsScope)
				{
					// ✅ 并不直接删除对象，打上完成的标记
					LogContext.MarkCompleted(scope.OperationId);
				}
			}
		}

		public static Task<T> RunAsync<T>(Func<CancellationToken, Task<T>> action, string operationId = null, CancellationToken cancellationToken = default)
		{
			// ✅ 注入（或创建）一个新的ID
			LogScope scope = LogScope.BeginIfMissing(operationId);

			// 创建或获取日志上下文
			LogContext.Store.GetOrCreate(scope.OperationId);

			// Checked before the action runs, so a token that is already cancelled gives a cancelled
			// task and the action is never started.
			return RunScopedAsync(() =>
			{
				cancellationToken.ThrowIfCancellationRequested();
				return action.Invoke(cancellationToken);
			}, scope);
		}
	}
}
