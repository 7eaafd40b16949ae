using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions {
    /// <summary>
    /// Azione di inserimento di più elementi in una lista
    /// </summary>
    /// <typeparam name="T">Tipo della lista.</typeparam>
    public class GbReminderActionAddRangeToList<T> : IGbReminderAction where T : class {
        /// <summary>
        /// Null means never run, so both CanDo and CanUndo return true; false means done and true
        /// means undone.
        /// </summary>
        private bool? _toDo;
        //Lista su cui acceder alla parte applicativa.
        private IteratorListLightNoTypeCostraint<T> _listApp;
        //lista su cui accedere alla parte di memento.
        private IGbReminderIteratorList<T> _listMemento;
        //Index iniziale.
        private int _startingIndex;
        //Index conclusivo.
        private int _finishIndex;
        private List<T> _listRange;

        /// <summary>
        /// Crea un azione di tipo insert.
        /// </summary>
        /// <param name="list">Lista su cui applicare l'azione.</param>
        /// <param name="listRange">Lista da permotvere sulla lista di partenza.</param>
        public GbReminderActionAddRangeToList(IGbReminderIteratorList<T> list, List<T> listRange){
            _listApp = (IteratorListLightNoTypeCostraint<T>) list;
            _listMemento = list;
            // Example: with 3 items and a range of 2, start is 2 and finish is 4, so Undo removes
            // indices 4 and 3.
            _startingIndex = _listApp.Count - 1;
            // An empty range gives finish equal to start, so Undo removes nothing.
            _finishIndex = _startingIndex + 1 + (listRange.Count - 1) ;
            _listRange = listRange;

        }
        public void Do() {
            _listMemento.DoActionWithoutCollecting(() => {
                _listApp.AddRange(_listRange);
                _toDo = false;
            });
        }

        public void Undo() {
            _listMemento.DoActionWithoutCollecting(() => {
                // Indices are removed from the highest down so the lower ones stay in place; this
                // assumes the list has not grown since the action was made.
                for (int i = _finishIndex; i > _startingIndex; i--) {
                    _listApp.RemoveAt(i);
                }
                _toDo = true;
            });
        }

        public bool CanDo() => _toDo ?? true;

        /// <summary>
        /// The negation of null is null, so the fallback true also applies before the first Do.
        /// </summary>
        public bool CanUndo() => !_toDo ?? true;

        public string GetDescription() => $"Inserimento massivo elementi";

        public void Dispose() {
            
        }
    }
}
