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

            Assert.Same(log, LoggerFactory.INSTANCE.GetLoggerInstance());
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "GalmeTor.Evo.log");
            Assert.Contains("[Test] " + marker + " - riga: 42 - metodo: Classe - Metodo", File.ReadAllText(file));
        }

        [Fact]
        public void InizializzaLogGb_WritesAPerApplicationFileUnderThePath()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LogGb_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                LoggerFactory.INSTANCE.InizializzaLogGb(dir, "mario", "IVA", "001", 30000, 2024);
                var log = LoggerFactory.INSTANCE.LogService;
                log.Info("avvio");
                log.Error("guasto");

                string file = Assert.Single(Directory.GetFiles(dir));
                Assert.Equal("IVA_30000_2024_001_mario.log", Path.GetFileName(file));
                string text = File.ReadAllText(file);
                Assert.Contains("INFO  mario - avvio", text);
                Assert.Contains("ERROR mario - guasto", text);
            }
            finally
            {
                UtilsTestLog.Ripristina();
                Directory.Delete(dir, true);
            }
        }
    }
}
