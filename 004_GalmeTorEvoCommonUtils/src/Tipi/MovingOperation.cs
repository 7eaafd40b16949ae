namespace GalmeTor.Evo.Common.Utils.Tipi
{
    /// <summary>
    /// The cursor move an iterator list reports in IndexChanging and IndexChanged.
    /// </summary>
    public enum MovingOperation
    {
        NextItem,
        PreviousItem,
        FirstItem,
        LastItem,
        CannotGoBack,
        CannotGoFurther,
        SelectItem,
        ItemSelected,
        IndexSelect,
        NewSpecifyedItem,
        NewSpecifyedIndex,
        NoElementSelectedAvaibleAnymore,
        Actual
    }
}
