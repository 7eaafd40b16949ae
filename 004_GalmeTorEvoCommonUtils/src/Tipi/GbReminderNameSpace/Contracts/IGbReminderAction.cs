using System;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts
{
    /// <summary>
    /// An action that a reminder records and can undo and redo.
    /// </summary>
    public interface IGbReminderAction : IDisposable
    {
        void Do();

        void Undo();

        bool CanDo();

        bool CanUndo();
    }
}
