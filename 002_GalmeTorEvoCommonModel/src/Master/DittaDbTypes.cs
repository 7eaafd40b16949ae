/*
 * Declares three implicit values, where GB_CONTDITTA is 0 and ToString returns each name as
 * written.
 */
namespace GalmeTor.Evo.Common.Model.Master
{
    public enum DittaDbTypes
    {
        GB_CONTDITTA,
        GB_DATIEXT,
        GB_DATIEVO
    }
}
