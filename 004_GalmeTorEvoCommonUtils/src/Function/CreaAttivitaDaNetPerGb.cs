using GalmeTor.Evo.Common.Utils.Function;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.Function
{
    /// <summary>
    /// Builds comma-separated command strings for the desktop program; each method only formats its
    /// arguments, so the caller owns the field order, padding and validity of every value.
    /// </summary>
    public static class CreaAttivitaDaNetPerGb
    {
        /// <summary>
        /// Per es. AGGIORNATMPCONTPIACO,
        /// </summary>
        public static string GetAttivitaAggiornaTmpContPiaco() { return "AGGIORNATMPCONTPIACO,"; }

        /// <summary>
        /// Per es. VERIFICADATIANAGRAFICIDITTA:,<codDitta>,<idSub>   Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriAnagraficaDitta(string codDitta, string idSub) { return string.Format("VERIFICADATIANAGRAFICIDITTA:,{0},{1}", codDitta, idSub); }

        /// <summary>
        /// Per es. <gestione>:,022,2013,30000
        /// </summary>
        public static string GetAttivitaApriApplicazione(string gestione, string codDitta, int anno, int idAppSorg) { return string.Format("{0}:,{1},{2},{3}", gestione, codDitta, anno, idAppSorg); }

        /// <summary>
        /// Per es. APRIAPPLICAZIONE:,022,2013,30000   Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriApplicazione(string codDitta, int anno, int idAppSorg) { return string.Format("APRIAPPLICAZIONE:,{0},{1},{2}", codDitta, anno, idAppSorg); }

        /// <summary>
        /// Per es. CONTROLLIF24:,30000,022,2013   Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriControlliF24(string idAppSorg, string codDitta, string annoApp) { return string.Format("CONTROLLIF24:,{0},{1},{2}", idAppSorg, codDitta, annoApp); }

        /// <summary>
        /// Per es. ELENCOPRIMANOTA,30001,2012,020,41 Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriElencoPrimaNota(string idAppSorg, string codDitta, string annoApp, string idCont) { return string.Format("ELENCOPRIMANOTA,{0},{1},{2},{3}", idAppSorg, annoApp, codDitta, idCont); }

        /// <summary>
        /// Per es. DATAVERSAMENTOF24GENERICO:,31100,002,2013,09 Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriF24(string idAppSorg, string codDitta, string annoApp, string mese) { return string.Format("DATAVERSAMENTOF24GENERICO:,{0},{1},{2},{3}", idAppSorg, codDitta, annoApp, mese); }

        /// <summary>
        /// Per es. GESTIONECONTABILITAPLUS:,,022,2013,30000,41 Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaApriGestioneContabilita(string gestione, string idAppSorg, string codDitta, string annoApp, string idCont) { return string.Format("{0}:,{1},{2},{3},{4},{5}", gestione, string.Empty, codDitta, annoApp, idAppSorg, idCont); }

		/// <summary>
		/// Takes no arguments and, unlike most commands here, carries neither a colon nor a
		/// trailing comma after the keyword.
		/// </summary>
		public static string GetAttivitaApriIntermediari() { return "APRIGESTIONEINTERMEDIARI"; }

		/// <summary>
		/// The trailing colon is part of the keyword even though no arguments follow it.
		/// </summary>
		public static string GetAttivitaApriMenuGestioneApplicazioni() { return "APRIMENUGESTIONEAPPLICAZIONI:"; }

        /// <summary>
        /// Per es. APRIQUADROAPPCORRENTEESEGUICLICKMATRICE:,IR,2101   Necessaria perchè utilizza Carica Campi
        /// Questa variante forza l'apertura del quadro AppCorrente e forza il clic del bottone matrice indicato
        /// </summary>
		public static string GetAttivitaApriQuadroAppCorrenteAndEseguiClickBottoneMatrice(string codMsk, int matrice) { return string.Format("APRIQUADROAPPCORRENTEESEGUICLICKMATRICE:,{0},{1}", codMsk, matrice); }
        /// <summary>
        /// The first argument is an application id, not a company code as in most other "APRI"
        /// commands, and there is no comma between the colon and the keyword.
        /// </summary>
        public static string GetAttivitaApriApplicazioneQuadroPeriodo(int idApp, int anno, string codMsk, int periodo) { return string.Format("APRIAPPLICAZIONEQUADROPERIODO:,{0},{1},{2},{3}", idApp, anno, codMsk, periodo); }

        /// <summary>
        /// Per es. ABILITAZIONERQNONOPERATIVO:,48591,2013,30024
        /// </summary>
		public static string GetAttivitaApriQuadroRqIrap(string codDitta, int anno, int idAppSorg) { return string.Format("ABILITAZIONERQNONOPERATIVO:,{0},{1},{2}", codDitta, anno, idAppSorg); }

        /// <summary>
        /// Apre la matrice principale per telematici per l'anno indicato e quadro apertura indicato
        /// </summary>
		public static string GetAttivitaApriTelematico(string codDitta, int anno, int idApp, string codMsk, int modNum, int periodo) { return string.Format("APRIGESTIONETELEMATICO:,{0},{1},{2},{3},{4},{5}", codDitta, anno, idApp, codMsk, modNum, periodo); }
      
        /// <summary>
        /// Richiama il TM in ditta, anno, codice fiscale (bixtextbox + check cognome_nome)
        /// </summary>
        /// <param name="codDitta">ditta, per es. 48591</param>
        /// <param name="anno">anno, per es. 2014</param>
        /// <param name="codiceFiscale">Codice Fiscale imposto</param>
        /// <param name="cognome">Cognome</param>
        /// <param name="nome">Nome</param>
        public static string GetAttivitaScaricaDatiCodiceFiscale(string codDitta, int anno, string codiceFiscale, string cognome, string nome) { return string.Format("SCARICADATICODICEFISCALE:,{0},{1},{2},{3},{4}", codDitta, anno, codiceFiscale, cognome, nome); }
        
        /// <summary>
        /// Apre l'ISA con l'id applicazione indicato
        /// </summary>
		public static string GetAttivitaApriIsa(string codDitta, int idApp, int anno) { return string.Format("APRIISA:,{0},{1},{2}", codDitta, idApp, anno); }

        /// <param name="anno">Anno</param>
		public static string GetAttivitaVerificaUlterioriDatiIsa(int anno) { return string.Format("VERIFICAULTERIORIDATIISA:,{0}", anno); }

		/// <summary>
		/// Passes only a file name; the values to clear and set are read from that file by the
		/// receiving side.
		/// </summary>
		public static string GetAttivitaCancellaAndSetValoreCampoDaFile(string numeFileScarico) { return string.Format("CANCELLAANDSETVALORECAMPODAFILE:,{0}", numeFileScarico); }

        /// <summary>
        /// Fondamentale per la nuova gestione Unico Societarie
        /// </summary>
		public static string GetAttivitaControlliUnico(string gestione, string codDitta, int anno, int idAppSorg, int idAppDest) { return string.Format("{0}:,{1},{2},{3},{4}", gestione, idAppSorg, codDitta, anno, idAppDest); }

        /// <summary>
        /// The parameter order is idApp, codDitta, anno, but the string is written as codDitta,
        /// anno, idApp, so arguments must not be reordered to match the template.
        /// </summary>
        public static string GetAttivitaImportaAbbinamentoContiAnnoPrecedente(string idApp, string codDitta, string anno) { return string.Format("IMPORTAABBINAMENTOCONTIAANOPREC:,{0},{1},{2}", codDitta, anno, idApp); }

        /// <summary>
        /// IMPORTAZIONEANNOPRECEDENTE:,30003,041,2014
        /// </summary>
        public static string GetAttivitaImportaAnnoPrecedente(string idApp, string codDitta, string anno) { return string.Format("IMPORTAZIONEANNOPRECEDENTE:,{0},{1},{2}", idApp, codDitta, anno); }

		/// <summary>
		/// The account list is inserted as one field, so any separators inside stringaConti become
		/// extra fields in the command.
		/// </summary>
		public static string GetAttivitaImpostaAbbinamentoConti(string anno, string tipo, string idCont, string stringaConti) { return string.Format("IMPOSTAABBINAMENTOCONTI:,{0},{1},{2},{3}", anno, tipo, idCont, stringaConti); }

        /// <summary>
        /// MANUTENZIONIRIPARAZIONI_NOCONTBIL:,048591,2014,30000
        /// </summary>
		public static string GetAttivitaManutenzioniRiparazioniNoCont(string idApp, string codDitta, string anno) { return string.Format("MANUTENZIONIRIPARAZIONI_NOCONTBIL:,{0},{1},{2}", codDitta, anno, idApp); }

        /// <summary>
        /// ANNULLAPRIMANOTASALDI,048591,2014,42
        /// </summary>
		public static string GetAttivitaPrimaNotaSaldiAnnulla(string codDitta, string anno, int idCont) { return string.Format("ANNULLAPRIMANOTASALDI,{0},{1},{2}", codDitta, anno, idCont); }

        /// <summary>
        /// GENERASALDI,048591,2014,42
        /// </summary>
		public static string GetAttivitaPrimaNotaSaldiGenera(string codDitta, string anno, int idCont) { return string.Format("GENERASALDI,{0},{1},{2}", codDitta, anno, idCont); }

        /// <summary>
        /// Per es. APRIPRIMANOTA:83629.00 oppure APRIPRIMANOTA:85510.00:0 Necessaria perchè utilizza Carica Campi
        /// </summary>
		public static string GetAttivitaRiaperturaPrimaNota(double progPnota, short idContPnota)
        {
            // A value of -1 means no accounting plan, and the second colon-separated part is left
            // out.
            if (idContPnota == -1)
            {
                // Uses a colon instead of ",": the progressive number follows the keyword
                // directly, formatted with the current culture. For example, 83629.5 becomes
                // "83629,5" under an Italian culture, which adds a comma inside the field.
                return string.Format("APRIPRIMANOTA:{0}", progPnota);
            }
            else
                return string.Format("APRIPRIMANOTA:{0}:{1}", progPnota, idContPnota);
        }

        /// <summary>
        /// Abilita il CodMsk attuale
        /// </summary>
		public static string GetAttivitaAbilitaQuadroAppCorrente(string codMsk) { return string.Format("ABILITACODMSK:,{0}", codMsk); }

        /// <summary>
        /// Abilita il CodMsk indicato e ricarica a priori in base all'idCont
        /// </summary>
		public static string GetAttivitaAbilitaQuadroIsa(string codMsk, int idCont) { return string.Format("ABILITACODMSKGESTIONEISA:,{0},{1}", codMsk, idCont); }

        /// <summary>
        /// Disabilita il CodMsk indicato
        /// </summary>
		public static string GetAttivitaDisabilitaQuadroIsa(string codMsk) { return string.Format("DISABILITACODMSKGESTIONEISA:,{0}", codMsk); }

        /// <summary>
        /// Registra l'adeguamento ISA per i piani dei conti indicati.
        /// </summary>
		public static string GetAttivitaRegistraAdeguamentoIsa(string codDitta, DateTime dataReg, int anno, List<int> listaIdContaDaRegistrare)
        {
            // The list is seeded with ";", so [41, 42] gives ";41;42;" and an empty list gives
            // ";". A null list throws.
            string sIdCont = listaIdContaDaRegistrare.Aggregate(";", (current, next) => current + next + ";");
            // dataReg is formatted with the current culture's default date and time pattern, so
            // the text depends on the machine's regional settings.
            return string.Format("REGISTRAPRIMANOTA_ADEGUAMENTOISA:,{0},{1},{2},{3}", codDitta, dataReg, anno, sIdCont);
        }

        /// <summary>
        /// Forza la ricarica di un quadro per codice masker e modulo
        /// </summary>
        /// <param name="codMsk">Codice maschera (es. CP, FAP, RQ ecc..)</param>
        /// <param name="modulo">Modulo di riferimento (es 7, 72 ecc..)</param>
        /// <returns>Torna la stringa dell'attività in "ricarica il quadro tramite codice msk e modulo"</returns>
		public static string GetAttivitaRiaperturaQuadroByCodMskModulo(string codMsk, int modulo) { return string.Format("RICARICAMSK_MODNUM:,{0},{1}", codMsk, modulo); }

        /// <summary>
        /// Forza la ricarica di un quadro per codice masker e modulo 
        /// </summary>
        /// <param name="codMsk">Codice maschera (es. CP, FAP, RQ ecc..)</param>
        /// <param name="modulo">Modulo di riferimento (es 7, 72 ecc..)</param>
        /// <param name="modNumSub">Riferimento modulo modNumSub</param>
        /// <returns>Torna la stringa dell'attività in "ricarica il quadro tramite codice msk e modulo e modNumSub"</returns>
		public static string GetAttivitaRiaperturaQuadroByCodMskModuloModNumSub(string codMsk, int modulo, int modNumSub) { return string.Format("RICARICAMSK_MODNUM_MODNUMSUB:,{0},{1},{2}", codMsk, modulo, modNumSub); }

        /// <summary>
        /// Nel caso in cui cambiamo la variante dell'id applicazione valida per i documenti di derivazione rafforzata, va ricalcolata la situazione delle gestioni documentali
        /// </summary>
        /// <param name="codDitta">codice ditta, per es. 48591</param>
        /// <param name="idApp">Id Application, per es. 30003</param>
        /// <param name="anno">Anno, per es. 2014</param>
        /// <returns>Torna la stringa dell'attività in "RicalcolaGestioniDocumentiDerivazioneRafforzata"</returns>
		public static string GetAttivitaRicalcolaGestioniDocDerivazioneRafforzata(string codDitta, string idApp, string anno) { return string.Format("RICALCOLADOCDERIVAZIONERAFFORZATA:,{0},{1},{2}", codDitta, idApp, anno); }

        /// <summary>
        /// Disabilita l'applicazione indicata
        /// </summary>
        /// <param name="codDitta">Codice Ditta</param>
        /// <param name="idApp">Id Applicazione</param>
        /// <param name="anno">Anno applicazione</param>
		public static string GetAttivitaDisabilitaApplicazione(string codDitta, long idApp, int anno) { return string.Format("DISABILITAAPPLICAZIONE:,{0},{1},{2}", codDitta, idApp, anno);}

        /// <summary>
        /// Ordina di ricaricare le costanti di ditta
        /// </summary>
        /// <param name="codDitta">Codice ditta per la quale va ad operare</param>
        /// <returns>Torna la stringa dell'attività in "aggiorna costanti ditta"</returns>
		public static string GetAttivitaRicaricaCostantiDitta(string codDitta) {return string.Format("RICARICACOSTANTIDITTA:,{0}", codDitta);}

        /// <summary>
        /// Attivita ricarica tutti quadri inseriti in una lista
        /// </summary>
		public static string GetAttivitaRiscorriQuadri(List<string> listaQuadri)
        {
            // An empty list yields string.Empty rather than a command with no arguments, and a
            // null list throws. Callers must treat "" as "nothing to send".
            if (listaQuadri.Count > 0)
            {
                // Every name is followed by ";", so ["CP","RQ"] gives "CP;RQ;" with a trailing
                // separator.
                string attivita = string.Empty;
                foreach (string quadro in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadro);
                }
                return string.Format("RICARICA_TUTTIQUADRI_VELOCIZZATO:,{0}", attivita);
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Attività da utilizzare quando si processa un quadro dove non voglio chiudere la maschera ma ricaricare comunque sia lo quadro che tutti quadri indicati
        /// </summary>
		public static string GetAttivitaRiscorriQuadriNonChiudiMskLoadMod1(List<string> listaQuadri)
        {
            // Same empty-list rule and ";" joining as GetAttivitaRiscorriQuadri; only the keyword
            // differs.
            if (listaQuadri.Count > 0)
            {
                string attivita = string.Empty;
                foreach (string quadro in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadro);
                }
                return string.Format("RICARICA_TUTTIQUADRI_NOCLOSEMSK_LOADMOD1:,{0}", attivita);
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Attiva la ricarica di tutti i quadri indicati e posticiona l'utente sul quadro e periodo indicato
        /// </summary>
        /// <param name="listaQuadri">Lista dei quadri da ricaricare</param>
        /// <param name="periodo">Periodo in cui deve posizionarsi</param>
        /// <param name="quadro">Quadro in cui deve posizionarsi</param>
        /// <returns>Attività atta a ricaricare tutti i quadri inseriti in lista, e a posizionarsi nel quadro e nel periodo indicato</returns>
		public static string GetAttivitaRiscorriQuadriPeriodoEPosizionaSuQuadro(List<string> listaQuadri, int periodo, string quadro)
        {
            // On an empty list, periodo and quadro are dropped too, and no positioning command is
            // produced.
            if (listaQuadri.Count > 0)
            {
                string attivita = string.Empty;
                foreach (string quadroN in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadroN);
                }
                // The list ends with ";" and is followed by ",periodo,quadro". For example,
                // ["CP"], 3, "RQ" gives "...:,CP;,3,RQ".
                return string.Format("RICARICA_TUTTIQUADRI_VELOCIZZATO_PERIODO_POSIZIONA:,{0},{1},{2}", attivita, periodo, quadro);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Attivita ricarica tutti quadri inseriti in una lista
        /// </summary>
        [Obsolete("Vecchio metodo, utilizzare GetAttivitaRiscorriQuadriCompreseGestioniDocumentiV2 poichè ottimizzato e senza chiudere il quadro")]
		public static string GetAttivitaRiscorriQuadriCompreseGestioniDocumenti(List<string> listaQuadri)
        {
            // Same empty-list rule and ";" joining as the other reload builders.
            if (listaQuadri.Count > 0)
            {
                string attivita = string.Empty;
                foreach (string quadro in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadro);
                }
                return string.Format("RICARICA_TUTTIQUADRI_E_GESTDOC_VELOCIZZATO:,{0}", attivita);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Attivita ricarica tutti quadri inseriti in una lista, con una nuova implementazione rispetto alla V1
        /// </summary>
		public static string GetAttivitaRiscorriQuadriCompreseGestioniDocumentiV2(List<string> listaQuadri)
        {
            // Same empty-list rule and ";" joining as the other reload builders.
            if (listaQuadri.Count > 0)
            {
                string attivita = string.Empty;
                foreach (string quadro in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadro);
                }
                return string.Format("RICARICA_TUTTIQUADRI_E_GESTDOC_VELOCIZZATO_V2:,{0}", attivita);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Attivita ricarica tutti quadri inseriti in una lista (V2)
        /// </summary>
		public static string GetAttivitaRiscorriQuadriV2(List<string> listaQuadri)
        {
            // Same empty-list rule and ";" joining as the other reload builders.
            if (listaQuadri.Count > 0)
            {
                string attivita = string.Empty;
                foreach (string quadro in listaQuadri)
                {
                    attivita = string.Format("{0}{1};", attivita, quadro);
                }
                return string.Format("RICARICA_TUTTIQUADRI_VELOCIZZATO_V2:,{0}", attivita);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Attivita ricarica singolo quadro inserito
        /// </summary>
		public static string GetAttivitaRiscorriQuadro(string quadro)
        {
            // An empty name yields string.Empty, and a null name throws.
            if (quadro.Length > 0)
            {
                return string.Format("RICARICA_QUADRO_VELOCIZZATO:,{0}", quadro);
            }
            else
                return string.Empty;
        } 

        /// <summary>
        /// Permette di lanciare l'attività di verifica operatività
        /// </summary>
        /// <param name="idApp">Id applicazione</param>
        /// <param name="codDitta">Codice ditta</param>
        /// <param name="anno">Anno riferimento</param>
		public static string GetAttivitaVerificaOperativita(string idApp, string codDitta, string anno) { return string.Format("VERIFICAOPERATIVITA:,{0},{1},{2}", idApp, codDitta, anno); }

        /// <summary>
        /// Produce l'XBRL straordinario con la stessa attività dell'XBRL tardivo
        /// </summary>
		public static string GetAttivitaXbrlStraordinario(string codDitta, int anno, int idCont, string fullNameFileXbrl)
        {
            // Sends exactly the late XBRL command, so the receiving side cannot tell the two
            // requests apart.
            return GetAttivitaXbrlTardivo(codDitta, anno, idCont, fullNameFileXbrl);
        }

        /// <summary>
        /// Produce l'XBRL tardivo
        /// </summary>
		public static string GetAttivitaXbrlTardivo(string codDitta, int anno, int idCont, string fullNameFileXbrl)
        {
            // The file path is inserted unquoted as the last field, so a comma inside the path
            // would split it into extra fields.
            return string.Format("PRODUCIXBRLBILTARDIVO,{0},{1},{2},{3}", codDitta, anno, idCont, fullNameFileXbrl);
        }

		/// <summary>
		/// A bare keyword with no separator or arguments.
		/// </summary>
		public static string GetRicompattaArchivi()
        {
            return "RICOMPATTAARCHIVI";
        }

        /// <summary>
        /// Unlike the other builders it uses string interpolation, but the result has the same ":,"
        /// layout. The path is not escaped.
        /// </summary>
        public static string SelFileDaCloudAperturaAutonoma(string percorsoFile)
        {
            return $"SEL_FILE_DA_CLOUD_APERTURA_AUTONOMA:,{percorsoFile}";
        }
    }
}
