/*
 * Supplies log4net loggers, configuring their repository once from log4net.config in the
 * application base directory.
 */
using log4net;
using System;
using System.IO;
using System.Reflection;

namespace Log4netLogger
{
    public static class Log4netLogger
    {
        public static Type TypeofLogger { get; set; }
        public static ILog Log4netInstance { get; }

        /// <summary>
        /// Runs once before first use of any static member; ConfigureAndWatch reapplies the file
        /// whenever it changes.
        /// </summary>
        static Log4netLogger()
        {
            // Uses this class's own type when no type has been recorded.
            Log4netInstance = LogManager.GetLogger(TypeofLogger ?? MethodBase.GetCurrentMethod().DeclaringType);
            var _repo = Log4netInstance.Logger.Repository;
            FileInfo _configFile = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config"));
            // Configure the logger(s) defined in the config file
            log4net.Config.XmlConfigurator.ConfigureAndWatch(_repo, _configFile);
        }

        public static ILog GetLog4netInstance(Type t)
        {
            TypeofLogger = t;
            return LogManager.GetLogger(t);
        }
    }
}
