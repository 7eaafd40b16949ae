/*
 * Exercises the reflection helpers on three small models. Anagrafica has nested object, list and
 * dictionary properties plus one property marked to be skipped. Indirizzo is the nested value.
 * Nodo's Padre and Figli form cycles. The tests cover deep copy into an existing target, shallow
 * list cloning, equality by property with ignored names, and two graph walks that must end on
 * cycles.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Attribute;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class ReflectionUtilsTests
    {
        public class Indirizzo
        {
            public string Via { get; set; }
            public string Citta { get; set; }
        }

        public class Anagrafica
        {
            public string Nome { get; set; }
            public int? Eta { get; set; }
            public Indirizzo Residenza { get; set; }
            public List<Indirizzo> Altri { get; set; }
            public Dictionary<string, Indirizzo> PerTipo { get; set; }

            /// <summary>
            /// The copy test expects this property to keep the target's own value.
            /// </summary>
            [GbCopyPropertyRecoursiveSkipProperty]
            public string Nota { get; set; }
        }

        public class Nodo
        {
            public string Nome { get; set; }
            public Nodo Padre { get; set; }
            /// <summary>
            /// Starts as an empty list, so tests can add children without creating it.
            /// </summary>
            public List<Nodo> Figli { get; set; } = new List<Nodo>();
        }

        private static Anagrafica Rossi()
        {
            return new Anagrafica
            {
                Nome = "Rossi",
                Eta = 40,
                Residenza = new Indirizzo { Via = "Via Roma 1", Citta = "Milano" },
                Altri = new List<Indirizzo> { new Indirizzo { Via = "Via Po 2", Citta = "Torino" } },
                PerTipo = new Dictionary<string, Indirizzo> { { "sede", new Indirizzo { Via = "Via Dante 3", Citta = "Pavia" } } },
                Nota = "sorgente"
            };
        }

        [Fact]
        public void CopyPropertiesRecoursiveV1_CopiesTheWholeGraphIntoNewInstances()
        {
            var sorgente = Rossi();
            // Nota is preset, so the check further down shows that the skip attribute left it
            // alone.
            var copia = new Anagrafica { Nota = "mia" };

            sorgente.CopyPropertiesRecoursiveV1(copia);

            Assert.Equal("Rossi", copia.Nome);
            Assert.Equal(40, copia.Eta);
            Assert.Equal("mia", copia.Nota);
            // Nested objects, list items and dictionary values are new instances with equal
            // contents, so changing the copy never reaches the source.
            Assert.NotSame(sorgente.Residenza, copia.Residenza);
            Assert.Equal("Milano", copia.Residenza.Citta);
            Assert.NotSame(sorgente.Altri[0], copia.Altri[0]);
            Assert.Equal("Torino", copia.Altri.Single().Citta);
            Assert.NotSame(sorgente.PerTipo["sede"], copia.PerTipo["sede"]);
            Assert.Equal("Pavia", copia.PerTipo["sede"].Citta);

            // Copying a one-item list into a one-item list leaves one item, and that item carries
            // the source's Nome.
            var lista = new List<Anagrafica> { new Anagrafica() };
            new List<Anagrafica> { sorgente }.CopyPropertiesRecoursiveV1(lista);
            Assert.Equal("Rossi", Assert.Single(lista).Nome);
        }

        [Fact]
        public void CloneList_MakesShallowCopies()
        {
            var sorgente = new List<Anagrafica> { Rossi() };

            var cloni = sorgente.CloneList().ToList();

            Assert.NotSame(sorgente[0], cloni[0]);
            Assert.Equal("Rossi", cloni[0].Nome);
            // Each item is a new object, but Residenza is the same instance, so the clone goes
            // only one level deep.
            Assert.Same(sorgente[0].Residenza, cloni[0].Residenza);
        }

        [Fact]
        public void PublicInstancePropertiesEqual_ComparesValuesSkippingTheIgnoredOnes()
        {
            var a = new Indirizzo { Via = "Via Roma 1", Citta = "Milano" };
            var b = new Indirizzo { Via = "Via Roma 1", Citta = "Monza" };

            Assert.False(ReflectionUtils.PublicInstancePropertiesEqual(a, b));
            // Naming Citta as ignored makes the two equal; two nulls also count as equal.
            Assert.True(ReflectionUtils.PublicInstancePropertiesEqual(a, b, "Citta"));
            Assert.True(ReflectionUtils.PublicInstancePropertiesEqual<Indirizzo>(null, null));
        }

        [Fact]
        public void IterateAllProperties_VisitsNestedValuesAndListItems()
        {
            var valori = new List<object>();

            ReflectionUtils.IterateAllProperties(Rossi(), (valore, padre) => valori.Add(valore));

            Assert.Contains("Via Roma 1", valori);
            Assert.Contains("Torino", valori);
            // Nota is visited as well, so the skip attribute does not stop this walk.
            Assert.Contains("sorgente", valori);

            // A child that points back to its parent ends the walk instead of recursing forever.
            var radice = new Nodo { Nome = "radice" };
            radice.Figli.Add(new Nodo { Nome = "figlio", Padre = radice });
            valori.Clear();
            ReflectionUtils.IterateAllProperties(radice, (valore, padre) => valori.Add(valore));
            Assert.Contains("figlio", valori);
        }

        [Fact]
        public void GraphWalk_ReachesEveryObjectAndStopsOnCycles()
        {
            var radice = new Nodo { Nome = "radice" };
            var figlio = new Nodo { Nome = "figlio", Padre = radice };
            var nipote = new Nodo { Nome = "nipote", Padre = figlio };
            radice.Figli.Add(figlio);
            figlio.Figli.Add(nipote);
            var visitati = new List<string>();

            // The callback receives each object. Names are deduplicated and sorted, so the test
            // depends neither on visit order nor on how often an object is reported.
            ReflectionUtils.IterateAllBaseEntityGraphRecursionFree(radice, o => visitati.Add(((Nodo)o).Nome));

            Assert.Equal(new[] { "figlio", "nipote", "radice" }, visitati.Distinct().OrderBy(n => n));
        }
    }
}
