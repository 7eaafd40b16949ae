/*
 * Tests IteratorListCheckSingleItem, which tracks changes to the current record only. It uses a
 * Scheda record holding a nested TipiVoce and a list of them. Scheda's equality and hash come from
 * GbEqualsV1 and GbGetHashCodeV1, and UndoItem brings back nested values too, so the baseline
 * holds a deep copy of the record. Due builds a fresh two-record list that starts on the first
 * record.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Comparer;
using GalmeTor.Evo.Common.Utils.Tipi;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class IteratorListCheckSingleItemTests
    {
        public class Scheda
        {
            public string Codice { get; set; }
            public TipiVoce Dettaglio { get; set; } = new TipiVoce();
            public List<TipiVoce> Righe { get; set; } = new List<TipiVoce>();

            /// <summary>
            /// Records are compared field by field through GbEqualsV1 rather than by reference, and
            /// the change tracking depends on this.
            /// </summary>
            public override bool Equals(object obj) => obj is Scheda && this.GbEqualsV1(obj).AreEquals;
            public override int GetHashCode() => this.GbGetHashCodeV1();
        }

        private static IteratorListCheckSingleItem<Scheda> Due()
        {
            return new IteratorListCheckSingleItem<Scheda>(new List<Scheda>
            {
                new Scheda { Codice = "S1", Dettaglio = new TipiVoce { Codice = "D1", Importo = 1m } },
                new Scheda { Codice = "S2", Dettaglio = new TipiVoce { Codice = "D2", Importo = 2m } }
            });
        }

        [Fact]
        public void ItemChanged_SaveItemAndUndoItem_TrackTheCurrentRecord()
        {
            var lista = Due();
            Assert.False(lista.ItemChanged);

            // Both a top-level field and a nested one are edited, and UndoItem restores both,
            // Codice to S1 and Importo to 1.
            lista.CurrentItem.Codice = "X";
            lista.CurrentItem.Dettaglio.Importo = 5m;
            Assert.True(lista.ItemChanged);
            lista.UndoItem();
            Assert.False(lista.ItemChanged);
            Assert.Equal("S1", lista.CurrentItem.Codice);
            Assert.Equal(1m, lista.CurrentItem.Dettaglio.Importo);

            lista.CurrentItem.Codice = "Y";
            // SaveItem makes Y the baseline. ItemChanged looks only at the current record, so the
            // unsaved Z on the second record stops counting once the cursor moves back to the
            // first.
            lista.SaveItem();
            lista.NextItem();
            lista.CurrentItem.Codice = "Z";
            Assert.True(lista.ItemChanged);
            lista.PreviousItem();
            Assert.False(lista.ItemChanged);
            Assert.Equal("Y", lista.CurrentItem.Codice);
        }

        [Fact]
        public void CurrentIndex_RefusesCountAndKeepsTheRecord_AndPreviousItemStopsAtNoSelection()
        {
            var lista = Due();
            var changed = new List<MovingOperation>();
            lista.IndexChanged += (s, e) => changed.Add(e.MovingOperation);
            lista.NextItem();

            // On a two-record list, index 2 equals Count and is refused by both setters, and the
            // cursor stays on S2.
            Assert.ThrowsAny<System.ArgumentException>(() => lista.CurrentIndex = 2);
            Assert.ThrowsAny<System.ArgumentException>(() => lista.SetIndexSuppressEvents(2));
            Assert.Equal("S2", lista.CurrentItem.Codice);
            // Assigning a record that is not in the list clears the selection.
            lista.CurrentItem = new Scheda { Codice = "Z" };
            Assert.Null(lista.CurrentItem);

            // With negative positions allowed, ClearItemSelection leaves index -1, and
            // PreviousItem from there does not move and raises CannotGoBack.
            lista.AllowNegativeCurrentItem = true;
            lista.ClearItemSelection();
            lista.PreviousItem();
            Assert.Equal(-1, lista.CurrentIndex);
            // NextItem, the two selection changes and the refused PreviousItem each appear once;
            // the refused index settings add nothing.
            Assert.Equal("NextItem SelectItem SelectItem CannotGoBack", string.Join(" ", changed));
        }

        [Fact]
        public void SaveSubItem_KeepsOnlyThatPart_AndAddWithoutTrackingChangeLeavesTheItemUnchanged()
        {
            var lista = Due();
            lista.CurrentItem.Codice = "X";
            lista.CurrentItem.Dettaglio.Importo = 9m;

            // SaveSubItem writes only Dettaglio into the baseline, so UndoItem keeps the new
            // Importo of 9 but puts Codice back to S1, and the record matches its baseline again.
            lista.SaveSubItem(x => x.Dettaglio);
            lista.UndoItem();
            Assert.Equal("S1", lista.CurrentItem.Codice);
            Assert.Equal(9m, lista.CurrentItem.Dettaglio.Importo);
            Assert.False(lista.ItemChanged);

            // The row is added to Righe without marking the record changed, so ItemChanged stays
            // false.
            lista.AddWithoutTrackingChange(x => x.Righe, new TipiVoce { Codice = "R1", Importo = 3m });
            Assert.Equal("R1", Assert.Single(lista.CurrentItem.Righe).Codice);
            Assert.False(lista.ItemChanged);
        }

        [Fact]
        public void UndoNewItem_RemovesTheAddedRecordAndMovesBackOntoTheLastOne()
        {
            var lista = Due();
            // Add moves the cursor onto the new record at index 2 and marks it as new.
            lista.Add(new Scheda { Codice = "S3" });
            Assert.True(lista.IsNewItem);
            Assert.Equal(2, lista.CurrentIndex);

            // UndoNewItem removes the record and moves the cursor back onto S2, now the last one.
            lista.UndoNewItem();

            Assert.Equal(new[] { "S1", "S2" }, lista.Select(s => s.Codice));
            Assert.False(lista.IsNewItem);
            Assert.Equal("S2", lista.CurrentItem.Codice);
        }
    }
}
