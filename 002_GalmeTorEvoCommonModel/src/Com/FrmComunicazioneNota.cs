
namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Values are explicit because they are stored; renumbering them would change how existing rows
    /// read.
    /// </summary>
    public enum EnumStatoNota
    {
        NON_IMPOSTATO= 0, /* normalmente la riga non deve finire nella tabella */
        BLOCCANTE = 1, /* DA CORREGGERE SUBITO(PER AGEVOLAZIONI) IN TUTTI I CASI! */
        AVVISO = 2,    /* PER CASI SENZA AGEVOLAZIONI IVA E INPS, ASSEGNAZIONE CLASSICI ECC. */
        RICORDA = 3,
        RISOLTO = 4
    }

    /// <summary>
    /// Values are explicit and 0 means not set.
    /// </summary>
    public enum TipoGestioneNota
    {
        Non_Valorizzata = 0,
        Nota_Integrativa = 1,
        Bilancio = 2
    }
}
