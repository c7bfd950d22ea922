/*
 * Extension helpers for WinForms that run work on thread-pool tasks, queue actions back onto a
 * control's UI thread, and show a DevExpress wait form around a piece of work. The synchronous
 * ShowSplashScreen overloads show the form, run the work on the calling thread and close the form
 * in a finally block. The Async overloads start the work with RunTask and close the form from a
 * task continuation that is queued to the UI thread through Post.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GlobalControl.Tasks
{
	public static class TaskUtils 
	{
		public static Task RunTask(this Control control, Action action)
		{
			return Task.Factory.StartNew(action);
		}
		public static Task<Result> RunTask<Result>(this Control control, Func<Result> func)
		{
			return Task.Factory.StartNew(func);
		}
		/// <summary>
		/// BeginInvoke queues the action on the control's UI thread and returns at once. If the
		/// control's window is not created yet, or no longer exists, the action is dropped without
		/// any error.
		/// </summary>
		public static void Post(this Control control, Action action)
		{
			if (control.Created)
				control.BeginInvoke(action);
		}
		public static void Post<Result>(this Control control, Action<Result> action,Result args)
		{
			if (control.Created)
				control.BeginInvoke(action, args);
		}

		/// <summary>
		/// When waitingDescription is null, a fixed default description is shown instead.
		/// </summary>
		public static void ShowSplashScreen(this Form parent, string waitingDescription)
		{
			SplashScreenManager.ShowForm(parent, typeof(DevExpress.XtraWaitForm.DemoWaitForm), true, true, false);
			SplashScreenManager.Default.SetWaitFormCaption("请稍等");
			SplashScreenManager.Default.SetWaitFormDescription(waitingDescription??"加载中……");
		}

		public static void ShowSplashScreen(this Form parent, string waitingDescription, Action action)
		{
			parent.ShowSplashScreen(waitingDescription);
			try
			{
				action();
			}
			finally
			{ 
				CloseSplashScreen(); 
			}
		}
		/// <summary>
		/// Unlike the Action overload, this one does not close the form directly. It queues the
		/// close through Post, so the form closes only after the current UI message finishes, and
		/// only while the parent is created.
		/// </summary>
		public static Result ShowSplashScreen<Result>(this Form parent, string waitingDescription, Func< Result> action)
		{
			parent.ShowSplashScreen(waitingDescription);
			try
			{
				return action();
			}
			finally
			{
				 parent.Post(() => CloseSplashScreen());
			}
		}

		public static void ShowSplashScreenAsync(this Form parent, string waitingDescription, Action action)
		{
			parent.ShowSplashScreen(waitingDescription);
			// The continuation runs whether the action fails or not; any exception from the
			// action is rethrown on the UI thread after the wait form closes.
			parent.RunTask(action).ContinueWith(task => { parent.Post(() => { CloseSplashScreen(); if (task.IsFaulted) throw task.Exception; }); });
		}
		/// <summary>
		/// The returned task is the work itself, not the continuation. Awaiting it does not wait
		/// for the wait form to close.
		/// </summary>
		public static Task<Result> ShowSplashScreenAsync<Result>(this Form parent, string waitingDescription, Func<Result>action)
		{
			parent.ShowSplashScreen(waitingDescription);
			var task = parent.RunTask(action);
			task.ContinueWith(result => parent.Post(() => CloseSplashScreen()));
			return task;
		}

		public static void SetDescription(this Form parent,string description)
		{ 
			// This does nothing when no wait form manager is active.
			SplashScreenManager.Default?.SetWaitFormDescription(description); 
		}

		public static void CloseSplashScreen()
		{
			SplashScreenManager.CloseForm(false);
		}
		public static void CloseSplashScreen(this Form parent)
		{
			SplashScreenManager.CloseForm(false);
		}
	}
}
