/*
 * Declares one enum whose first member, None, is 0 and so is the default.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    public enum TipologiaCollaboratoreFamiliare
    {
        None,
        ImpresaFamiliare,
        AziendaConiugale
    }
}
