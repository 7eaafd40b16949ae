/*
 * Event data raised after a move, carrying that move's ModelMovingOperation, which is fixed in the
 * constructor and read-only to handlers.
 */
using System;

namespace GalmeTor.Evo.Common.Model.GbUtils
{
    public class ModelIndexChangedEventArgs : EventArgs
    {
        public ModelIndexChangedEventArgs(ModelMovingOperation movingOperation)
        {
            ModelMovingOperation = movingOperation;
        }

        public ModelMovingOperation ModelMovingOperation { get; private set; }
    }
}
