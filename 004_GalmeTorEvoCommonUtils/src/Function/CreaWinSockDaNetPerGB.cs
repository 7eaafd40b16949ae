/*
 * Builds command strings, each a fixed keyword followed by its arguments joined with commas in
 * parameter order; no state is shared, so the methods can be called in any order.
 */
namespace GalmeTor.Evo.Common.Utils.Function
{
    public static class CreaWinSockDaNetPerGB
    {
        #region GB Esegui update

        /// <summary>
        /// Esegue update da esterno di cui evo ne risulta utilizzatore principale
        /// </summary>
		public static string GetEseguiUpdate() { return string.Format("LANCIAUPDATE,"); }

        #endregion

        #region GB Apri la ditta indicata
        /// <summary>
        /// The code is inserted as is, so leading zeros such as "048591" are kept; a null code
        /// leaves an empty field, giving "APRIDITTA,".
        /// </summary>
        public static string GetApriDitta(string codiDitta) { return string.Format("APRIDITTA,{0}", codiDitta); }
        #endregion

        #region GB Apri la anagrafica per sapere se tutti i campi sono stati compilati
        public static string GetApriAnagraficaDitta(string codiDitta) { return string.Format("APRIANAGRAFICA,{0}", codiDitta); }
        #endregion

        #region GB Apri la Gestione Intermediari
        /// <summary>
        /// Posiziona su codice fiscale parametrizzato
        /// </summary>
        /// <param name="idIntermediario">Codice fiscale parametrizzato o IVA</param>
		public static string GetApriGestIntermediari(string idIntermediario) { return string.Format("APRIGESTINTERMEDIARI,{0}", idIntermediario); }
        #endregion

        #region GB Apri la registrazione delle fatture elettroniche importate per un certo mese
        public static string GetApriGestRegistraDaImportazioneFattureElettroniche(string codDitta, int anno, int idCont, int mese, int tiopologiaDocumento)
        {
            // Fields go ditta, anno, idCont, mese, tipologia; for example ("048591", 2014, 42, 3,
            // 1) yields "REGISTRAFATTURAELETTRONICADACONSOLEFE,048591,2014,42,3,1".
            return string.Format("REGISTRAFATTURAELETTRONICADACONSOLEFE,{0},{1},{2},{3},{4}", codDitta, anno, idCont, mese, tiopologiaDocumento);
        }
        #endregion

        #region GB Apri la registrazione dei corrispettivi telematici per un certo mese
        public static string GetApriGestRegistraCorrispettiviTelematici(string codDitta, int anno, int idCont, int mese, int provenienzaElenco)
        {
            // Same field order as the invoice command, with provenienzaElenco last, for example
            // "REGISTRACORRISPETTIVITELEMATICI,048591,2014,42,3,0".
            return string.Format("REGISTRACORRISPETTIVITELEMATICI,{0},{1},{2},{3},{4}", codDitta, anno, idCont, mese, provenienzaElenco);
        }
        #endregion
    }
}
