using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class GbBindingListTests
    {
        public class Riga
        {
            public string Codice { get; set; }
            public int Importo { get; set; }
        }

        [Fact]
        public void AddRangeFindRemoveAllAndSort()
        {
            var lista = new GbBindingList<Riga>();
            lista.AddRange(new List<Riga>
            {
                new Riga { Codice = "B", Importo = 20 },
                new Riga { Codice = "A", Importo = 30 },
                new Riga { Codice = "C", Importo = 10 }
            });

            Assert.Equal(30, lista.Find(r => r.Codice == "A").Importo);
            Assert.Null(lista.Find(r => r.Codice == "Z"));

            lista.Sort(r => r.Importo);
            Assert.Equal(new[] { "C", "B", "A" }, lista.Select(r => r.Codice));
            lista.Sort("Codice");
            Assert.Equal(new[] { "A", "B", "C" }, lista.Select(r => r.Codice));

            lista.RemoveAll(r => r.Importo >= 20);
            Assert.Equal("C", Assert.Single(lista).Codice);
        }
    }
}
