using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Classe XsdGeneriche per l'importazione della prima nota.
    /// La Model e' qui a disposizione per chi vuole riutilizzarlo 
    /// </summary>
    namespace PrimaNotaXsd
    {
        /// <summary>
        /// Root of an import document: client and supplier records plus the journal entries to
        /// post. The constructor fills both lists so an empty import has empty lists rather than
        /// null.
        /// </summary>
        [Serializable]
        public class PrimaNotaXsd
        {
            /// <summary>
            /// Lista dei clienti by fornitori che devono assolutamente essere ancora presenti nelle loro destinazioni..
            /// </summary>
            public List<GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore.AnagraficaClienteFornitore> ListaAnagraficaClienteFornitore { get; set; }
            /// <summary>
            /// Lista di Tutta la prima nota da contabilizzare
            /// </summary>
            public List<GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota.PrimaNotaImportazione> ListaPrimaNota { get; set; }

            public PrimaNotaXsd()
            {
                ListaPrimaNota = new List<GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota.PrimaNotaImportazione>();
                ListaAnagraficaClienteFornitore = new List<GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore.AnagraficaClienteFornitore>();
            }
        }
        /// <summary>
        /// Namespace che contiene la prima nota
        /// </summary>
        namespace PrimaNota
        {

            /// <summary>
            /// One due-date payment line of a journal entry.
            /// </summary>
            [Serializable]
            public class PagamentoDettaglio
            {
                /// <summary>
                /// Due date of the payment.
                /// </summary>
                public DateTime Data { get; set; }
                /// <summary>
                /// Numero Documento della scadenza
                /// </summary>
                public string NumeroDocumento { get; set; }
                /// <summary>
                /// Quasi inutle .. penso ye serva x il testo da inserire ned mov pag
                /// </summary>
                public string Conto { get; set; }
                /// <summary>
                /// Importo della scadenza nella specifica contabilit
                /// </summary>
                public double Importo { get; set; }
            }


            /// <summary>
            /// Header of a VAT journal entry.
            /// </summary>
            [Serializable]
            public class PrimaNotaDatiGenerici
            {
                /// <summary>
                /// V 2.3.4 per il momento non si capisce tale patacca a che serva, ma non escludiamo di non doverla utilizzare. comunque in rif al db c'e..
                /// </summary>
                public ContDitta.EnumContabilita.TipologiaDocumentoIva TipologiaDocumentoIva { get; set; }
                public string CodiceCliente { get; set; }
                public string CausaleContabile { get; set; }
                public string NumeroDocumento { get; set; }
                public DateTime DataDocumento { get; set; }
                public DateTime DataRegistrazione { get; set; }
                /// <summary>
                /// Primo Registro Iva su cui scrivere.
                /// </summary>
                public int NumeroRegistroIva { get; set; }
                /// <summary>
                /// VAT protocol number within the register given by NumeroRegistroIva.
                /// </summary>
                public int ProtocolloIva { get; set; }
                /// <summary>
                /// Document total as a double, so sums of amounts may carry binary rounding errors
                /// and comparisons should allow a small tolerance.
                /// </summary>
                public double TotaleDocumento { get; set; }
            }

            /// <summary>
            /// Header of a non-VAT entry: it has no customer, register, protocol or total, only
            /// causal code, number and the two dates.
            /// </summary>
            [Serializable]
            public class PrimaNotaDatiGenericiNonIva
            {
                public string CausaleContabile { get; set; }
                public string NumeroDocumento { get; set; }
                public DateTime DataDocumento { get; set; }
                public DateTime DataRegistrazione { get; set; }
            }

            /// <summary>
            /// One imported entry; it carries a VAT part, a non-VAT part or both, and either may be
            /// null because nothing here sets them.
            /// </summary>
            [Serializable]
            public class PrimaNotaImportazione
            {
                public PrimaNotaImportazioneIva PrimaNotaIva { get; set; }
                public PrimaNotaImportazioneNonIva PrimaNotaNonIva { get; set; }
            }

            /// <summary>
            /// VAT entry split into header, VAT section, account section and payment section; none
            /// of them is set here, so any may be null.
            /// </summary>
            [Serializable]
            public class PrimaNotaImportazioneIva
            {
                /// <summary>
                /// PrimaNotaGenerica
                /// </summary>
                public PrimaNotaDatiGenerici PrimaNotaDatiGenerici { get; set; }
                public GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota.SezioneIva PrimaNotaSezioneIva { get; set; }
                public GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota.SezioneConto PrimaNotaSezioneConto { get; set; }
                public GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota.SezionePagamento PrimaNotaSezionePagamento { get; set; }
            }

            /// <summary>
            /// Non-VAT entry with only a header and account lines.
            /// </summary>
            [Serializable]
            public class PrimaNotaImportazioneNonIva
            {
                /// <summary>
                /// PrimaNotaGenerica
                /// </summary>
                public PrimaNotaDatiGenericiNonIva PrimaNotaDatiGenerici { get; set; }
                /// <summary>
                /// La sezione Conto scaricata
                /// </summary>
                public SezioneContoNonIva PrimaNotaSezioneConto { get; set; }
            }

            /// <summary>
            /// Account lines of a VAT entry; the list is not created here, so it is null until
            /// assigned.
            /// </summary>
            [Serializable]
            /// <summary>
            /// Lista di righe in contabilit da scaricare. 
            /// E' possibile ad esempio gestire una destinazione multipla di prima nota gestendo un codice di destinazione da definire con side perdifferenziarle da qualcosa oltre al tracciato !! espanditile cme ritenete up to you babe.
            /// </summary>
            public class SezioneConto
            {
                public List<SezioneContoDettaglio> ListaDettaglioSezioneConto { get; set; }
            }

            [Serializable]
            public class SezioneContoDettaglio
            {
                public string Conto { get; set; }
                /// <summary>
                /// Amount posted on this account, as a double.
                /// </summary>
                public double ImponibileConto { get; set; }
                /// <summary>
                /// Non so se serva perch nel caso sar sempre negativo quequa's
                /// </summary>
                public bool IsRitenutaAcconto { get; set; }
                public string Descrizione { get; set; }
            }
        }
    }
}
