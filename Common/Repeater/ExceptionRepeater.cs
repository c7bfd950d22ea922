using System;

namespace Common.Repeater
{
    /// <summary>
    /// Runs an action again when it throws.
    /// </summary>
    public class ExceptionRepeater
    {
        /// <summary>
        /// Runs the action until it ends without an exception, at most <paramref name="times"/> times; the
        /// exception of the last try is thrown on.
        /// </summary>
        public void Run(int times, Action action)
        {
            for (int i = 1; ; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception) when (i < times)
                {
                }
            }
        }
    }
}
