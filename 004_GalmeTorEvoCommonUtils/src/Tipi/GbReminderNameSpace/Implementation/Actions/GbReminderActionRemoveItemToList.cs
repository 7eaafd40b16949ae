/*
 * An undoable action that removes the element at a given index of a reminder list and reinserts
 * that same element at that index on undo.
 */
using System;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions
{

    public class GbReminderActionRemoveItemToList<T> : IGbReminderAction, IDisposable
        where T : class
    {
        /// <summary>
        /// The element is read at construction, so Undo restores the item that was at the index
        /// then, even if the list changed before Do.
        /// </summary>
        public GbReminderActionRemoveItemToList(IGbReminderIteratorList<T> listMemento, int index)
        {
            _listApp = (IteratorListLightNoTypeCostraint<T>)listMemento;
            _listAppMemento = listMemento;
            _toReAdd = _listApp[index];
            _index = index;
        }

        bool? _toDo;

        IteratorListLightNoTypeCostraint<T> _listApp;
        IGbReminderIteratorList<T> _listAppMemento;
        T _toReAdd;
        int _index;

        /// <summary>
        /// Do and Undo each pass their change to the list's DoActionWithoutCollecting instead of
        /// changing the list directly.
        /// </summary>
        public void Do()
        {
            _listAppMemento.DoActionWithoutCollecting(() =>
            {
                _listApp.RemoveAt(_index);
                _toDo = false;
            });
            
        }

        public void Undo()
        {
            _listAppMemento.DoActionWithoutCollecting(() =>
            {
                _listApp.Insert(_index, _toReAdd);
                _toDo = true;
            });
        }

        public bool CanDo() => _toDo ?? true;

        /// <summary>
        /// The null initial state makes both checks true; after Do only CanUndo holds, and after
        /// Undo only CanDo holds.
        /// </summary>
        public bool CanUndo() => !_toDo ?? true;

        public virtual string GetDescription() => string.Format("Rimozione elemento {0}", _toReAdd);

        public void Dispose()
        {
        }
    }
}
