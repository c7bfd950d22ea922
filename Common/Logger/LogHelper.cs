/*
 * Wraps log4net so each LogHelper instance is bound to a type and forwards Debug, Info, Warn,
 * Error and Fatal calls to that type's log4net logger. The first call through any instance
 * configures, once per process, a rolling file appender whose layout uses a nested pattern
 * converter. For each event that converter builds the text body: the message, an exception report,
 * SQL error lines, the program version and a MAC address. It writes that body to the file,
 * converts it to HTML and tries to add a report request to a bounded queue. A long-running
 * background task drains that queue one request at a time and POSTs each as JSON, ignoring
 * failures. The static lock, configuration flag, queue and worker are shared by all instances.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.BS;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Layout.Pattern;
using log4net.Repository.Hierarchy;
using ProductionStackTrace;

namespace Common.Logger
{
    /// <summary>
    /// 日志记录器
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// InitLock and LoadConfig together make the file appender configuration run once: the flag
        /// is checked before and again inside the lock, so later calls skip locking once it is set.
        /// </summary>
        private static readonly object InitLock = new object();
        private static bool LoadConfig = false;

        private const string _ConnectionString = "data source=your server;initial catalog=your db;integrated security=false;persist security info=True;User ID=sa;Password=your password";
        // Points at this machine (the stand-in server's port): runs here call no outside address.
        private static readonly string _url = "http://127.0.0.1:8099/mis/crashreport";

        /// <summary>
        /// 有界崩溃上报队列：写日志时仅入队，后台 Task 负责 HTTP 上报
        /// </summary>
        private static readonly BlockingCollection<LogRequest> _reportQueue = new BlockingCollection<LogRequest>(new ConcurrentQueue<LogRequest>(), 2000);
        /// <summary>
        /// Static fields initialize in declaration order, so _reportQueue already exists when this
        /// worker starts on first use of the class. LongRunning gives it its own thread, because
        /// GetConsumingEnumerable blocks while the queue is empty. Nothing in this class calls
        /// CompleteAdding, so the loop runs for the life of the process.
        /// </summary>
        private static readonly Task _reportWorker = Task.Factory.StartNew(ReportWorkerLoop, TaskCreationOptions.LongRunning);

        /// <summary>
        /// Instances are only created through the GetCurrentClassLogger overloads.
        /// </summary>
        private LogHelper()
        {
        }

        private static void ReportWorkerLoop()
        {
            // Items are taken one at a time in the order they were added, so reports are sent
            // serially and a slow POST delays the ones behind it.
            foreach (var log in _reportQueue.GetConsumingEnumerable())
            {
                try
                {
                    // ReportCrash already catches its own exceptions. This extra catch keeps the
                    // loop alive if anything still escapes, because an exception leaving the
                    // foreach would end the worker and stop every later report.
                    htmlRenderPatternLayoutConverter.ReportCrash(log);
                }
                catch
                {
                    // 上报不影响主流程
                }
            }
        }

        private static void EnqueueReport(LogRequest log)
        {
            try
            {
                // TryAdd without a timeout returns false at once when 2000 requests are pending. A
                // burst beyond that bound drops reports instead of blocking the thread that is
                // writing the log.
                _reportQueue.TryAdd(log);
            }
            catch
            {
                // 队列异常不影响日志写入
            }
        }

        /// <summary>
        /// 加载 Log4Net 的 AdoNetAppender 配置项
        /// </summary>
        private static void LoadADONetAppender()
        {
            var repository = LogManager.GetRepository();
            if (repository is Hierarchy)
            {
                var appender = new AdoNetAppender();
                appender.Name = "AdoNetAppender";
                appender.CommandType = System.Data.CommandType.Text;
                appender.BufferSize = 1;
                appender.ConnectionType = "System.Data.SqlClient.SqlConnection, System.Data, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                appender.ConnectionString = _ConnectionString;
                appender.CommandText = "INSERT INTO Log ([Date],[Thread],[Level],[Logger],[Message],[Exception]) VALUES (@log_date, @thread, @log_level, @logger, @message, @exception)";
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@log_date",
                    DbType = System.Data.DbType.DateTime,
                    Layout = new RawTimeStampLayout()
                });
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@thread",
                    DbType = System.Data.DbType.String,
                    Size = 255,
                    Layout = new Layout2RawLayoutAdapter(new PatternLayout("%thread"))
                });
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@log_level",
                    DbType = System.Data.DbType.String,
                    Size = 50,
                    Layout = new Layout2RawLayoutAdapter(new PatternLayout("%level"))
                });
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@logger",
                    DbType = System.Data.DbType.String,
                    Size = 255,
                    Layout = new Layout2RawLayoutAdapter(new PatternLayout("%logger"))
                });
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@message",
                    DbType = System.Data.DbType.String,
                    Size = 4000,
                    Layout = new Layout2RawLayoutAdapter(new PatternLayout("%message"))
                });
                appender.AddParameter(new AdoNetAppenderParameter()
                {
                    ParameterName = "@exception",
                    DbType = System.Data.DbType.String,
                    Size = 4000,
                    Layout = new Layout2RawLayoutAdapter(new ExceptionLayout())
                });
                appender.ActivateOptions();
                BasicConfigurator.Configure(appender);
            }
        }

        /// <summary>
        /// 加载 Log4Net 的 FileAppender 配置项
        /// </summary>
        private static void LoadFileAppender()
        {
            // The unlocked check is the fast path after configuration; the second check inside the
            // lock stops two threads that both saw false from configuring the appender twice.
            if (!LoadConfig)
            {
                lock (InitLock)
                {
                    if (!LoadConfig)
                    {
                        LogManager.GetRepository();
                        RollingFileAppender appender = new RollingFileAppender();
                        appender.Name = "RollingLogFileAppender";
                        // With StaticLogFileName false the file name is this folder plus the date
                        // pattern. The escaped backslashes make subfolders:
                        // logs\<year>\<month>\<day>.log.
                        // The separators follow the platform, so the subfolders also come out under Mono.
                        appender.File = "logs" + Path.DirectorySeparatorChar;
                        appender.AppendToFile = true;
                        // Composite rolls on both the date pattern and the size limit: a new file
                        // starts each day, and within a day a file that grows past 10240KB rolls
                        // to a numbered backup. A MaxSizeRollBackups of -1 means log4net keeps an
                        // unlimited number of those backups.
                        appender.RollingStyle = RollingFileAppender.RollingMode.Composite;
                        // In the non-Windows branch the slashes are quoted because an unquoted '/'
                        // in a .NET date format is the culture's date separator, not a literal
                        // path separator.
                        appender.DatePattern = Path.DirectorySeparatorChar == '\\' ? @"yyyy\\MM\\dd'.log'" : "yyyy'/'MM'/'dd'.log'";
                        appender.StaticLogFileName = false;
                        appender.MaxSizeRollBackups = -1;
                        appender.MaximumFileSize = "10240KB";
                        // MinimalLock opens the file only for each write and releases it
                        // afterwards, so several processes can append to the same file, at the
                        // cost of reopening the file on every event.
                        appender.LockingModel = new FileAppender.MinimalLock();
                        PatternLayout patternLayout = new PatternLayout();
                        // The converter must be registered before ActivateOptions parses the
                        // pattern, or %htmlRender would not resolve to
                        // htmlRenderPatternLayoutConverter.
                        patternLayout.AddConverter("htmlRender", typeof(htmlRenderPatternLayoutConverter));
                        // %-5level left-aligns the level in five characters (INFO becomes "INFO
                        // "). The converter supplies its own line breaks, and %newline closes the
                        // entry.
                        patternLayout.ConversionPattern = @"[%date] [%thread] %-5level %logger [%ndc] - %htmlRender%newline";
                        patternLayout.ActivateOptions();
                        appender.Layout = patternLayout;
                        appender.Encoding = Encoding.UTF8;
                        // ActivateOptions applies all the properties set above, so it must come
                        // after them. Configure then attaches the appender to the root logger, so
                        // every logger in the repository writes through it.
                        appender.ActivateOptions();
                        BasicConfigurator.Configure(appender);
                        // The flag is set only after Configure returns. If any step above throws,
                        // the flag stays false and the next logging call tries the whole
                        // configuration again.
                        LoadConfig = true;
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the log4net logger name. When it is null, Instance falls back to the
        /// AppDomain's friendly name.
        /// </summary>
        public Type type { get; set; }

        #region -> 获取当前类型记录器 -> 静态方法：GetCurrentClassLogger ~ LogHelper GetCurrentClassLogger() <-
        /// <summary>
        /// 获取当前类型记录器
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static LogHelper GetCurrentClassLogger()
        {
            // Skipping one frame lands on the method that called GetCurrentClassLogger; NoInlining
            // keeps this method's own frame on the stack so that skip count holds. The logger is
            // named after that caller's declaring type.
            StackFrame stackFrame = new StackFrame(1, false);
            return new LogHelper() { type = stackFrame.GetMethod().DeclaringType };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static LogHelper GetCurrentClassLogger(Type loggerType)
        {
            return new LogHelper() { type = loggerType };
        }
        #endregion

        #region ====================================== 获取日志实例 ~ log4net.ILog Instance <get> <private> #log4net_ILog_Instance <=====================================
        private ILog _Instance;
        private ILog Instance
        {
            get
            {
                // The logger is created lazily per instance without a lock. log4net returns the
                // same logger for the same name, so a race only assigns an equivalent value twice.
                if (_Instance == null)
                {
                    // Every logging method goes through this getter, so the file appender is
                    // configured by the first log call rather than when the instance is created.
                    LoadFileAppender();
                    if (type != null)
                    {
                        _Instance = LogManager.GetLogger(type);
                    }
                    else
                    {
                        _Instance = LogManager.GetLogger(AppDomain.CurrentDomain.FriendlyName);
                    }
                }
                return _Instance;
            }
        }
        #endregion
     
        #region ################################################ 日志方法操作 <################################################
        /// <summary>
        /// 调试操作
        /// </summary>
        /// <param name="message">调试信息</param>
        public void Debug(object message)
        {
            // This method and the others below only forward to the lazy logger; the logger's level
            // and the appender decide whether anything is written or reported.
            Instance.Debug(message);
        }

        /// <summary>
        /// 调试操作(调试、异常信息)
        /// </summary>
        /// <param name="message">调试信息</param>
        /// <param name="exception">调试时的异常信息</param>
        public void Debug(object message, Exception exception)
        {
            // Passing an exception here makes it the event's ExceptionObject, while logging an
            // Exception as the message puts it in MessageObject; the converter handles both cases.
            Instance.Debug(message, exception);
        }

        /// <summary>
        /// 错误操作
        /// </summary>
        /// <param name="message"></param>
        public void Error(object message)
        {
            Instance.Error(message);
        }

        /// <summary>
        /// 错误操作(错误信息，异常信息)
        /// </summary>
        /// <param name="message">错误信息</param>
        /// <param name="exception">异常信息</param>
        public void Error(object message, Exception exception)
        {
            Instance.Error(message, exception);
        }

        /// <summary>
        /// 致命错误操作
        /// </summary>
        /// <param name="message"></param>
        public void Fatal(object message)
        {
            Instance.Fatal(message);
        }

        /// <summary>
        /// 致命错误操作(错误信息，异常信息)
        /// </summary>
        /// <param name="message">错误信息</param>
        /// <param name="exception">异常信息</param>
        public void Fatal(object message, Exception exception)
        {
            Instance.Fatal(message, exception);
        }

        /// <summary>
        /// 一般操作
        /// </summary>
        /// <param name="message"></param>
        public void Info(object message)
        {
            Instance.Info(message);
        }

        /// <summary>
        /// 一般操作
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="exception">异常</param>
        public void Info(object message, Exception exception)
        {
            Instance.Info(message, exception);
        }

        /// <summary>
        /// 警告操作
        /// </summary>
        /// <param name="message">警告信息</param>
        public void Warn(object message)
        {
            Instance.Warn(message);
        }

        /// <summary>
        /// 警告操作
        /// </summary>
        /// <param name="message">警告信息</param>
        /// <param name="exception">异常</param>
        public void Warn(object message, Exception exception)
        {
            Instance.Warn(message, exception);
        }
        #endregion

        #region htmlRenderPatternLayoutConverter
        /// <summary>
        /// Renders the body of each file entry. For every event this layout formats, it also tries
        /// to queue a report, at any level and not only for errors.
        /// </summary>
        class htmlRenderPatternLayoutConverter : PatternLayoutConverter
        {
            protected override void Convert(TextWriter writer, LoggingEvent loggingEvent)
            {
                bool includeShortMessage = false;
                string FullMessage = null;
                Exception ex = null;
                // When the message itself is an Exception, the report replaces the message.
                // Otherwise the rendered message goes first: Error("save failed", ex) yields "save
                // failed\r\n" followed by the report, while Error(ex) yields the report alone.
                if (loggingEvent.MessageObject is Exception)
                {
                    ex = (Exception)loggingEvent.MessageObject;
                }
                else
                {
                    includeShortMessage = true;
                    ex = loggingEvent.ExceptionObject;
                }

                try
                {
                    if (ex != null)
                    {
                        var str = ExceptionReporting.GetExceptionReport(ex);
                        FullMessage = includeShortMessage
                            ? loggingEvent.RenderedMessage + "\r\n" + str
                            : str;
                        if (ex != null)
                        {
                            var sqlEx = ex.GetBaseException() as SqlException;
                            if (sqlEx != null)
                            {
                                var sqlErrors = sqlEx.Errors;
                                if (sqlErrors != null)
                                {
                                    FullMessage +=
                                        string.Join("\r\n",
                                            sqlErrors.Cast<SqlError>().Select(p => string.Format("第 {0} 行:{1}", p.LineNumber, p.Message))) +
                                        "\r\n";
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no exception, the body is just the rendered message and a line
                        // break.
                        FullMessage = loggingEvent.RenderedMessage + "\r\n";
                    }
                }
                catch (Exception)
                {
                    // If building the report throws, the body falls back to the message object and
                    // exception object joined by a space, and the SQL error lines are still
                    // appended.
                    FullMessage =
                        string.Format("{0} {1}", loggingEvent.MessageObject, loggingEvent.ExceptionObject);

                    if (ex != null)
                    {
                        var sqlEx = ex.GetBaseException() as SqlException;
                        if (sqlEx != null)
                        {
                            var sqlErrors = sqlEx.Errors;
                            if (sqlErrors != null)
                            {
                                FullMessage +=
                                    string.Join("\r\n",
                                        sqlErrors.Cast<SqlError>().Select(p => string.Format("第 {0} 行:{1}", p.LineNumber, p.Message))) +
                                    "\r\n";
                            }
                        }
                    }
                }
                #region 写文件日志时记录Mac地址和程序版本
                try
                {
                    // The version and MAC are appended inside a try so a failure here never stops
                    // the write. If GetMacAddress throws, the version stays but the Mac part and
                    // the line break are missing.
                    FullMessage = FullMessage + "主程序版本号:" + Application.ProductVersion;
                    FullMessage += " Mac:" + GetMacAddress();
                    FullMessage += "\r\n";
                }
                catch
                {

                }
                #endregion
                // The file entry is written before the report is queued, so a failure while
                // queuing cannot lose the line in the log file.
                writer.Write(FullMessage);
                try
                {
                    // 异常入队，HTTP 由 _reportWorker 串行发送，不阻塞写日志的线程
                    LogHelper.EnqueueReport(BuildReportRequest(FormatPlainTextAsHtml(FullMessage), loggingEvent));
                }
                catch
                {

                }
            }

            private string FormatPlainTextAsHtml(string s)
            {
                // A null input gives null rather than an empty string.
                if (s == null) { return (null); }
                var sb = new StringBuilder();
                var output = new StringWriter(sb);
                FormatPlainTextAsHtml(s, output);
                return (sb.ToString());
            }
            /// <summary>
            /// Converts plain text to HTML one character at a time, so "a  b&lt;c&gt;\r\n" becomes
            /// "a &amp;nbsp;b&amp;lt;c&amp;gt;&lt;br&gt;". The \r is dropped, so a CRLF turns into
            /// a single &lt;br&gt;.
            /// </summary>
            private void FormatPlainTextAsHtml(string s, TextWriter output)
            {
                if (s == null) { return; }
                int len = s.Length;
                char lastChar = '\0';
                for (int i = 0; i < len; i++)
                {
                    char ch = s[i];
                    switch (ch)
                    {
                        case '\n':
                            { output.Write("<br>"); break; }
                        case ' ':
                            {
                                // The first space stays as it is and each following one in a run
                                // becomes &nbsp;, so runs of spaces keep their width in HTML.
                                if (lastChar == ' ')
                                { output.Write("&nbsp;"); break; }
                                else
                                { output.Write(ch); break; }
                            }
                        case '<':
                            {
                                output.Write("&lt;");
                                break;
                            }
                        case '>':
                            {
                                output.Write("&gt;");
                                break;
                            }
                        case '"':
                            {
                                output.Write("&quot;");
                                break;
                            }
                        case '&':
                            {
                                output.Write("&amp;");
                                break;
                            }
                        case '\r':
                            {
                                break;
                            }
                        default:
                            {
                                // 160 -- 255 之间的字符输出为数字字符引用
                                if (ch >= 160 && ch < 256)
                                {
                                    output.Write("&#");
                                    output.Write(((int)ch).ToString(NumberFormatInfo.InvariantInfo));
                                    output.Write(';');
                                }
                                else
                                {
                                    output.Write(ch);
                                }

                                break;
                            }
                    }
                    // lastChar is updated for every character, including dropped ones such as \r,
                    // so only directly adjacent spaces count as a run.
                    lastChar = ch;
                }
            }

            private static LogRequest BuildReportRequest(string FullMessage, LoggingEvent loggingEvent) {
                LogRequest logRequest = new LogRequest();
                // This is log4net's numeric level value, so for example ERROR is sent as 70000.
                logRequest.LogLevelId = loggingEvent.Level.Value;//级别
                // A non-blank host from BSRequest wins; otherwise the AppDomain's friendly name
                // identifies the source.
                logRequest.FriendlyName = string.IsNullOrWhiteSpace(BSRequest.GetHost()) ? AppDomain.CurrentDomain.FriendlyName : BSRequest.GetHost();//记录点域名
                logRequest.LoggerName = loggingEvent.LoggerName;//记录器类型
                Exception ex = null;
                if (loggingEvent.MessageObject is Exception) {
                    ex = (Exception)loggingEvent.MessageObject;
                }
                else {
                    ex = loggingEvent.ExceptionObject;
                }
                //短信息
                if (ex == null) {
                    var Message = loggingEvent.RenderedMessage;
                    // Messages longer than 100 characters are cut to their first 100 characters
                    // plus "...", so a 150-character message becomes 103 characters. A message of
                    // exactly 100 characters is kept whole.
                    logRequest.ShortMessage = Message.Length > 100 ? new string(Message.Take(100).ToArray()) + "..." : Message;
                }
                else {
                    // With an exception, the short message is the innermost exception's message,
                    // not the logged text.
                    logRequest.ShortMessage = ex.GetBaseException().Message;
                }
                //请求客户端信息
                if (BSRequest.IsRequest()) {
                    var request = string.Format(@"操作系统：{0} 浏览器：{1} IP地址：{2}", BSRequest.GetOSVersion(), BSRequest.GetBrowser(), BSRequest.GetIPAddress());
                    FullMessage = FullMessage + "<br/>&nbsp;" + request;
                }
                logRequest.FullMessage = FullMessage;

                return logRequest;
            }

            /// <summary>
            /// 通过HTTP的POST方式上传log4net日志
            /// </summary>
            /// <param name="log"></param>
            /// <returns></returns>
            internal static void ReportCrash(LogRequest log)
            {
                try
                {
                    // The JSON bytes fix ContentLength below, and the request stream must receive
                    // exactly that many bytes.
                    byte[] byteArray = GetJson<LogRequest>(log);
                    Uri uri = new Uri(_url);
                    System.Net.HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(uri);
                    webRequest.UserAgent = string.Format("{0}; .NET CLR {1}", Environment.OSVersion.ToString(), Environment.Version.ToString());
                    webRequest.Accept = "*/*";
                    webRequest.KeepAlive = true;
                    // The 30-second limit applies to getting the request stream and to getting the
                    // response, and it blocks only the background worker.
                    webRequest.Timeout = 30000; // 最长等待 30 秒，由后台上报线程等待
                    webRequest.ContentType = "application/json; charset=utf-8";
                    webRequest.Headers.Add("Accept-Language", "zh-cn, en-us;q=0.5");
                    webRequest.Method = "POST";
                    webRequest.ContentLength = byteArray.Length;
                    using (Stream stream = webRequest.GetRequestStream())
                    {
                        stream.Write(byteArray, 0, byteArray.Length);
                    }
                    // The response is disposed at once to free the keep-alive connection for the
                    // next report. A non-success status makes GetResponse throw a WebException,
                    // which is ignored like every other failure.
                    using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        //不需要处理任何响应
                    }
                }
                catch (WebException)
                {
                    //不需要处理任何响应
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// 将对象转换为字节数组
            /// </summary>
            /// <returns></returns>
            private static byte[] GetJson<T>(T obj)
            {
                // LogRequest has no data contract attributes, so the serializer writes all of its
                // public read-write properties by name. The output is UTF-8, which matches the
                // content type.
                DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
                using (MemoryStream stream = new MemoryStream())
                {
                    json.WriteObject(stream, obj);
                    return stream.ToArray();
                }
            }
            private static string GetMacAddress()
            {
                string mac = string.Empty;
                // The first interface that is up and whose address string has at least 12
                // characters is chosen. If none qualifies, the result stays empty.
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    string s = n.GetPhysicalAddress().ToString();
                    if (n.OperationalStatus == OperationalStatus.Up && !(String.IsNullOrEmpty(s)) && s.Length >= 12)
                    {
                        mac = s;
                        break;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mac))
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    for (int i = 0; i < mac.Length; i++)
                    {
                        stringBuilder.Append(mac[i]);
                        var nextIndex = i + 1;
                        // A colon goes after every second character but not after the last, so
                        // "001A2B3C4D5E" becomes "00:1A:2B:3C:4D:5E".
                        if (nextIndex < mac.Length && nextIndex % 2 == 0)
                        {
                            stringBuilder.Append(":");
                        }
                    }
                    mac = stringBuilder.ToString();
                }
                return mac;
            }
        }
        #endregion
    }
}
