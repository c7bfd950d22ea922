// Stand-in for HessianCSharp.io.CHessianException (HessianCSharp library, not served).
using System;

namespace HessianCSharp.io
{
    /// <summary>
    /// Raised for protocol errors and for faults answered by the service. FaultWrapper marks an
    /// exception that only carries the service's own exception as InnerException.
    /// </summary>
    [Serializable]
    public class CHessianException : Exception
    {
        public bool FaultWrapper { get; set; }

        public CHessianException() { }
        public CHessianException(string message) : base(message) { }
        public CHessianException(string message, Exception innerException) : base(message, innerException) { }
        public CHessianException(string message, Exception innerException, bool faultWrapper) : base(message, innerException)
        {
            FaultWrapper = faultWrapper;
        }
    }
}
