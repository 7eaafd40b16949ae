/*
 * Declares a read-only pair of strings, one to display and one as the item's value.
 */
namespace GalmeTor.Evo.Common.Model.Contracts
{
    public interface IGbAutoCompleteItem
    {
        string GbAutoCompleteDisplayMember { get; }
        string GbAutoCompleteValueMember { get; }
    }
}
