/*
 * Declares two event-handler delegates with the sender-and-args signature and an enum naming the
 * results of moving between items.
 */
namespace GalmeTor.Evo.Common.Model.GbUtils
{
    /// <summary>
    /// The two delegates take different argument types, ModelIndexChangedEventArgs and
    /// ModelIndexChangingEventArgs, so a handler written for one cannot be attached to the other.
    /// </summary>
    public delegate void ModelIndexChanged(object sender, ModelIndexChangedEventArgs e);
    public delegate void ModelIndexChanging(object sender, ModelIndexChangingEventArgs e);

    public enum ModelMovingOperation
    {
        NextItem,
        PreviousItem,
        FirstItem,
        LastItem,
        IndexChanged,
        ItemChanged,
        CannotGoBack,
        CannotGoFurther
    }
}
