/*
 * Checks two GbMessages entries: a composite format string filled with two years, and a message
 * that comes back already wrapped in body tags with italic markup.
 */
using GalmeTor.Evo.Common.Configuration.Param;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Configuration
{
    public class GbMessagesTests
    {
        [Fact]
        public void FormatStrings_AreFilledByStringFormat()
        {
            Assert.Equal("Inserire un anno compreso tra 2015 e 2024", string.Format(GbMessages.AnnoRiferimentoCompresoTraSF, 2015, 2024));
        }

        [Fact]
        public void FileValidoCliccareImportaDati_IsWrappedByMessageBodyAdd()
        {
            Assert.Equal("<body>File valido. Cliccare <i>importa dati</i> per proseguire.</body>", GbMessages.FileValidoCliccareImportaDati);
        }
    }
}
