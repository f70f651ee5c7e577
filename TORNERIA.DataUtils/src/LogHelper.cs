/*
 * Writes log lines through a private NLog factory to one file per level and day under the local
 * application data folder. The four static methods forward to a single logger that is built when
 * the class is first used.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace TORNERIA.DataUtils
{
    /// <summary> 日志: logs/Info_yyyy-MM-dd.log, logs/Error_yyyy-MM-dd.log </summary>
    public static class LogHelper
    {
        private static readonly Logger _Logger = CreateLogger();

        private static Logger CreateLogger()
        {
            var config = new LoggingConfiguration();
            var file = new FileTarget("file")
            {
                FileName = "${specialfolder:folder=LocalApplicationData}/logs/${level}_${shortdate}.log",
                Layout = "${longdate} ${message}${onexception:${newline}${exception:format=tostring}}",
                Encoding = System.Text.Encoding.UTF8
            };
            // Only Info through Fatal are written, so Debug and Trace calls are dropped.
            config.AddRule(LogLevel.Info, LogLevel.Fatal, file);
            var factory = new LogFactory { Configuration = config };
            return factory.GetLogger("TORNERIA");
        }

        public static void Info(string msg)
        {
            _Logger.Info(msg);
        }

        public static void Info(Exception ex, string msg)
        {
            _Logger.Info(ex, msg);
        }

        public static void Error(string msg)
        {
            _Logger.Error(msg);
        }

        public static void Error(Exception ex, string msg = null)
        {
            // With no message, the exception's own Message is logged.
            _Logger.Error(ex, msg ?? ex?.Message);
        }
    }
}
