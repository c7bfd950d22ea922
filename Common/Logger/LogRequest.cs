/*
 * Holds one log event's report fields; LogHelper serializes it to JSON and posts it.
 */
namespace Common.Logger
{
    public class LogRequest
    {
        public string FriendlyName { get; set; }
        public string LoggerName { get; set; }
        public int LogLevelId { get; set; }
        public string ShortMessage { get; set; }
        public string FullMessage { get; set; }
    }
}
