/*
 * Carries the MovingOperation of a pending cursor move to IndexChanging handlers; because it
 * inherits CancelEventArgs, a handler can set Cancel to veto the move.
 */
using System.ComponentModel;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    
    public class IndexChangingEventArgs : CancelEventArgs
    {
        public IndexChangingEventArgs(MovingOperation movingOperation)
        {
            MovingOperation = movingOperation;
        }

        public MovingOperation MovingOperation { get; private set; }
    }
    public delegate void IndexChanging(object sender, IndexChangingEventArgs e);
}
