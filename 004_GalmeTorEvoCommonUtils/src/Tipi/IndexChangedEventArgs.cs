/*
 * Carries the MovingOperation of a completed cursor move to IndexChanged handlers, which receive
 * the sender and these arguments.
 */
using System;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
   
    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs(MovingOperation movingOperation)
        {
            MovingOperation = movingOperation;
        }

        public MovingOperation MovingOperation { get; private set; }
    }

    public delegate void IndexChanged(object sender, IndexChangedEventArgs e);
}
