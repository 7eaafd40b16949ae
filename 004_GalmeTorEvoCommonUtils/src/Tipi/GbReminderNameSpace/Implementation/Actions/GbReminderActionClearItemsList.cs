using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions {
    /// <summary>
    /// Azione di svuotamento di una lista
    /// </summary>
    /// <typeparam name="T">Tipo della lista.</typeparam>
    public class GbReminderActionClearItemsList<T> : IGbReminderAction where T : class {
        /// <summary>
        /// Null before the first Do, so undo is allowed even though nothing has been cleared yet.
        /// </summary>
        private bool? _toDo;
        //Lista su cui acceder alla parte applicativa.
        private IteratorListLightNoTypeCostraint<T> _listApp;
        //Copia degli elementi presenti prima dello svuotamento.
        private IteratorListLightNoTypeCostraint<T> _listPrec;
        //lista su cui accedere alla parte di memento.
        private IGbReminderIteratorList<T>_listMementoApp;
        /// <summary>
        /// Crea un azione di svuotamento.
        /// </summary>
        /// <param name="listMemento">Lista su cui applicare l'azione.</param>
        public GbReminderActionClearItemsList(IGbReminderIteratorList<T> listMemento){
            _listApp = (IteratorListLightNoTypeCostraint<T>) listMemento;
            _listMementoApp = listMemento;
            // The items are copied when the action is built, before Do clears the list, so Undo
            // can restore them.
            _listPrec = new IteratorListLightNoTypeCostraint<T>(_listApp.ToList());
        }
        public void Do() {
            _listMementoApp.DoActionWithoutCollecting(() => {
                _listApp.Clear();
                _toDo = false;
            });
            
        }

        public void Undo() {
            // Restoring with collecting off keeps the AddRange call from being recorded as a new
            // action.
            _listMementoApp.DoActionWithoutCollecting(RestoreItems);
        }

        public bool CanDo() => _toDo ?? true;

        public bool CanUndo() => !_toDo ?? true;

        public string GetDescription() => $"Eliminazione di tutti gli elementi dalla lista";

        public void Dispose() {
            
        }

        private void RestoreItems() {
            // Restored items are added to the end, so this assumes the list is still empty when
            // Undo runs.
            _listApp.AddRange(_listPrec.ToList());
            _toDo = true;
        }
    }
}
