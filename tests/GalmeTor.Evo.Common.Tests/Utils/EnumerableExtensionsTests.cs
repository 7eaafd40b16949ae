/*
 * Exercises extension methods on dictionaries, lists, queryables and enums, and on string
 * sequences written to a StreamWriter. The dictionary test chains AddRange, InsertOrUpdate and
 * RenameKey on one dictionary and checks only the end state. The list test reuses one list for
 * FindOrAdd, GbOrderBy and ItemByMaxValue, so the item FindOrAdd appends changes the later
 * ordering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class EnumerableExtensionsTests
    {
        [Fact]
        public void DictionaryHelpers_AddRangeKeepsExistingKeys_RenameAndInsertOrUpdate()
        {
            IDictionary<string, int> dic = new Dictionary<string, int> { { "a", 1 } };

            // AddRange skips keys already present, so a stays 1 and b arrives as 2. InsertOrUpdate
            // then overwrites b with 3, and RenameKey moves a's value to z, which gives b=3 z=1.
            dic.AddRange(new Dictionary<string, int> { { "a", 9 }, { "b", 2 } });
            dic.InsertOrUpdate("b", 3);
            dic.RenameKey("a", "z");

            Assert.Equal("b=3 z=1", string.Join(" ", dic.OrderBy(k => k.Key).Select(k => k.Key + "=" + k.Value)));
            // A null source throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => dic.AddRange(null));
        }

        [Fact]
        public void ListHelpers_FindOrAdd_GbOrderBy_ItemByMaxValue_ParseEnum()
        {
            var voci = TipiVoce.Tre();

            // B is found, so the existing item at index 1 is returned and the factory's B2 is
            // never added. D is missing, so the factory's item is appended at the end.
            var trovata = voci.FindOrAdd(v => v.Codice == "B", () => new TipiVoce { Codice = "B2" });
            var aggiunta = voci.FindOrAdd(v => v.Codice == "D", () => new TipiVoce { Codice = "D", Importo = 5m });
            Assert.Same(voci[1], trovata);
            Assert.Same(aggiunta, voci.Last());

            // GbOrderBy sorts ascending by the named property, and D comes first because its
            // Importo of 5 is below A's. The queryable overload gives the same order, and an
            // unknown property name throws ArgumentException.
            Assert.Equal("D A B C", string.Join(" ", voci.GbOrderBy("Importo").Select(v => v.Codice)));
            Assert.Equal("D A B C", string.Join(" ", voci.AsQueryable().GbOrderBy("Importo").Select(v => v.Codice)));
            Assert.Throws<ArgumentException>(() => voci.GbOrderBy("Inesistente"));

            Assert.Equal("C", voci.ItemByMaxValue(v => v.Importo).Codice);
            var negative = new List<TipiVoce> { new TipiVoce { Codice = "N1", Importo = -3m }, new TipiVoce { Codice = "N2", Importo = -1m } };
            // With only negative values, N2 at -1 is still the maximum.
            Assert.Equal("N2", negative.ItemByMaxValue(v => v.Importo).Codice);
            // The lowercase name parses, so the match ignores case.
            Assert.Equal(DayOfWeek.Monday, EnumerableExtensions.ParseEnum<DayOfWeek>("monday"));
        }

        [Fact]
        public void WriteToAndAppendTo_WriteOneLinePerItem()
        {
            // A GUID in the name keeps concurrent runs from sharing a file, and the finally block
            // deletes it.
            string file = Path.Combine(Path.GetTempPath(), "righe_" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (var writer = new StreamWriter(file))
                {
                    // Both methods write one line per item through the same writer, so the lines
                    // follow the order of the calls.
                    new[] { "uno", "due" }.AppendTo(writer);
                    new[] { "tre" }.WriteTo(writer);
                }

                Assert.Equal(new[] { "uno", "due", "tre" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
