/*
 * An undoable action that removes one element from a reminder list and can put it back at its
 * former position.
 */
using System;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions
{
    public class GbReminderActionRemoveFromList<T> : IGbReminderAction, IDisposable
        where T : class
    {
        /// <summary>
        /// The cast throws if listMemento is not an IteratorListLightNoTypeCostraint&lt;T&gt;. The
        /// element's position is looked up once, here, through Equals; it is -1 when the element is
        /// not in the list.
        /// </summary>
        public GbReminderActionRemoveFromList(IGbReminderIteratorList<T> listMemento, T toRemove)
        {
            _listApp = (IteratorListLightNoTypeCostraint<T>)listMemento;
            _listMemento = listMemento;
            _toRemove = toRemove;
            _indexToAdd = _listApp.FindIndex(x => x.Equals(_toRemove));
        }

        bool? _toDo;

        IteratorListLightNoTypeCostraint<T> _listApp;
        IGbReminderIteratorList<T> _listMemento;
        T _toRemove;
        int _indexToAdd;

        public void Do()
        {
            // The change is passed as a lambda to the same list's DoActionWithoutCollecting rather
            // than made directly.
            _listMemento.DoActionWithoutCollecting(() =>
            {
                _listApp.Remove(_toRemove);
                _toDo = false;
            });
        }

        public void Undo()
        {
            _listMemento.DoActionWithoutCollecting(() =>
            {
                // When the element was not found at construction, Undo restores nothing but still
                // marks the action as doable again.
                if (_indexToAdd >= 0)
                    _listApp.Insert(_indexToAdd, _toRemove);
                _toDo = true;
            });
        }

        public bool CanDo() => _toDo ?? true;

        /// <summary>
        /// _toDo is null before the first call, which makes both CanDo and CanUndo true. After Do
        /// (false) only CanUndo is true, and after Undo (true) only CanDo is true.
        /// </summary>
        public bool CanUndo() => !_toDo ?? true;

        public virtual string GetDescription() => string.Format("Rimozione elemento {0}", _toRemove);

        public void Dispose()
        {
        }

    }
}
