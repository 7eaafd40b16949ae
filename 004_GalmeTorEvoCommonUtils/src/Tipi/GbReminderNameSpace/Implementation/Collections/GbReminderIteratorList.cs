using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Collections {
    /// <summary>
    /// Lista che ricorda le sue modifiche, in questo modo possono venir implementati gli undo redo.
    /// (Le alteazioni alla lista e non ai suoi elementi non verrano ricordate, in quanto una azione riguarda un'item di una lista (e non la lista), e per azioni su quella lista deve gestire il compito mediante un undo di un qualcosa aggiunto a quella lista).
    /// </summary>
    /// <typeparam name="T">Tipo della lista.</typeparam>
    public class GbReminderIteratorList<T> : IteratorListLightNoTypeCostraint<T>, IGbReminderIteratorList<T> where T : class {
        /// <summary>
        /// Set while an action is being recorded or replayed, so list changes made meanwhile go
        /// straight to the base list and are not recorded again.
        /// </summary>
        private bool _actionLoading;
        /// <summary>
        /// Restituisce le sue azioni.
        /// </summary>
        protected virtual IteratorListLightNoTypeCostraint<IGbReminderAction> Actions { get; set; } = new IteratorListLightNoTypeCostraint<IGbReminderAction>();

        /// <summary>
        /// Restituisce o setta se ricordarmi le azioni oppure no appena eseguite.
        /// </summary>
        public bool Collecting { get; set; } = true;

        public GbReminderIteratorList(List<T> list) : base(list) {
           
        }
        public GbReminderIteratorList() {
        }
        private void DoAction(IGbReminderAction actionToDo) {
            // Unlike GbReminder, trimmed redo actions are removed without being disposed.
            if (Actions.Any() && Actions.Count - 1 > Actions.CurrentIndex) {
                for (int i = Actions.Count - 1; i > Actions.CurrentIndex; i--) {
                    Actions.RemoveAt(i);
                }
            }

            Actions.Add(actionToDo);
            Actions.GoToLast();
            // Do is run after the action is added; its list change uses DoActionWithoutCollecting,
            // so it is not recorded again.
            actionToDo.Do();
        }

        public void RedoAction() {
            //Se la prima azione che devo eseguire mi si propone senza la possibilità di essere eseguita di nuovo allora proseguo, 
            //in caso contrario mi sono spostato sull'azione prima di quella corrente, quindi sposto il mio indice e posso poi eseguire la mia azione.
            if (Actions.Any() && Actions.AnyItemSelected && Actions.Bof() && Actions.CurrentItem.CanDo()) {
                _actionLoading = true;

                Actions.CurrentItem.Do();

                _actionLoading = false;
            } else {
                if (CanRedo()) {
                    Actions.NextItem();
                }

                if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanDo()) {
                    _actionLoading = true;

                    Actions.CurrentItem.Do();

                    _actionLoading = false;
                }
            }
        }
        public void UndoAction() {
            if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanUndo()) {
                _actionLoading = true;

                Actions.CurrentItem.Undo();

                _actionLoading = false;
            }

            if (CanUndo()) {
                Actions.PreviousItem();
            }
        }

        /// <summary>
        /// Undoa tutte le azioni fino alla prima da poter annullarsi al contrario delle azioni annullabili.
        /// </summary>
        public void UndoAll() {
            do {
                if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanUndo()) {
                    _actionLoading = true;

                    Actions.CurrentItem.Undo();

                    _actionLoading = false;
                }

                //Mi sposto indietro alla prossima azione che potrò undoare.
                if (CanUndo()) Actions.PreviousItem();
            } while (CanUndo());
        }
        /// <summary>
        /// Ridoa tutte le azioni che si possono redoare al contrario delle azioni reversibili.
        /// </summary>
        public void RedoAll() {
            while (CanRedo()) {
                //Se la prima azione che devo eseguire mi si propone senza la possibilità di essere eseguita di nuovo allora proseguo, 
                //in caso contrario mi sono spostato sull'azione prima di quella corrente, quindi sposto il mio indice e posso poi eseguire la mia azione.
                if (Actions.Any() && Actions.AnyItemSelected && Actions.Bof() && Actions.CurrentItem.CanDo()) {
                    _actionLoading = true;

                    Actions.CurrentItem.Do();

                    _actionLoading = false;
                } else {
                    Actions.NextItem();

                    if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanDo()) {
                        _actionLoading = true;

                        Actions.CurrentItem.Do();

                        _actionLoading = false;
                    }
                }
            }
        }

        /// <summary>
        /// Mi restituisce la presenza azioni annullabili dell'ultima che sia eccessivamente annullabile, ma che variano anche in base al fatto che si sia o meno nella prima azione possibile.
        /// </summary>
        public bool CanUndo() => Actions.Any() && (!Actions.Bof() || Actions.CurrentItem.CanUndo());

        /// <summary>
        /// Mi restituisce la presenza azioni ridoabili dell'ultima che sia eccessivamente ridoabile, ma che variano anche in base al fatto che si sia o meno nell'ultima azione possibile.
        /// </summary>
        public bool CanRedo() => Actions.Any() && (!Actions.Eof() || Actions.CurrentItem.CanDo());//Anche nell'ultima azione ci può essere la possibilità di eseguire su un'azione, come nella prima.

        public override void Remove(T t) {
            // Changes made with collecting off or during an action go straight to the base list;
            // other changes are wrapped in a recorded action.
            if (!Collecting || _actionLoading) {
                base.Remove(t);
            } else {
                if (Collecting) {
                    _actionLoading = true;

                    // With the flag set, the removal that the action performs reaches base.Remove
                    // instead of coming back here.
                    DoAction(new GbReminderActionRemoveFromList<T>(this, t));

                    _actionLoading = false;
                }
            }
        }

        public override void Clear() {
            if (!Collecting || _actionLoading) {
                base.Clear();
            } else {
                if (Collecting) {
                    _actionLoading = true;

                    DoAction(new GbReminderActionClearItemsList<T>( this));

                    _actionLoading = false;
                }
            }
        }

        public override void RemoveItem(int index) {
            if (!Collecting || _actionLoading) {
                base.RemoveItem(index);
            } else {
                if (Collecting) {
                    // RemoveAt records the removal as an action, so RemoveItem is undone like
                    // RemoveAt.
                    RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Add goes through InsertItem, so single additions are recorded as inserts at the given
        /// index.
        /// </summary>
        protected override void InsertItem(int index, T item) {
            if (!Collecting || _actionLoading) {
                base.InsertItem(index, item);
            } else {
                if (Collecting) {
                    _actionLoading = true;

                    DoAction(new GbReminderActionInsertItemToList<T>(this, item, index));

                    _actionLoading = false;
                }
            }
        }

        public override void RemoveAt(int index) {
            if (!Collecting || _actionLoading) {
                base.RemoveAt(index);
            } else {
                if (Collecting) {
                    _actionLoading = true;
                    

                    // The action is built before the removal runs, so it can read the element at
                    // that index.
                    DoAction(new GbReminderActionRemoveItemToList<T>(this, index));

                    _actionLoading = false;
                }
            }
        }

        /// <summary>
        /// Esegue senza collezionare gli stati dell'operazione.
        /// </summary>
        /// <param name="act">Azioni da eseguire.</param>
        public void DoActionWithoutCollecting(Action act) {
            // The previous value is restored afterwards, so nested calls keep an outer false; an
            // exception in act leaves Collecting false.
            var app = Collecting;
            Collecting = false;
            act();

            Collecting = app;
        }


        public override void AddRange(List<T> tList) {
            if (!Collecting || _actionLoading) {
                base.AddRange(tList);
            } else {
                if (Collecting) {
                    _actionLoading = true;
                    // The action reads Count before adding, so it records where the new range
                    // starts.
                    DoAction(new GbReminderActionAddRangeToList<T>(this, tList));
                    _actionLoading = false;
                }
            }
        }
    }
}
