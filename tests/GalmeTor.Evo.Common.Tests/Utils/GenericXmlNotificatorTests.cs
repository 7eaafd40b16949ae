/*
 * Tests GenericXmlNotificator, which keeps a typed item backed by an XML file. It creates the file
 * and its folders when missing, writes the item on Save, and loads it on construction. It also
 * refreshes the item when the file changes on disk. The constructor prepares the test log, and
 * Dispose removes the temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using GalmeTor.Evo.Common.Utils.FileIO;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GenericXmlNotificatorTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "XmlNotif_" + Guid.NewGuid().ToString("N"));

        public GenericXmlNotificatorTests()
        {
            UtilsTestLog.Inizializza();
        }

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void Notificator_CreatesSavesLoadsAndReloadsWhenTheFileChanges()
        {
            string file = Path.Combine(_dir, "Config", "notifica.xml");
            // Neither the Config folder nor the file exists yet; constructing the notificator
            // creates them with an empty item.
            using (var notificator = new GenericXmlNotificator<GenericUserDateTimeNotification>(file))
            {
                Assert.True(File.Exists(file));
                Assert.Null(notificator.Item.UserName);

                notificator.Item.UserName = "mario";
                notificator.Item.DataOra = new DateTime(2024, 5, 6, 7, 8, 9);
                notificator.Save();
            }

            // The declaration matches the bytes, so any XML reader takes the file.
            Assert.Equal("mario", XDocument.Load(file).Root.Element("UserName").Value);

            // A fresh instance reads back what Save wrote, including the full time of day.
            using (var notificator = new GenericXmlNotificator<GenericUserDateTimeNotification>(file))
            {
                Assert.Equal("mario", notificator.Item.UserName);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), notificator.Item.DataOra);

                // The file is rewritten directly, not through Save, so only change detection can
                // update the item.
                File.WriteAllText(file, new GenericUserDateTimeNotification("luigi", DateTime.Today, "PC02").Serialize());

                // The reload happens in the background, so the test polls every 100 ms for up to
                // 20 seconds. MachineName then confirms that the whole item was replaced, not just
                // UserName.
                var attesa = Stopwatch.StartNew();
                while (notificator.Item.UserName != "luigi" && attesa.Elapsed < TimeSpan.FromSeconds(20))
                    Thread.Sleep(100);
                Assert.Equal("luigi", notificator.Item.UserName);
                Assert.Equal("PC02", notificator.Item.MachineName);
            }
        }
    }
}
