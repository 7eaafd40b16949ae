/*
 * Event data raised before a move, carrying its ModelMovingOperation; if a handler sets Cancel to
 * true, ModelIteratorListLight skips the move.
 */
namespace GalmeTor.Evo.Common.Model.GbUtils
{
    public class ModelIndexChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ModelIndexChangingEventArgs(ModelMovingOperation movingOperation)
        {
            ModelMovingOperation = movingOperation;
        }

        public ModelMovingOperation ModelMovingOperation { get; private set; }
    }
}
