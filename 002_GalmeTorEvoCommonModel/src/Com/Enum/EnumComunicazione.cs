/*
 * Declares status enums for a console's receipt, authentication, send, check and download steps,
 * plus a generic outcome enum, all with explicit values.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Com.Enum
{
    public enum ConsoleStatoRicevuta
    {
        /// <summary>
        /// The receipt, authentication and send enums use the same four values, 0 to 3, so a cast
        /// by number between them lands on the member with the same name.
        /// </summary>
        NonEffettuata = 0,
        NonElaborata = 1, /*es. chiudo la console*/
        EffettuataConErrore = 2,
        EffettutataCorrettamente = 3
    }


    public enum ConsoleStatoAutentica
    {
        NonEffettuata = 0,
        NonElaborata = 1,
        EffettuataConErrore = 2,
        EffettutataCorrettamente = 3
    }


    public enum ConsoleStatoInvio
    {
        NonEffettuata = 0,
        NonElaborata = 1,
        EffettuataConErrore = 2,
        EffettutataCorrettamente = 3
    }

    public enum ConsoleStatoControllo
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not a named member of this enum.
        /// </summary>
        NonControllato = 1,
        ScartatoErrBloccanti = 2,
        ScartatoNonRispondenza = 3,
        ConErroriConfermati = 4,
        ConSegnalazioniAnomalia = 5,
        SenzaSegnalazioni = 6,
        EsclusoControllo = 7
    }

    public enum ConsoleStatoScaricoRicevuta
    {
        /// <summary>
        /// NonEffettuata is 0 here and is what an unset field holds.
        /// </summary>
        NonEffettuata = 0,
        NonPresente = 1,
        Scartata = 2,
        NonScaricata = 3,
        ScaricataCorrettamente = 4,
        ScaricataConSegnalazione = 5
    }

    public enum OperazioniEsito
    {
        /// <summary>
        /// None is 0, so an outcome that was never assigned reads as None rather than Ok or Ko.
        /// </summary>
        None = 0,
        Ok = 1,
        Ko = 2,
        OkAlert = 3,
        Attenzione = 4
    }
}
