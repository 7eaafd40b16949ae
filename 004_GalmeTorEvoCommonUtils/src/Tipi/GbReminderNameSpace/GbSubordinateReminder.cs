/*
 * Records actions in a history list borrowed from a GbReminder. After AttachGbReminder, DoAction
 * disposes and drops every entry past the current one, appends the new action, moves the cursor
 * onto it and runs it, so the owner's undo and redo walk the same entries.
 */
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Exceptions;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace {
    /// <summary>
    /// Rappresenta un GbSubordinateReminder, ovvero un classe dipendente da un GbReminder, e che può essere agganciata da quest'ultimo.
    /// </summary>
    public class GbSubordinateReminder : IGbSubordinateReminder {
        public GbSubordinateReminder() {
        }

        public virtual void DoAction(IGbReminderAction actionToDo) {
            // Actions stays null until attach, so this check has to come before any use of the
            // list.
            if (!IsAttached) {
                throw new GbSubordinateReminderNotAttachedException();
            }

            if (Actions.Any() && Actions.Count - 1 > Actions.CurrentIndex) {
                for (int i = Actions.Count - 1; i > Actions.CurrentIndex; i--) {
                    Actions[i].Dispose();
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

            // The list that the reminder's Actions returns is kept by reference, so entries added
            // here and there go into one history.
            Actions = gbReminder.Actions;

            IsAttached = true;
        }

        public bool IsAttached { get; private set; }

        public virtual IteratorListLightNoTypeCostraint<IGbReminderAction> Actions { get; private set; }
    }
}
