/*
 * Holds a process-wide singleton that lazily creates one shared ILogService and stores a
 * separately built LogServiceGb.
 */
using GalmeTor.Evo.Common.Utils.Logger.Contratcs;
using GalmeTor.Evo.Common.Utils.Logger.Implementation;

namespace GalmeTor.Evo.Common.Utils.Logger
{
    public class LoggerFactory
    {
        public static readonly LoggerFactory INSTANCE = new LoggerFactory();
        public LogServiceGb LogService;
        private ILogService _Instance = null;

        private LoggerFactory()
        {
        }

        /// <summary>
        /// The first call creates the LogService, and later calls return that same object.
        /// </summary>
        public ILogService GetLoggerInstance()
        {
            if (_Instance == null)
            {
                _Instance = new LogService();
            }

            return _Instance;
        }

        /// <summary>
        /// Replaces the public LogService field with a new LogServiceGb on each call.
        /// </summary>
        public void InizializzaLogGb(string path, string username, string descBreveApp, string codDitta, long idApp, int annoGb)
        {
            LogService = new LogServiceGb( path, username,  descBreveApp,  codDitta,  idApp,  annoGb);
        }

    }
}
