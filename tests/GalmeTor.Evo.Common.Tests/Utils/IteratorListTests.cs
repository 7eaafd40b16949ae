/*
 * Tests IteratorList, which adds change tracking to the cursor of the lighter lists by keeping a
 * snapshot of the whole list, returned by GetListaStatoPrecedente. Save and Undo act on the whole
 * list against that snapshot. SaveItem and UndoItem act on the current position only, with Before
 * and After events around them and a BeforeSave that can cancel. Most tests start from
 * TipiVoce.Tre, which holds A, B and C with Importo 10, 20 and 30.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Tipi;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class IteratorListTests
    {
        [Fact]
        public void Cursor_MovesWithEvents_AndAHandlerCanCancelAMove()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            var changed = new List<MovingOperation>();
            lista.IndexChanged += (s, e) => changed.Add(e.MovingOperation);

            // NextItem, GoToLast and then a refused NextItem leave the cursor on C with Eof true.
            lista.NextItem();
            lista.GoToLast();
            lista.NextItem();
            Assert.Equal("C", lista.CurrentItem.Codice);
            Assert.True(lista.Eof());
            Assert.Equal("3 di 3", lista.DescrizionePosizioneCorrente);

            // The handler cancels only PreviousItem, so the first step back is dropped without an
            // event. GoToFirst still runs, and the later step back from the first item raises
            // CannotGoBack.
            lista.IndexChanging += (s, e) => e.Cancel = e.MovingOperation == MovingOperation.PreviousItem;
            lista.PreviousItem();
            Assert.Equal(2, lista.CurrentIndex);
            lista.GoToFirst();
            lista.PreviousItem();
            Assert.True(lista.Bof());

            Assert.Equal("NextItem LastItem CannotGoFurther FirstItem CannotGoBack", string.Join(" ", changed));

            // The search starts from the cursor at 0 and finds B, the first item with Importo
            // above 10; a backward search with no match leaves B selected.
            lista.SelectNextItem(v => v.Importo > 10m);
            Assert.Equal("B", lista.CurrentItem.Codice);
            lista.SelectPreviousItem(v => v.Codice == "Z");
            Assert.Equal("B", lista.CurrentItem.Codice);

            // An item not in the list leaves nothing selected.
            lista.CurrentItem = new TipiVoce { Codice = "Z" };
            Assert.Null(lista.CurrentItem);
        }

        [Fact]
        public void SaveAndUndo_TrackChangesOfTheWholeList()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            int afterSave = 0;
            // An empty BeforeSave handler does not stop the save.
            lista.BeforeSave += (s, e) => { };
            lista.AfterSave += (s, e) => afterSave++;

            // Items are edited in place; Changed notices the edit, and Undo restores 20 from the
            // snapshot.
            lista[1].Importo = 99m;
            Assert.True(lista.Changed);
            lista.Undo();
            Assert.False(lista.Changed);
            Assert.Equal(20m, lista[1].Importo);

            lista[2].Codice = "Z";
            // Save raises AfterSave once and makes Z the baseline, so the later Undo returns to Z
            // rather than C.
            lista.Save();
            Assert.Equal(1, afterSave);
            Assert.False(lista.Changed);
            lista[2].Codice = "Y";
            lista.Undo();
            Assert.Equal("Z", lista[2].Codice);
        }

        [Fact]
        public void Save_IsSkippedWhenABeforeSaveHandlerCancels()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            // Setting Cancel skips the save: the list stays changed, and Undo still goes back to
            // the original 10.
            lista.BeforeSave += (s, e) => e.Cancel = true;

            lista[0].Importo = 1m;
            lista.Save();

            Assert.True(lista.Changed);
            lista.Undo();
            Assert.Equal(10m, lista[0].Importo);
        }

        [Fact]
        public void SaveItemAndUndoItem_ActOnTheCurrentItemOnly()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            int undone = 0;
            lista.BeforeUndoItem += (s, e) => { };
            lista.AfterUndoItem += (s, e) => undone++;
            lista.NextItem();

            // Two items are edited, but UndoItem restores only the current one, B at index 1, so C
            // keeps 70.
            lista.CurrentItem.Importo = 50m;
            lista[2].Importo = 70m;
            Assert.True(lista.ItemChanged);
            lista.UndoItem();
            Assert.Equal(1, undone);
            Assert.Equal(20m, lista.CurrentItem.Importo);
            Assert.Equal(70m, lista[2].Importo);
            Assert.False(lista.ItemChanged);

            lista.CurrentItem.Codice = "BB";
            // SaveItem copies only the current item into the snapshot: index 1 there holds BB,
            // while index 2 still has 30 despite the unsaved 70.
            lista.SaveItem();
            Assert.False(lista.ItemChanged);
            Assert.Equal("BB", lista.GetListaStatoPrecedente()[1].Codice);
            Assert.Equal(30m, lista.GetListaStatoPrecedente()[2].Importo);
        }

        [Fact]
        public void UndoItem_PutsBackARemovedItem_AndSaveItemDropsItFromTheSnapshot()
        {
            var lista = new IteratorList<TipiVoce>(new List<TipiVoce> { new TipiVoce { Codice = "A", Importo = 10m } });
            // The removal empties the list, and UndoItem puts A back so nothing counts as changed.
            lista.RemoveAt(0);

            lista.UndoItem();
            Assert.Equal("A", Assert.Single(lista).Codice);
            Assert.False(lista.Changed);

            lista.RemoveAt(0);
            // SaveItem after a removal drops the item from the snapshot as well, so the empty list
            // is unchanged.
            lista.SaveItem();
            Assert.Empty(lista.GetListaStatoPrecedente());
            Assert.False(lista.Changed);
        }

        [Fact]
        public void NewItem_IsRecognised_AndUndoNewItemRemovesItAndMovesBack()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            // An item added after construction counts as new but not changed, until SaveItem adds
            // it to the snapshot.
            lista.Add(new TipiVoce { Codice = "D" });
            lista.GoToLast();
            Assert.True(lista.IsNewItem);
            Assert.False(lista.ItemChanged);

            lista.SaveItem();
            Assert.False(lista.IsNewItem);
            Assert.False(lista.Changed);

            lista.Add(new TipiVoce { Codice = "E" });
            lista.GoToLast();
            // UndoNewItem removes E and leaves the cursor on D, the new last item.
            lista.UndoNewItem();
            Assert.Equal(new[] { "A", "B", "C", "D" }, lista.Select(v => v.Codice));
            Assert.Equal("D", lista.CurrentItem.Codice);
            Assert.False(lista.Changed);

            lista.Add(new TipiVoce { Codice = "F" });
            lista.GoToLast();
            // UndoItem on a new item also removes it: from A, B, C, D and F the count drops back
            // to 4.
            lista.UndoItem();
            Assert.Equal(4, lista.Count);

            // A list built empty has an empty baseline.
            var vuota = new IteratorList<TipiVoce>();
            vuota.Add(new TipiVoce { Codice = "A" });
            Assert.True(vuota.IsNewItem);
            Assert.True(vuota.Changed);
            vuota.SaveItem();
            Assert.False(vuota.IsNewItem);
            Assert.False(vuota.Changed);
        }

        [Fact]
        public void CurrentIndex_RefusesCountAndKeepsTheCursor_AndPreviousItemStopsAtNoSelection()
        {
            var lista = new IteratorList<TipiVoce>(TipiVoce.Tre());
            var changed = new List<MovingOperation>();
            lista.IndexChanged += (s, e) => changed.Add(e.MovingOperation);
            lista.GoToLast();

            // Index 3 equals Count and is refused by both setters, leaving the cursor on C.
            Assert.ThrowsAny<System.ArgumentException>(() => lista.CurrentIndex = 3);
            Assert.ThrowsAny<System.ArgumentException>(() => lista.SetIndexSuppressEvents(3));
            Assert.Equal(2, lista.CurrentIndex);
            Assert.Equal("C", lista.CurrentItem.Codice);

            lista.AllowNegativeCurrentItem = true;
            // Setting -2 and then calling ClearItemSelection each raise
            // NoElementSelectedAvaibleAnymore, and PreviousItem from -1 stays put and raises
            // CannotGoBack.
            lista.CurrentIndex = -2;
            Assert.Null(lista.CurrentItem);
            lista.ClearItemSelection();
            lista.PreviousItem();
            Assert.Equal(-1, lista.CurrentIndex);
            Assert.Equal("LastItem NoElementSelectedAvaibleAnymore NoElementSelectedAvaibleAnymore CannotGoBack", string.Join(" ", changed));
        }
    }
}
