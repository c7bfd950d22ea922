// Stand-in for ProductionStackTrace.ExceptionReporting (NuGet package not served): the exception report is the
// exception's own text (type, message, stack trace, inner exceptions) as the runtime gives it.
using System;

namespace ProductionStackTrace
{
    public static class ExceptionReporting
    {
        public static string GetExceptionReport(Exception ex)
        {
            return ex == null ? string.Empty : ex.ToString();
        }
    }
}
