/*
 * Numbers the sections from 1, which leaves 0 without a name.
 */
using GalmeTor.Evo.Common.Model.DatiEvo;
using GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface;
using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public enum TipologiaSezione
    {
        /// <summary>
        /// Starting at 1 makes each later member one higher, so Contatti is 7 and
        /// LogoDocumentiCollegamentiPagheWeb is 19. default(TipologiaSezione) is 0, which matches
        /// no member.
        /// </summary>
        DatiAnagrafici = 1,
        DatiDiNascita,
        Residenza,
        ResidenzaEstera,
        DomicilioFiscale,
        LuogoEsercizio,
        Contatti,
        Contabilita,
        SituazioneDitta,
        DatiFirmatario,
        IscrizioniInps,
        IscrizioniCameraCommercio,
        IscrizioniPIva,
        IscrizioniOrdineProfessionaleApp,
        IscrizioniCassaIscrizioneProf,
        DitteAbbinate,
        LogoDocumenti,
        LogoDocumentiDocumentiColl,
        LogoDocumentiCollegamentiPagheWeb,
    }
}
