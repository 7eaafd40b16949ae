/*
 * A list whose inserts, removals, range adds and clears become action objects pushed into the
 * history of the attached GbReminder, whose undo and redo then replay them. A mutation made while
 * Collecting is true and no action is running builds the matching action and hands it to DoAction.
 * The action's own Do and Undo run inside DoActionWithoutCollecting, which turns Collecting off,
 * so the same override takes the base branch and changes the items directly. AttachGbReminder must
 * come before any recorded change.
 */
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Exceptions;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Collections {
    public class GbSubordinateReminderIteratorList<T> : IteratorListLightNoTypeCostraint<T>, IGbSubordinateReminder, IGbReminderIteratorList<T> where T : class {
        /// <summary>
        /// True while this list is pushing an action, so any mutation reached during that time goes
        /// straight to the base list instead of being recorded again.
        /// </summary>
        private bool _actionLoading;
        /// <summary>
        /// Restituisce o setta se ricordarmi le azioni oppure no appena eseguite.
        /// </summary>
        public bool Collecting { get; set; } = true;

        public GbSubordinateReminderIteratorList(List<T> list) : base(list) {

        }
        public GbSubordinateReminderIteratorList() {
        }
        /// <summary>
        /// ActionList dell'IgbReminder in uso.
        /// </summary>
        public IteratorListLightNoTypeCostraint<IGbReminderAction> Actions { get; set; }

        /// <summary>
        /// Only recorded mutations reach this method; with Collecting false they take the base
        /// branch and work even when unattached.
        /// </summary>
        public void DoAction(IGbReminderAction actionToDo) {
            if (!IsAttached) {
                throw new GbSubordinateReminderNotAttachedException();
            }

            // Entries after the cursor form the redo branch, which a new action replaces. Example:
            // with 5 entries and the cursor at 2, entries 4 and 3 are removed, the new action
            // becomes entry 3, and the cursor moves to it.
            if (Actions.Any() && Actions.Count - 1 > Actions.CurrentIndex) {
                for (int i = Actions.Count - 1; i > Actions.CurrentIndex; i--) {
                    Actions.RemoveAt(i);
                }
            }

            Actions.Add(actionToDo);
            Actions.GoToLast();
            actionToDo.Do();
        }

        public GbReminder GbReminder { get; private set; }

        public void AttachGbReminder(GbReminder gbReminder) {
            GbReminder = gbReminder;

            Actions = gbReminder.Actions;

            IsAttached = true;
        }

        public bool IsAttached { get; private set; }


        /// <summary>
        /// Mi restituisce la presenza azioni annullabili dell'ultima che sia eccessivamente annullabile, ma che variano anche in base al fatto che si sia o meno nella prima azione possibile.
        /// </summary>
        public bool CanUndo() => Actions.Any() && (Actions.Count == 1 || !Actions.Bof());

        /// <summary>
        /// Looks only at the cursor position, unlike GbReminder.CanRedo, which also asks the
        /// current entry's CanDo.
        /// </summary>
        public bool CanRedo() => Actions.Any() && !Actions.Eof();

        public override void Remove(T t) {
            if (!Collecting || _actionLoading) {
                base.Remove(t);
            } else {
                if (Collecting) {
                    _actionLoading = true;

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

                    // The action copies the current items when it is built, before DoAction clears
                    // them, so Undo can add them back.
                    DoAction(new GbReminderActionClearItemsList<T>(this));

                    _actionLoading = false;
                }
            }
        }

        public override void RemoveItem(int index) {
            if (!Collecting || _actionLoading) {
                base.RemoveItem(index);
            } else {
                if (Collecting) {
                    // RemoveAt records the removal in the shared history.
                    RemoveAt(index);
                }
            }
        }


        /// <summary>
        /// ClearItems goes to Clear, so clearing through the base collection is recorded too;
        /// the clear that Clear itself runs reaches the base collection.
        /// </summary>
        protected override void ClearItems() {
            if (!Collecting || _actionLoading) base.ClearItems();
            else Clear();
        }

        protected override void InsertItem(int index, T item) {
            if (!Collecting || _actionLoading) {
                base.InsertItem(index, item);
            } else {
                if (Collecting) {
                    _actionLoading = true;

                    // The action keeps this index and its Undo removes whatever sits there, so
                    // later recorded changes have to be undone first; the history order provides
                    // this.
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
                    

                    DoAction(new GbReminderActionRemoveItemToList<T>(this, index));

                    _actionLoading = false;
                }
            }
        }


        public override void AddRange(List<T> tList) {
            if (!Collecting || _actionLoading) {
                base.AddRange(tList);
            } else {
                if (Collecting) {
                    _actionLoading = true;
                    // The action notes Count - 1 before the add and Count - 1 + tList.Count after
                    // it, and Undo removes downward between the two. Example: 3 items plus 2 gives
                    // 2 and 4, so Undo removes 4, then 3.
                    DoAction(new GbReminderActionAddRangeToList<T>(this, tList));
                    _actionLoading = false;
                }
            }
        }
        /// <summary>
        /// Esegue senza collezionare gli stati dell'operazione.
        /// </summary>
        /// <param name="act">Azioni da eseguire.</param>
        public void DoActionWithoutCollecting(Action act) {
            // The previous value is restored after act, so a nested call leaves an outer call's
            // false in place.
            var app = Collecting;
            Collecting = false;
            act();

            Collecting = app;
        }
    }
}
