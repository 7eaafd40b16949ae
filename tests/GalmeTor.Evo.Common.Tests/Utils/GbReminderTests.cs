/*
 * Tests the undo/redo history. GbReminderIteratorList records each list change as an action.
 * GbReminder owns a history that the lists and reminders it attaches write into, and property
 * changes are recorded through GbReminderActionSetPropertyValue. The tests move the cursor back
 * and forth, check that a newly recorded action discards the redo tail, trim the history around
 * the cursor, and require a subordinate to be attached before use.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Exceptions;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Collections;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbReminderTests
    {
        /// <summary>
        /// A form-like owner of the history: its lists and fields record into one shared undo list.
        /// </summary>
        public class Scheda : GbReminder
        {
            public TipiVoce Voce { get; } = new TipiVoce { Codice = "A", Importo = 1m };
            public GbSubordinateReminderIteratorList<string> Righe { get; } = new GbSubordinateReminderIteratorList<string>(new List<string> { "r0" });
            public GbSubordinateReminder Campi { get; } = new GbSubordinateReminder();

            /// <summary>
            /// Only members returned here are attached; a subordinate left out throws on DoAction,
            /// as the last test shows.
            /// </summary>
            protected override IGbSubordinateReminder[] AttachList() => new IGbSubordinateReminder[] { Righe, Campi };
        }

        private static string Testo(IEnumerable<string> lista) => string.Join(",", lista);

        [Fact]
        public void GbReminderIteratorList_RecordsEveryChange_AndUndoesAndRedoesThem()
        {
            var lista = new GbReminderIteratorList<string>(new List<string> { "a", "b" });

            lista.Add("c");
            lista.RemoveAt(0);
            lista.Remove("c");
            lista.AddRange(new List<string> { "x", "y" });
            lista.Insert(1, "i");
            lista.RemoveItem(0);
            lista.Clear();
            Assert.Empty(lista);

            // Each undo reverts one recorded step, newest first, so seven changes yield seven
            // states ending at the original a,b.
            var stati = new List<string>();
            while (lista.CanUndo())
            {
                lista.UndoAction();
                stati.Add(Testo(lista));
            }
            // AddRange undoes as one step (b,x,y back to b), and Clear restores all removed items
            // at once.
            Assert.Equal(new[] { "i,x,y", "b,i,x,y", "b,x,y", "b", "b,c", "a,b,c", "a,b" }, stati);

            // Two redos replay Add c and RemoveAt 0, giving b,c.
            lista.RedoAction();
            lista.RedoAction();
            Assert.Equal("b,c", Testo(lista));
            lista.RedoAll();
            Assert.Empty(lista);
            lista.UndoAll();
            Assert.Equal("a,b", Testo(lista));

            // One redo gives a,b,c. With Collecting off, z is added without a history entry. The
            // next recorded Add (w) drops the redo tail, so undo removes only w.
            lista.RedoAction();
            lista.Collecting = false;
            lista.Add("z");
            lista.Collecting = true;
            lista.Add("w");
            Assert.False(lista.CanRedo());
            lista.UndoAction();
            Assert.Equal("a,b,c,z", Testo(lista));
        }

        [Fact]
        public void GbReminder_SharesOneHistoryWithItsSubordinates()
        {
            var scheda = new Scheda();

            scheda.Righe.Add("r1");
            // The field change is made through the subordinate but still counts toward the owner's
            // Actions, which reach five.
            scheda.Campi.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(scheda.Voce, x => x.Importo, 5m));
            scheda.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(scheda.Voce, x => x.Codice, "B", "Codice voce"));
            scheda.Righe.RemoveItem(0);
            scheda.Righe.Clear();
            Assert.Empty(scheda.Righe);
            Assert.Equal(5, scheda.Actions.Count);

            scheda.UndoAction();
            Assert.Equal("r1", Testo(scheda.Righe));
            scheda.UndoAction();
            Assert.Equal("r0,r1", Testo(scheda.Righe));
            // UndoAll reverts the remaining three actions in the shared history, including both
            // property changes and the added row.
            scheda.UndoAll();
            Assert.Equal("r0", Testo(scheda.Righe));
            Assert.Equal("A", scheda.Voce.Codice);
            Assert.Equal(1m, scheda.Voce.Importo);
            Assert.False(scheda.CanUndo());

            scheda.RedoAll();
            Assert.Equal("B", scheda.Voce.Codice);
            Assert.Equal(5m, scheda.Voce.Importo);
            Assert.Empty(scheda.Righe);
        }

        [Fact]
        public void DeleteOperations_DropTheHistoryBeforeOrAfterTheCursor()
        {
            var scheda = new Scheda();
            scheda.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(scheda.Voce, x => x.Codice, "B"));
            scheda.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(scheda.Voce, x => x.Codice, "C"));
            scheda.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(scheda.Voce, x => x.Codice, "D"));
            scheda.UndoAction();
            Assert.Equal("C", scheda.Voce.Codice);

            // Only the action that set B is dropped. The done action C and the redoable D remain,
            // so one undo still returns the code to B.
            scheda.DeletePreviuosOperations();
            Assert.Equal(2, scheda.Actions.Count);
            scheda.UndoAction();
            Assert.Equal("B", scheda.Voce.Codice);

            scheda.RedoAction();
            // After C is redone, the forward action D is removed, leaving C alone and nothing to
            // redo.
            scheda.DeleteNextOperations();
            Assert.Single(scheda.Actions);
            Assert.False(scheda.CanRedo());
            Assert.Equal("C", scheda.Voce.Codice);

            // Clearing the whole history leaves nothing to undo.
            scheda.DeleteOperations();
            Assert.False(scheda.CanUndo());
        }

        [Fact]
        public void SubordinateNotAttached_Throws()
        {
            var campi = new GbSubordinateReminder();
            var voce = new TipiVoce();
            // A GbSubordinateReminder that no owner returned from AttachList has no history to
            // write into.
            Assert.Throws<GbSubordinateReminderNotAttachedException>(() =>
                campi.DoAction(new GbReminderActionSetPropertyValue<TipiVoce>(voce, x => x.Codice, "X")));
        }
    }
}
