using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;
using System.Data.Common;




namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Furniture expense for one housing unit, repaid in instalments. The Res fields hold what is
    /// left of the instalments and of the debt, and SpesaScaricata holds the amount already
    /// deducted.
    /// </summary>
    public class SpesaArredo
    {

        //convenience constants
        #region DefaultMappings

        public static readonly PropertyColumnMapping[] SetMappingsImportazione = new PropertyColumnMapping[] {
			new PropertyColumnMapping("IdSpesaImportata", "IdSpesaImportata", typeof(Int64), true) //Chiave primaria tabella spese importate dalla DB_DATI
	};
        /// <summary>
        /// Update of the remaining instalment amount and remaining debt only. ResNRata is left
        /// unchanged by writes through this set.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsResSpesaArredoImmobile = new PropertyColumnMapping[] {
            new PropertyColumnMapping("ResImportoRata", "ResImportoRata", typeof(Double), true),           //Residuo Importo rata
			new PropertyColumnMapping("ResSpesaArredoImmobile", "ResSpesaArredoImmobile", typeof(Double), true) //Residuo dovuto 
	};

        /// <summary>
        /// Update of the deducted amount only, to be paired with WhereMappingsSpesaScaricata so
        /// that a single expense is changed.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsSpesaScaricata = new PropertyColumnMapping[] {
			new PropertyColumnMapping("SpesaScaricata", "SpesaScaricata", typeof(Double), true)
	};
        /// <summary>
        /// Selects all the expenses of one plan year and one processing run. A zero or null value
        /// is used as the filter as it stands.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("AnnoGb", "AnnoGb", typeof(Int32), true),
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true)
	};
        /// <summary>
        /// Same as WhereMappings plus IdSpesa, to pick one expense.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappingsSpesaScaricata = new PropertyColumnMapping[] {
			new PropertyColumnMapping("AnnoGb", "AnnoGb", typeof(Int32), true),
			new PropertyColumnMapping("IdSpesa", "IdSpesa", typeof(Int64), true),
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true)
	};
        /// <summary>
        /// Matches by IdSpesa alone, across every year and every processing run.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappingsImportazione = new PropertyColumnMapping[] {
			new PropertyColumnMapping("IdSpesa", "IdSpesa", typeof(Int64), true) //Chiave secondaria tabella spese importate dalla DB_DATI
	};

        /// <summary>
        /// Update of TipoGestione only.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsDB_Dati = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true)
	};

        /// <summary>
        /// Full set of columns for complete reads and inserts. Unlike SpesaArredoGiovaniCoppie, it
        /// has no Minore35Anni column.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("AnnoGb", "AnnoGb", typeof(Int32), true), 
			new PropertyColumnMapping("AnnoSostenimentoSpesa", "AnnoSostenimentoSpesa", typeof(Int32), true), 
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
			new PropertyColumnMapping("DescrizioneUnita", "DescrizioneUnita", typeof(String), true), 
			new PropertyColumnMapping("IdSpesa", "IdSpesa", typeof(Int64), true), 
			new PropertyColumnMapping("IdSpesaImportata", "IdSpesaImportata", typeof(Int64), true), 
			new PropertyColumnMapping("IdUnita", "IdUnita", typeof(Int64), true), 
			new PropertyColumnMapping("ImportoSpesa", "ImportoSpesa", typeof(Double), true), 
			new PropertyColumnMapping("PercentualeSpese", "PercentualeSpese", typeof(Double), true), 
			new PropertyColumnMapping("Progressivo", "Progressivo", typeof(Int64), true), 
			new PropertyColumnMapping("ResImportoRata", "ResImportoRata", typeof(Double), true), 
			new PropertyColumnMapping("ResNRata", "ResNRata", typeof(Int32), true), 
			new PropertyColumnMapping("ResSpesaArredoImmobile", "ResSpesaArredoImmobile", typeof(Double), true), 
			new PropertyColumnMapping("SorgenteGestione", "SorgenteGestione", typeof(String), true), 
			new PropertyColumnMapping("SpesaScaricata", "SpesaScaricata", typeof(Double), true), 
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true) 
	};
        #endregion

        /// <summary>
        ///Anno del piano di gestione di cui fa parte spesa
        ///</summary>
        public Int32 AnnoGb { get; set; }

        /// <summary>
        ///Anno sostenimento delle spesa ai fini delle detrazioni
        ///</summary>
        public Int32 AnnoSostenimentoSpesa { get; set; }

        /// <summary>
        ///Descrizione spesa
        ///</summary>
        public String Descrizione { get; set; }

        /// <summary>
        ///Descrizione unita
        ///</summary>
        public String DescrizioneUnita { get; set; }

        /// <summary>
        ///Identificativo univoco della spesa
        ///</summary>
        public Int64 IdSpesa { get; set; }

        /// <summary>
        ///IdSpesaImportata (associata alla tabella importazione spese)
        ///</summary>
        public Int64 IdSpesaImportata { get; set; }

        /// <summary>
        ///Identificativo univoco dell'unità immobiliare associata alla spesa
        ///</summary>
        public Int64 IdUnita { get; set; }

        /// <summary>
        ///Importo spesa
        ///</summary>
        public Double ImportoSpesa { get; set; }

        /// <summary>
        ///Percentuale della spesa
        ///</summary>
        public Double PercentualeSpese { get; set; }

        /// <summary>
        ///Progressivo univoco
        ///</summary>
        public Int64 Progressivo { get; set; }

        /// <summary>
        ///Residuo importo rata
        ///</summary>
        public Double ResImportoRata { get; set; }

        /// <summary>
        ///Residuo numero rate
        ///</summary>
        public Int32 ResNRata { get; set; }

        /// <summary>
        ///Residuo spesa Arredo dovuto dell'unità immobiliare
        ///</summary>
        public Double ResSpesaArredoImmobile { get; set; }

        /// <summary>
        ///Sorgente gestione di riferimento
        ///</summary>
        public String SorgenteGestione { get; set; }

        /// <summary>
        ///Importo spesa scaricata
        ///</summary>
        public Double SpesaScaricata { get; set; }

        /// <summary>
        ///TipoGestione di riferimento
        ///</summary>
        public String TipoGestione { get; set; }

    }

}
