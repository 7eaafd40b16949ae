using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    /// <summary>
    /// Implemented by an iterator list that copies its items with its own rules instead of the reflective copy.
    /// </summary>
    public interface IIteratorListCopyPropertyHelper<T>
    {
        void CopyPropertiesIteratorListSave(IList<T> source, IList<T> destination);

        void CopyPropertiesIteratorListSaveItem(T source, T destination);
    }

    /// <summary>
    /// Implemented by an IteratorListCheckSingleItem that copies a sub item with its own rules.
    /// </summary>
    public interface IIteratorListSubItemCopyPropertyHelper<TValue>
    {
        void CopyPropertiesIteratorListSaveItem(TValue source, TValue destination);
    }
}
