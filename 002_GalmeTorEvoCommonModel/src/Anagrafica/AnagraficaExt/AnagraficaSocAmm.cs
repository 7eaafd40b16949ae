/*
 * Declares two enums, each opening with None so that an unset field, whose value is 0, reads as
 * None.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    public enum TipologiaAnagraficaSocAmm
    {
        None,
        Socio,
        Amministratore,
        Sindaco,
        CollaboratoriFamiliri
    }

    public enum Provenienza
    {
        None,
        Ditte,
        AnagraficaSociAmm
    }
}
