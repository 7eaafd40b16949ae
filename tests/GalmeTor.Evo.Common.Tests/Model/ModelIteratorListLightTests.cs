/*
 * Drives a list with a cursor that moves to the first, last, next and previous row. It raises a
 * cancellable changing event and a changed event that names the operation. A move past either end
 * keeps the index and reports CannotGoFurther or CannotGoBack instead. Predicate searches move the
 * cursor to the next or previous matching row, and report through the same event when no row
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbUtils;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ModelIteratorListLightTests
    {
        public class Riga
        {
            public string Codice { get; set; }
        }

        /// <summary>
        /// Three rows A, B and C, so index 2 is the last position.
        /// </summary>
        private static ModelIteratorListLight<Riga> Lista() =>
            new ModelIteratorListLight<Riga>(new List<Riga> { new Riga { Codice = "A" }, new Riga { Codice = "B" }, new Riga { Codice = "C" } });

        [Fact]
        public void CursorMovesAndRaisesEvents()
        {
            var lista = Lista();
            var eventi = new List<ModelMovingOperation>();
            lista.ModelIndexChanged += (s, e) => eventi.Add(e.ModelMovingOperation);

            lista.NextItem();
            Assert.Equal("B", lista.CurrentItem.Codice);
            // The position text counts from 1, so index 1 shows as "2 di 3".
            Assert.Equal("2 di 3", lista.DescrizionePosizioneCorrente);
            lista.GoToLast();
            Assert.True(lista.Eof());
            // At the last row, NextItem keeps index 2 and raises CannotGoFurther.
            lista.NextItem();
            Assert.Equal(2, lista.CurrentIndex);
            lista.GoToFirst();
            Assert.True(lista.Bof());
            lista.PreviousItem();
            Assert.Equal(0, lista.CurrentIndex);

            // One event a move: the nested index change is silenced.
            Assert.Equal(new[]
            {
                ModelMovingOperation.NextItem, ModelMovingOperation.LastItem, ModelMovingOperation.CannotGoFurther,
                ModelMovingOperation.FirstItem, ModelMovingOperation.CannotGoBack
            }, eventi.ToArray());
        }

        [Fact]
        public void ChangingHandlerCanCancelAMove()
        {
            var lista = Lista();
            // The handler cancels only the jump to the last row, so the index stays 0 while a
            // later NextItem still moves.
            lista.ModelIndexChanging += (s, e) => e.Cancel = e.ModelMovingOperation == ModelMovingOperation.LastItem;
            lista.GoToLast();
            Assert.Equal(0, lista.CurrentIndex);
            lista.NextItem();
            Assert.Equal(1, lista.CurrentIndex);
            // Setting index 4 on a three-row list throws ArgumentNullException.
            Assert.Throws<System.ArgumentNullException>(() => lista.CurrentIndex = 4);
        }

        [Fact]
        public void SelectItemsByPredicate()
        {
            var lista = Lista();
            // From index 0 the forward search skips B and lands on C.
            lista.SelectNextItem(r => r.Codice != "B");
            Assert.Equal("C", lista.CurrentItem.Codice);
            // Searching backward from C finds B, the nearest earlier row that matches.
            lista.SelectPreviousItem(r => r.Codice != "C");
            Assert.Equal("B", lista.CurrentItem.Codice);

            var eventi = new List<ModelMovingOperation>();
            lista.ModelIndexChanged += (s, e) => eventi.Add(e.ModelMovingOperation);
            // With no match, a single CannotGoFurther is raised and the cursor stays on B.
            lista.SelectItem(r => r.Codice == "Z");
            Assert.Equal(new[] { ModelMovingOperation.CannotGoFurther }, eventi.ToArray());
            Assert.Equal(1, lista.CurrentIndex);
            Assert.Equal(2, lista.FindIndex(r => r.Codice == "C"));
            // SelectAllItems returns an empty result when nothing matches.
            Assert.Empty(lista.SelectAllItems(r => r.Codice == "Z"));
        }
    }
}
