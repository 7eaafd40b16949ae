/*
 * Numbers item kinds 0 to 2, with None as the default.
 */
namespace GalmeTor.Evo.Common.Model.ModelUtils
{
    public enum TipoItem
    {
        None,
        FileDati,
        FileExe
    }
}
