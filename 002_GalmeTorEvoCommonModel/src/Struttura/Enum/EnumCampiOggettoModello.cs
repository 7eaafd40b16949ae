/*
 * Declares two enums with implicit values from 0: one for how a value's sign is treated, and one
 * for the kind of a field.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Struttura.Enum
{
    public enum EnumStrStrSegno
    {
        /// <summary>
        /// Values run from Valore (0) to ScaricaTesto (10), so an unset field reads as Valore.
        /// </summary>
        Valore,
        SemprePositivo,
        ZeroSeNegativo,
        ZeroSePositivo,
        Invertito,
        InvertitoSeNegativo,
        InvertitoSePositivo,
        InvertiSeNegativoZeroSePositivo,
        InvertiSePositivoZeroSeNegativo,
        ScaricaBoolean,
        ScaricaTesto,
    }
    
    /// <summary>
    /// Rappresenta piu' che altro i tipi dei campi, impostati dal sito
    /// </summary>
    public enum EnumStrStrTipoCampo
    {
        /// <summary>
        /// Intero is 0, so an unset field reads as integer; the last member, InteroNoPunti, is 12.
        /// </summary>
        Intero,
        Testo,
        Decimale,
        Data,
        Reale,
        Check,
        CfPiva,
        Img,
        Troncato,
        DataMMAAAA,
        DataGGMM,
        Memo,
        InteroNoPunti,
    }

}
