using System.Linq;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Exceptions;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace {
    /// <summary>
    /// Classe base che ricorda le azioni eseguite e ne gestisce undo e redo.
    /// </summary>
    public abstract class GbReminder {
        private bool _actionLoading;



        /// <summary>
        /// Campo da restituire per la lista delle azioni GbSubordinateReminder da agganciare.
        /// </summary>
        protected abstract IGbSubordinateReminder[] AttachList();

        /// <summary>
        /// ActionList da settare nei GbSubordinateReminders.
        /// </summary>
        public virtual IteratorListLightNoTypeCostraint<IGbReminderAction> Actions { get; set; } = new IteratorListLightNoTypeCostraint<IGbReminderAction>();

        /// <summary>
        /// The subordinates returned by AttachList are attached here, so they must already exist
        /// when the derived constructor body has not run yet (field or property initializers).
        /// </summary>
        protected GbReminder() {
            AttachSubordinateGbReminder(AttachList());
        }

        /// <summary>
        /// Esegue l'azione, la ricorda e cancella le azioni successive a quella corrente.
        /// </summary>
        public virtual void DoAction(IGbReminderAction actionToDo) {
            // Redo history past the current action is disposed and dropped first, so the new
            // action becomes the last entry and the cursor can move onto it.
            DeleteNextOperations();
            Actions.Add(actionToDo);
            Actions.GoToLast();
            // Do runs only after the action is stored and selected, so the history already points
            // at it while it executes.
            actionToDo.Do();
        }
        /// <summary>
        /// Ripete l'azione.
        /// </summary>
        public void RedoAction() {
            //Se la prima azione che devo eseguire mi si propone senza la possibilità di essere eseguita di nuovo allora proseguo, 
            //in caso contrario mi sono spostato sull'azione prima di quella corrente, quindi sposto il mio indice e posso poi eseguire la mia azione.
            if (Actions.Any() && Actions.AnyItemSelected && Actions.Bof() && Actions.CurrentItem.CanDo()) {
                // The flag is set around Do and cleared after it, but an exception in Do leaves it
                // set.
                _actionLoading = true;

                // At the first entry, an action not yet done is redone in place without moving the
                // cursor, because there is no earlier position to step from.
                Actions.CurrentItem.Do();

                _actionLoading = false;
            } else {
                // Otherwise the cursor sits on the last done action, so it first steps forward
                // onto the one to redo.
                if (CanRedo())
                    Actions.NextItem();

                if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanDo()) {
                    _actionLoading = true;

                    Actions.CurrentItem.Do();

                    _actionLoading = false;
                }
            }
        }
        /// <summary>
        /// Undoa l'azione.
        /// </summary>
        public void UndoAction() {
            // Undo acts on the current action, then moves the cursor back so the next undo finds
            // the previous one.
            if (Actions.Any() && Actions.AnyItemSelected && Actions.CurrentItem.CanUndo()) {
                _actionLoading = true;

                Actions.CurrentItem.Undo();

                _actionLoading = false;
            }

            //Mi sposto indietro alla prossima azione che potrò undoare.
            if (CanUndo()) Actions.PreviousItem();
        }

        /// <summary>
        /// Undoa tutte le azioni fino alla prima da poter annullarsi al contrario delle azioni annullabili.
        /// </summary>
        public void UndoAll() {
            // The loop runs at least once, so one undo step happens even when CanUndo is already
            // false.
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
            // Each pass either redoes the first entry in place or steps forward and redoes, until
            // the last entry is done.
            while (CanRedo()) {
                //Se la prima azione che devo eseguire mi si propone senza la possibilità di essere eseguita di nuovo allora proseguo, 
                //in caso contrario mi sono spostato sull'azione prima di quella corrente, quindi sposto il mio indice e posso poi eseguire la mia azione.
                if (Actions.Any() && Actions.AnyItemSelected && Actions.Bof() && Actions.CurrentItem.CanDo()) {
                    _actionLoading = true;

                    Actions.CurrentItem.Do();

                    _actionLoading = false;
                } else {
                    // No CanRedo check is needed here because the loop condition already ensures a
                    // forward step or a pending first action.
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

        /// <summary>
        /// Elimina le operazioni successive a quella in cui sono.
        /// </summary>
        public void DeleteNextOperations() {
            // Example: with 5 actions and CurrentIndex 2, entries 4 and 3 are disposed and
            // removed, from the end so the indices still to visit stay valid.
            if (Actions.Any() && Actions.Count - 1 > Actions.CurrentIndex) {
                for (int i = Actions.Count - 1; i > Actions.CurrentIndex; i--) {
                    Actions[i].Dispose();
                    Actions.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Elimina le operazioni precedenti a quella in cui sono.
        /// </summary>
        public void DeletePreviuosOperations() {
            if (Actions.Any()) {
                // Entries from the one before the current down to entry 0 are disposed and
                // removed; the current entry then becomes the first.
                for (int i = Actions.CurrentIndex - 1; i >= 0; i--) {
                    Actions[i].Dispose();
                    Actions.RemoveAt(i);
                }
                Actions.SetIndexSuppressEvents(0);
            }
        }
        /// <summary>
        /// Elimina tutte le operazioni.
        /// </summary>
        public void DeleteOperations() {
            foreach (IGbReminderAction action in Actions) {
                action.Dispose();
            }

            // Every action is disposed before the list is cleared.
            Actions.Clear();
        }

        /// <summary>
        /// Each subordinate takes this reminder's Actions list, so all attached lists share one
        /// history.
        /// </summary>
        protected void AttachSubordinateGbReminder(params IGbSubordinateReminder[] list) {
            foreach (IGbSubordinateReminder subordinate in list) {
                subordinate.AttachGbReminder(this);
            }
        }
    }
}
