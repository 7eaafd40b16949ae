/*
 * Declares two explicit values, where Incrementative = 0 is what an unset field holds.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public enum EnumTipoRigaNascosta
    {
        Incrementative = 0,
        Nascoste = 1
    }
}
