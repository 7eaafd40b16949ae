/*
 * Checks the shared LoggerFactory singleton in two ways. Its default logger is returned as the
 * same instance on each call and writes formatted lines to Logs/GalmeTor.Evo.log under the base
 * directory. InizializzaLogGb installs a per-application LogService whose file name is built from
 * its arguments. Each test puts a fresh GUID in its lines, so text left in the files by other runs
 * cannot satisfy the checks.
 */
using System;
using System.IO;
using GalmeTor.Evo.Common.Utils.Logger;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class LoggerFactoryTests
    {
        [Fact]
        public void GetLoggerInstance_WritesThroughTheConfiguredFileAppender()
        {
            string marker = Guid.NewGuid().ToString("N");

            var log = LoggerFactory.INSTANCE.GetLoggerInstance();
            log.Error("Test", marker, "42", "Classe", "Metodo");

            // A second call must hand back the very same logger object.
            Assert.Same(log, LoggerFactory.INSTANCE.GetLoggerInstance());
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "GalmeTor.Evo.log");
            // Worked mapping: the first argument goes in brackets, the second is the message, the
            // third follows "riga:", and the last two are joined by " - ".
            Assert.Contains("[Test] " + marker + " - riga: 42 - metodo: Classe - Metodo", File.ReadAllText(file));
        }

        [Fact]
        public void InizializzaLogGb_WritesAPerApplicationFileUnderThePath()
        {
            string marker = Guid.NewGuid().ToString("N");
            try
            {
                // Worked name: the arguments give IVA_30000_2024_001_mario.log, in the order
                // third, fifth, sixth, fourth, second.
                LoggerFactory.INSTANCE.InizializzaLogGb(UtilsTestLog.Folder, "mario", "IVA", "001", 30000, 2024);
                var log = LoggerFactory.INSTANCE.LogService;
                log.Info("avvio " + marker);
                log.Error("guasto " + marker);
            }
            finally
            {
                // Restoring the shared test log in finally keeps later tests from writing into
                // mario's file, even when a call above throws.
                UtilsTestLog.Ripristina();
            }

            string text = File.ReadAllText(Path.Combine(UtilsTestLog.Folder, "IVA_30000_2024_001_mario.log"));
            // The expected text pads INFO with two spaces, so both levels take the same width.
            Assert.Contains("INFO  mario - avvio " + marker, text);
            Assert.Contains("ERROR mario - guasto " + marker, text);
        }
    }
}
