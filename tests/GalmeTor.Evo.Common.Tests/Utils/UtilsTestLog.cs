using System.IO;
using GalmeTor.Evo.Common.Utils.Logger;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    /// <summary>
    /// The host program initialises the per-application log before it uses XmlValidator or
    /// GenericXmlNotificator; the tests that need it do the same through this.
    /// </summary>
    internal static class UtilsTestLog
    {
        internal static readonly string Folder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "LogsGb");

        internal static void Inizializza()
        {
            if (LoggerFactory.INSTANCE.LogService == null)
                Ripristina();
        }

        internal static void Ripristina()
        {
            LoggerFactory.INSTANCE.InizializzaLogGb(Folder, "test", "TEST", "000", 1, 2024);
        }
    }
}
