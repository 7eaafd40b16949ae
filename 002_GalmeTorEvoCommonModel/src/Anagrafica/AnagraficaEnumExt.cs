namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Enumerativo per stabilire la tipologia di anagrafica (richiesta presente su riclassigicazione)
    /// </summary>
    [System.FlagsAttribute]
    public enum TipologiaAnagrafica
    {
        NonAssegnabile = 0x00,
        PfPrivato = 0x01,
        PfPiva = 0x02,
        Sp = 0x04,
        Sc = 0x08,
        Enc = 0x10
    }

    /// <summary>
    /// Enumerativo per la tipologia del Regime di Margine.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public enum TipoRegMargine
    {
        None = 0,
        Analitico = 51,
        Forfetario = 53,
        Globale = 52,
        Completo = 54
    };

    public enum TipologiaControlloDateEsercizioNonBloccante
    {
        None,
        DataEsercizioMinoreDi15Mesi,
        DalEsercizioNonBloccanteSeNonSituazioneEStatoNormali
    }
}
