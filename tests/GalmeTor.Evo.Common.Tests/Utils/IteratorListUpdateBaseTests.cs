/*
 * Tests two wrapper lists over a base list of TipiRecord. IteratorListLightUpdateBase wraps each
 * record in a TipiWrapper and applies every add, remove, insert, sort and clear to the base list
 * too. IteratorListCheckSingleItemUpdateBase tracks one new or edited item whose change can be
 * undone. The records start out of order so that positions and sorting are visible.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Utils.Tipi;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class IteratorListUpdateBaseTests
    {
        private static List<TipiRecord> Records()
        {
            return new List<TipiRecord>
            {
                new TipiRecord { Codice = "B", Ordine = 2 },
                new TipiRecord { Codice = "A", Ordine = 1 },
                new TipiRecord { Codice = "C", Ordine = 3 }
            };
        }

        [Fact]
        public void IteratorListLightUpdateBase_MirrorsEveryChangeOntoTheBaseList()
        {
            var records = Records();
            var lista = new IteratorListLightUpdateBase<TipiWrapper, TipiRecord>(records);
            Assert.Equal(new[] { "B", "A", "C" }, lista.Select(w => w.Codice));
            // Wrappers hold the original records, not copies, so changes made through them reach
            // the base list.
            Assert.Same(records[1], lista[1].GetBase());

            lista.Add(new TipiWrapper(new TipiRecord { Codice = "D", Ordine = 4 }));
            lista.RemoveAt(0);
            lista.Remove(lista.First(w => w.Codice == "C"));
            // D was appended, B was removed by index and C by item, leaving A and D in the base
            // list.
            Assert.Equal(new[] { "A", "D" }, records.Select(r => r.Codice));

            lista.Insert(0, new TipiWrapper(new TipiRecord { Codice = "E", Ordine = 0 }));
            // Sorting descending by Ordine reorders the base list too: D (4), A (1), E (0).
            lista.Sort(GbBindingList<TipiWrapper>.OrderByExpression.New(w => w.Ordine, ListSortDirection.Descending));
            Assert.Equal(new[] { "D", "A", "E" }, lista.Select(w => w.Codice));
            Assert.Equal(new[] { "D", "A", "E" }, records.Select(r => r.Codice));

            lista.Clear();
            Assert.Empty(lista.GetListaBase());
        }

        [Fact]
        public void IteratorListCheckSingleItemUpdateBase_AddsAndUndoesANewRecordOnTheBaseList()
        {
            var records = Records();
            var lista = new IteratorListCheckSingleItemUpdateBase<TipiWrapper, TipiRecord>(records);

            lista.Add(new TipiWrapper(new TipiRecord { Codice = "N", Ordine = 9 }));
            // The added record is appended to the base list immediately and flagged as new.
            Assert.True(lista.IsNewItem);
            Assert.Equal("N", records.Last().Codice);

            // UndoNewItem removes the record from the base list, and the current item falls back
            // to the last original record.
            lista.UndoNewItem();
            Assert.Equal(new[] { "B", "A", "C" }, records.Select(r => r.Codice));
            Assert.Equal("C", lista.CurrentItem.Codice);

            // Editing the current record marks it changed, and UndoItem restores the previous
            // value in the base list.
            lista.CurrentItem.Codice = "CC";
            Assert.True(lista.ItemChanged);
            lista.UndoItem();
            Assert.Equal("C", records[2].Codice);
        }
    }
}
