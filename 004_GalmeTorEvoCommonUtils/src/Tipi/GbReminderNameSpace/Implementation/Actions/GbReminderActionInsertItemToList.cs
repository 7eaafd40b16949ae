using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using System;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions {
    /// <summary>
    /// Azione di insert di un item in una lista
    /// </summary>
    /// <typeparam name="T">Tipo della lista.</typeparam>
    public class GbReminderActionInsertItemToList<T> : IGbReminderAction where T : class {
        /// <summary>
        /// Null before the first Do, so both CanDo and CanUndo report true.
        /// </summary>
        private bool? _toDo;
        //Lista su cui acceder alla parte applicativa.
        private IteratorListLightNoTypeCostraint<T> _listApp;
        //lista su cui accedere alla parte di memento.
        private IGbReminderIteratorList<T> _listAppMemento;
        //Item da inserire.
        private T _toAdd;
        //Index iniziale.
        private int _index;
        /// <summary>
        /// Crea un azione di tipo insert.
        /// </summary>
        /// <param name="listMemento">Lista su cui applicare l'azione.</param>
        /// <param name="toAdd">Elemento da inserire.</param>
        /// <param name="index">indice al quale inserire l'elemento.</param>
        public GbReminderActionInsertItemToList(IGbReminderIteratorList<T> listMemento, T toAdd, int index){
            _listApp = (IteratorListLightNoTypeCostraint<T>) listMemento;
            _listAppMemento = listMemento;
            _toAdd = toAdd;
            // The index is fixed when the action is made, so Undo removes whatever then sits at
            // that position.
            _index = index;
        }
        public void Do() {
            _listAppMemento.DoActionWithoutCollecting(() => {
                // Runs with collecting off, so Insert does not come back through InsertItem and
                // record a second action.
                _listApp.Insert(_index, _toAdd);
                _toDo = false;
            });
        }

        public void Undo() {
            _listAppMemento.DoActionWithoutCollecting(() => {
                // This removes by position, not by item, so it relies on the list being unchanged
                // since Do.
                _listApp.RemoveAt(_index);
                _toDo = true;
            });
            
        }

        public bool CanDo() => _toDo ?? true;

        public bool CanUndo() => !_toDo ?? true;

        public virtual string GetDescription() => $"Inserimento elemento {_toAdd}";

        public void Dispose() {
            
        }
    }
}
