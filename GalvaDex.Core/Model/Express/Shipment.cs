/*
 * Error carries a code, a message and a Source tag that defaults to ErrorSource.System.
 * CarrierError differs only by setting Source to ErrorSource.Carrier.
 */
namespace GalvaDex.Model.Express
{
    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Source { get; set; } = ErrorSource.System;
    }
    /// <summary>
    /// 承运商错误
    /// </summary>
    public class CarrierError : Error
    {
        public CarrierError()
        {
            // Runs after the property initializer, so the Carrier value replaces the System
            // default.
            this.Source = ErrorSource.Carrier;
        }
    }
    public class ErrorSource
    {
        /// <summary>
        /// 系统自身错误
        /// </summary>
        public static string System = "System";
        /// <summary>
        /// 承运商返回的错误
        /// </summary>
        public static string Carrier = "Carrier";
    }
}
