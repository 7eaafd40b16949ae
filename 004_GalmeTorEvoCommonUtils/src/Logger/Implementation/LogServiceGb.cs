using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;

namespace GalmeTor.Evo.Common.Utils.Logger.Implementation
{
    /// <summary>
    /// Per-application log, set up by LoggerFactory.InizializzaLogGb: one file under the given
    /// folder for each application, company, year and user, written through log4net as LogService
    /// is, in a repository of its own so the application config's loggers are left as they are.
    /// </summary>
    public class LogServiceGb
    {
        private static readonly object repositoryLock = new object();
        private readonly ILog log;

        public string LogFilePath { get; }

        public LogServiceGb(string path, string username, string descBreveApp, string codDitta, long idApp, int annoGb)
        {
            LogFilePath = Path.Combine(path, string.Format("{0}_{1}_{2}_{3}_{4}.log", descBreveApp, idApp, annoGb, codDitta, username));

            string repositoryName = "LogServiceGb:" + LogFilePath;
            lock (repositoryLock)
            {
                if (!LogManager.GetAllRepositories().Any(r => r.Name == repositoryName))
                    ConfiguraRepository(repositoryName, username);
            }

            log = LogManager.GetLogger(repositoryName, descBreveApp ?? "Gb");
        }

        private void ConfiguraRepository(string repositoryName, string username)
        {
            ILoggerRepository repository = LogManager.CreateRepository(repositoryName);
            var layout = new PatternLayout("%date [%thread] %-5level " + username + " - %message%newline");
            layout.ActivateOptions();
            var appender = new FileAppender
            {
                File = LogFilePath,
                AppendToFile = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout
            };
            appender.ActivateOptions();
            BasicConfigurator.Configure(repository, appender);
        }

        public void Info(string message)
        {
            log.Info(message);
        }

        public void Error(string message)
        {
            log.Error(message);
        }
    }
}
