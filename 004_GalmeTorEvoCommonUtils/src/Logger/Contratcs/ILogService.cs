/*
 * Declares logging at five levels, Debug to Fatal, plus Close and SetThread; it holds no code, so
 * formatting, output and thread handling are left to the class that implements it.
 */
namespace GalmeTor.Evo.Common.Utils.Logger.Contratcs
{
    /// <summary>
    /// The logger handed out by LoggerFactory.GetLoggerInstance: each level in three forms
    /// (message; application, message and line; the same plus class and method).
    /// </summary>
    public interface ILogService
    {
        void Debug(string message);
        /// <summary>
        /// lineNumber and the other context values are plain strings, so the caller formats them
        /// and nothing here checks them.
        /// </summary>
        void Debug(string application, string message, string lineNumber);
        void Debug(string application, string message, string lineNumber, string className, string method);

        void Info(string message);
        void Info(string application, string message, string lineNumber);
        void Info(string application, string message, string lineNumber, string className, string method);

        void Warn(string message);
        void Warn(string application, string message, string lineNumber);
        void Warn(string application, string message, string lineNumber, string className, string method);

        void Error(string message);
        void Error(string application, string message, string lineNumber);
        void Error(string application, string message, string lineNumber, string className, string method);

        void Fatal(string message);
        void Fatal(string application, string message, string lineNumber);
        void Fatal(string application, string message, string lineNumber, string className, string method);

        /// <summary>
        /// Neither Close nor SetThread states what later logging calls do; that is left to the
        /// implementing class.
        /// </summary>
        void Close();

        void SetThread(string threadName);
    }
}
