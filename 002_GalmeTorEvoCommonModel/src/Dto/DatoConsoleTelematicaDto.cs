/*
 * Flat record of one telematic submission followed through its stages: creation, control,
 * authentication, sending, receipt and receipt download. Each stage is a prefix group of date,
 * user, file paths and a status enum. The only logic is the lazily created receipt-detail list.
 * DateTime fields are not nullable, so an unset stage date reads as DateTime.MinValue rather than
 * as missing.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Com;
using GalmeTor.Evo.Common.Model.Com.Enum;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DatoConsoleTelematicaDto
    {
        /// <summary>
        /// Backing field for ListaDettaglioRicevuta; left null until the getter first runs.
        /// </summary>
        private List<ConsoleTelematica_DettaglioRicevuta> _listaDettaglioRicevuta;

        public int Anno { get; set; }

        public int AnnoRiferimento { get; set; }

        /// <summary>
        /// The Autentica group records the authentication step: when it ran, which files it
        /// produced and its status.
        /// </summary>
        public DateTime AutenticaData { get; set; }

        public string AutenticaPercorsoFile { get; set; }

        public string AutenticaPercorsoFileLog { get; set; }

        public ConsoleStatoAutentica AutenticaStato { get; set; }

        public string AutenticaUtente { get; set; }

        public string CFIntermediario { get; set; }

        public string CodiceDitta { get; set; }

        public string CodiceFornitura { get; set; }

        /// <summary>
        /// The Controllo group covers the check step, including the check-file and result paths and
        /// a ConsoleStatoControllo status.
        /// </summary>
        public DateTime ControlloDataCreazione { get; set; }

        public string ControlloPercorsoFile { get; set; }

        public string ControlloPercorsoFileDcm { get; set; }

        public string ControlloPercorsoFileEsito { get; set; }

        public ConsoleStatoControllo ControlloStato { get; set; }

        public string ControlloUtente { get; set; }

        public int IdApplicazione { get; set; }

        public int IdTelematico { get; set; }

        public int IdTelematicoDitta { get; set; }
        
        /// <summary>
        /// Stored as double, so amounts carry binary floating-point rounding.
        /// </summary>
        public double ImportoF24 { get; set; }
        /// <summary>
        /// The Invio group holds sender details, the protocol and a ConsoleStatoInvio status for
        /// the sending step.
        /// </summary>
        public string InvioCodiceFiscaleIncaricante { get; set; }
        
        public string InvioCodiceSedeIncaricante { get; set; }
        
        public DateTime InvioData { get; set; }
        
        public int InvioIdIntermediarioIncaricato { get; set; }
        
        public string InvioPercorsoFile { get; set; }
        
        public string InvioPercorsoFileLog { get; set; }
        
        public string InvioProtocollo { get; set; }
        
        public ConsoleStatoInvio InvioStato { get; set; }
        
        public string InvioUtente { get; set; }
        
        /// <summary>
        /// The getter creates an empty list on first read, so callers can Add without a null check.
        /// Assigning null resets it, and the next read creates a fresh empty list.
        /// </summary>
        public List<ConsoleTelematica_DettaglioRicevuta> ListaDettaglioRicevuta
        {
            get => _listaDettaglioRicevuta ?? (_listaDettaglioRicevuta = new List<ConsoleTelematica_DettaglioRicevuta>());
            set => _listaDettaglioRicevuta = value;
        }

        public string ModF24Esito { get; set; }
        
        public string ModF24Progressivo { get; set; }
        
        public string NomenclaturaFile { get; set; }
        
        public string PagineRicevuta { get; set; }
        
        public int Periodo { get; set; }
        
        public int ProgressivoCorrettivaIntegrativa { get; set; }
        
        /// <summary>
        /// The Ricevuta group tracks the receipt itself, including a PDF path and a
        /// ConsoleStatoRicevuta status.
        /// </summary>
        public DateTime RicevutaData { get; set; }
        
        public string RicevutaDataProduzioneEntratel { get; set; }
        
        public string RicevutaPercorsoFile { get; set; }
        
        public string RicevutaPercorsoFileLog { get; set; }
        
        public string RicevutaPercorsoFilePdf { get; set; }
        
        public ConsoleStatoRicevuta RicevutaStato { get; set; }
        
        public string RicevutaUtente { get; set; }
        
        /// <summary>
        /// The ScaricoRicevuta group counts acquired, discarded and total items for the receipt
        /// download; nothing here enforces that the first two add up to the third.
        /// </summary>
        public int ScaricoRicevutaAcquisiti { get; set; }
        
        public DateTime ScaricoRicevutaData { get; set; }
        
        public string ScaricoRicevutaMotivoScarto { get; set; }
        
        public string ScaricoRicevutaPercorsoFile { get; set; }
        
        public int ScaricoRicevutaScartati { get; set; }
        
        public ConsoleStatoScaricoRicevuta ScaricoRicevutaStato { get; set; }
        
        public int ScaricoRicevutaTotali { get; set; }

        public string ScaricoRicevutaUtente { get; set; }

        public int SubMod { get; set; }
        
        /// <summary>
        /// An int rather than a bool, so any value meaning is set by the code that fills it.
        /// </summary>
        public int TelematicoAnnullato { get; set; }
        
        public DateTime TelematicoDataCreazione { get; set; }

        public string TelematicoNote { get; set; }
        
        public DateTime TelematicoNoteDataOra { get; set; }
        
        public string TelematicoNoteUtente { get; set; }

        public string TelematicoPercorsoFile { get; set; }
        
        /// <summary>
        /// A plain int, unlike the enum-typed statuses of the other stages.
        /// </summary>
        public int TelematicoStato { get; set; }
        
        public string TipoTelematico { get; set; }
    }
}
