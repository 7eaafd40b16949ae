/*
 * Wraps one log4net logger behind ILogService. Each of the five levels forwards a plain message,
 * or first concatenates application, line, class and method details into one string. The
 * constructor configures log4net before fetching the logger, and every method relies on that
 * setup.
 */
using GalmeTor.Evo.Common.Utils.Logger.Contratcs;
using log4net;
using log4net.Config;

namespace GalmeTor.Evo.Common.Utils.Logger.Implementation
{
    public class LogService : ILogService
    {
        /// <summary>
        /// Fetched once in the constructor and shared by every level method.
        /// </summary>
        private readonly ILog log;

        public LogService()
        {
            // Loads log4net settings from the application's configuration file before GetLogger,
            // so the returned logger uses the configured appenders. This runs again for each new
            // LogService.
            XmlConfigurator.Configure();
            // Looks the logger up by the name "fileAppender", so its output depends on
            // configuration matching that name.
            log = LogManager.GetLogger("fileAppender");
        }

        #region implementation of iLogService

        public void Debug(string message)
        {
            log.Debug(message);
        }

        /// <summary>
        /// Builds one line by concatenation: Debug("App", "started", "42") writes "[App] started -
        /// riga: 42". A null argument becomes an empty segment rather than throwing. The other
        /// three-argument overloads use the same layout.
        /// </summary>
        public void Debug(string application, string message, string lineNumber)
        {
            log.Debug("[" + application + "] " + message + " - riga: " + lineNumber);
        }
        /// <summary>
        /// Appends class and method to the three-argument layout: adding "Foo" and "Run" gives
        /// "[App] started - riga: 42 - metodo: Foo - Run". Every level's five-argument overload
        /// matches this.
        /// </summary>
        public void Debug(string application, string message, string lineNumber, string className, string method)
        {
            log.Debug("[" + application + "] " + message + " - riga: " + lineNumber + " - metodo: " + className + " - " +
                      method);
        }


        public void Info(string message)
        {
            log.Info(message);
        }

        public void Info(string application, string message, string lineNumber)
        {
            log.Info("[" + application + "] " + message + " - riga: " + lineNumber);
        }
        public void Info(string application, string message, string lineNumber, string className, string method)
        {
            log.Info("[" + application + "] " + message + " - riga: " + lineNumber + " - metodo: " + className + " - " +
                      method);
        }

        public void Error(string message)
        {
            log.Error(message);
        }


        public void Error(string application, string message, string lineNumber)
        {
            log.Error("[" + application + "] " + message + " - riga: " + lineNumber);
        }
        public void Error(string application, string message, string lineNumber, string className, string method)
        {
            log.Error("[" + application + "] " + message + " - riga: " + lineNumber + " - metodo: " + className + " - " +
                      method);
        }

        public void Warn(string message)
        {
            log.Warn(message);
        }

        public void Warn(string application, string message, string lineNumber)
        {
            log.Warn("[" + application + "] " + message + " - riga: " + lineNumber);
        }
        public void Warn(string application, string message, string lineNumber, string className, string method)
        {
            log.Warn("[" + application + "] " + message + " - riga: " + lineNumber + " - metodo: " + className + " - " +
                      method);
        }

        public void Fatal(string message)
        {
            log.Fatal(message);
        }

        public void Fatal(string application, string message, string lineNumber)
        {
            log.Fatal("[" + application + "] " + message + " - riga: " + lineNumber);
        }
        public void Fatal(string application, string message, string lineNumber, string className, string method)
        {
            log.Fatal("[" + application + "] " + message + " - riga: " + lineNumber + " - metodo: " + className + " - " +
                      method);
        }


        public void Close()
        {
            
        }

        public void SetThread(string threadName)
        {
            
        }

        #endregion
    }
}
