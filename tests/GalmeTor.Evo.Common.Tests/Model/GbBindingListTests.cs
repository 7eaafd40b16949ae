/*
 * Exercises a binding list that adds bulk loading, predicate search and removal, and in-place
 * sorting by key lambda, property name, several keys or reversed direction. Each sort reorders the
 * same list, so every assertion reads the order left by the previous call. Removals surface
 * through the ListChanged event only as ItemDeleted notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class GbBindingListTests
    {
        /// <summary>
        /// Plain row with a string key and an integer amount; both serve as sort keys.
        /// </summary>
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
            // Find returns null when nothing matches instead of throwing.
            Assert.Null(lista.Find(r => r.Codice == "Z"));

            lista.Sort(r => r.Importo);
            Assert.Equal(new[] { "C", "B", "A" }, lista.Select(r => r.Codice));
            // Sorting by a property name given as a string orders the rows the same way a key
            // lambda on that property would.
            lista.Sort("Codice");
            Assert.Equal(new[] { "A", "B", "C" }, lista.Select(r => r.Codice));

            // The predicate removes B (20) and A (30), leaving only C (10).
            lista.RemoveAll(r => r.Importo >= 20);
            Assert.Equal("C", Assert.Single(lista).Codice);
        }

        [Fact]
        public void SortByDescendingReverseAndSeveralKeys()
        {
            var lista = new GbBindingList<Riga>(new List<Riga>
            {
                new Riga { Codice = "A", Importo = 10 },
                new Riga { Codice = "B", Importo = 30 },
                new Riga { Codice = "A", Importo = 20 }
            });

            lista.SortByDescending(r => r.Importo);
            Assert.Equal(new[] { 30, 20, 10 }, lista.Select(r => r.Importo));
            // ReverseSort flips the last direction.
            lista.ReverseSort("Importo");
            Assert.Equal(new[] { 10, 20, 30 }, lista.Select(r => r.Importo));

            // Keys apply in the order given: Codice ascending first, then Importo descending
            // within equal codes, which puts A20 before A10.
            lista.Sort(GbBindingList<Riga>.OrderByExpression.New(r => r.Codice, ListSortDirection.Ascending),
                       GbBindingList<Riga>.OrderByExpression.New(r => r.Importo, ListSortDirection.Descending));
            Assert.Equal(new[] { "A20", "A10", "B30" }, lista.Select(r => r.Codice + r.Importo));

            // An empty key array is rejected as out of range, and a null predicate is rejected as
            // a null argument.
            Assert.Throws<ArgumentOutOfRangeException>(() => lista.Sort(new GbBindingList<Riga>.OrderByExpression[0]));
            Assert.Throws<ArgumentNullException>(() => lista.Find(null));
            Assert.Equal(2, lista.FindAll(r => r.Codice == "A").Count);
        }

        [Fact]
        public void ChangesRaiseListChanged()
        {
            var lista = new GbBindingList<Riga>();
            var eventi = new List<ListChangedType>();
            lista.ListChanged += (s, e) => eventi.Add(e.ListChangedType);

            lista.AddRange(new List<Riga> { new Riga { Codice = "A" } });
            Assert.Contains(ListChangedType.ItemAdded, eventi);
            eventi.Clear();
            lista.RemoveAll(r => r.Codice == "A");
            // Distinct collapses repeated events, so this only checks that every notification
            // raised by the removal was a deletion.
            Assert.Equal(new[] { ListChangedType.ItemDeleted }, eventi.Distinct().ToArray());
            Assert.Empty(lista);
        }
    }
}
