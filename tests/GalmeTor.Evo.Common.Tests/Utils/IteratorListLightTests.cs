/*
 * Tests the two light iterator lists: IteratorListLight over TipiVoce and
 * IteratorListLightNoTypeCostraint over strings. The first test covers stepping, selection by
 * value and by predicate, a handler cancelling a move through IndexChanging, and the sequence of
 * IndexChanged events. The second shows that having no selection is refused until
 * AllowNegativeCurrentItem is set, then follows the cursor from that state.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Utils.Tipi;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class IteratorListLightTests
    {
        [Fact]
        public void IteratorListLight_MovesTheCursorAndSelectsByValue()
        {
            var lista = new IteratorListLight<TipiVoce>(TipiVoce.Tre());
            var changed = new List<MovingOperation>();
            lista.IndexChanged += (s, e) => changed.Add(e.MovingOperation);

            // Starting on A, the first two calls reach C and the third cannot move; it raises
            // CannotGoFurther, and Eof becomes true.
            lista.NextItem();
            lista.NextItem();
            lista.NextItem();
            Assert.True(lista.Eof());
            Assert.Equal("C", lista.CurrentItem.Codice);

            // A new instance carrying A's values selects index 0, so items are matched by value.
            lista.CurrentItem = new TipiVoce { Codice = "A", Importo = 10m };
            Assert.Equal(0, lista.CurrentIndex);
            // Nothing matches, so the cursor stays at 0.
            lista.SelectItem(v => v.Codice == "Z");
            Assert.Equal(0, lista.CurrentIndex);

            // Only LastItem is cancelled, so GoToLast leaves the cursor at 0.
            lista.IndexChanging += (s, e) => e.Cancel = e.MovingOperation == MovingOperation.LastItem;
            lista.GoToLast();
            Assert.Equal(0, lista.CurrentIndex);

            // The three calls after the steps add one event each, including the unmatched search
            // and the cancelled GoToLast.
            Assert.Equal("NextItem NextItem CannotGoFurther IndexSelect ItemSelected CannotGoFurther", string.Join(" ", changed));

            lista.AllowNegativeCurrentItem = true;
            // With negative positions allowed, an index below -1 leaves nothing selected.
            lista.CurrentIndex = -2;
            Assert.Null(lista.CurrentItem);
        }

        [Fact]
        public void IteratorListLightNoTypeCostraint_AllowsNoSelectionWhenAsked()
        {
            var lista = new IteratorListLightNoTypeCostraint<string>(new List<string> { "uno", "due" });
            // Clearing the selection throws InvalidOperationException while negative positions are
            // not allowed.
            Assert.Throws<System.InvalidOperationException>(() => lista.ClearItemSelection());

            lista.AllowNegativeCurrentItem = true;
            lista.ClearItemSelection();
            Assert.Null(lista.CurrentItem);
            // With nothing selected, Eof is false and the position text says no element is
            // selected.
            Assert.False(lista.Eof());
            Assert.Equal("Nessun elemento selezionato", lista.DescrizionePosizioneCorrente);

            // From no selection, NextItem lands on the first item.
            lista.NextItem();
            Assert.Equal("uno", lista.CurrentItem);
            lista.SelectNextItem(x => x.StartsWith("d"));
            Assert.Equal("due", lista.CurrentItem);
            // The position text counts from one: index 1 of 2 shows 2 di 2.
            Assert.Equal("2 di 2", lista.DescrizionePosizioneCorrente);
            lista.PreviousItem();
            lista.PreviousItem();
            // Stepping back past the first item leaves Bof true.
            Assert.True(lista.Bof());
            lista.CurrentIndex = -2;
            Assert.Null(lista.CurrentItem);
        }
    }
}
