using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;
using System.Data.Common;




namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Medical expenses split into instalments, stored as four fixed slots in one row. Slot 1 to 4
    /// of Anno, Importo, NRata, TipoGestione and Totale describe the same instalment and must be
    /// kept together. A row never holds more than four instalments. Years and instalment numbers
    /// are Int16, so they must stay within 32767.
    /// </summary>
    public class SpesaSanitariaRate
    {



        //convenience constants
        #region DefaultMappings

        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("Anno1", "Anno1", typeof(Int16), true), 
			new PropertyColumnMapping("Anno2", "Anno2", typeof(Int16), true), 
			new PropertyColumnMapping("Anno3", "Anno3", typeof(Int16), true), 
			new PropertyColumnMapping("Anno4", "Anno4", typeof(Int16), true), 
			new PropertyColumnMapping("Importo1", "Importo1", typeof(Double), true), 
			new PropertyColumnMapping("Importo2", "Importo2", typeof(Double), true), 
			new PropertyColumnMapping("Importo3", "Importo3", typeof(Double), true), 
			new PropertyColumnMapping("Importo4", "Importo4", typeof(Double), true), 
			new PropertyColumnMapping("NRata1", "NRata1", typeof(Int16), true), 
			new PropertyColumnMapping("NRata2", "NRata2", typeof(Int16), true), 
			new PropertyColumnMapping("NRata3", "NRata3", typeof(Int16), true), 
			new PropertyColumnMapping("NRata4", "NRata4", typeof(Int16), true), 
			new PropertyColumnMapping("SorgenteGestione", "SorgenteGestione", typeof(String), true), 
			new PropertyColumnMapping("TipoGestione1", "TipoGestione1", typeof(String), true), 
			new PropertyColumnMapping("TipoGestione2", "TipoGestione2", typeof(String), true), 
			new PropertyColumnMapping("TipoGestione3", "TipoGestione3", typeof(String), true), 
			new PropertyColumnMapping("TipoGestione4", "TipoGestione4", typeof(String), true), 
			new PropertyColumnMapping("Totale1", "Totale1", typeof(Double), true), 
			new PropertyColumnMapping("Totale2", "Totale2", typeof(Double), true), 
			new PropertyColumnMapping("Totale3", "Totale3", typeof(Double), true), 
			new PropertyColumnMapping("Totale4", "Totale4", typeof(Double), true) 
	};
        #endregion

        /// <summary>
        ///Anno Rate
        ///</summary>
        public Int16 Anno1 { get; set; }

        /// <summary>
        ///Anno Rate
        ///</summary>
        public Int16 Anno2 { get; set; }

        /// <summary>
        ///Anno Rate
        ///</summary>
        public Int16 Anno3 { get; set; }

        /// <summary>
        ///Anno Rate
        ///</summary>
        public Int16 Anno4 { get; set; }

        /// <summary>
        ///Importo Rata
        ///</summary>
        public Double Importo1 { get; set; }

        /// <summary>
        ///Importo Rata
        ///</summary>
        public Double Importo2 { get; set; }

        /// <summary>
        ///Importo Rata
        ///</summary>
        public Double Importo3 { get; set; }

        /// <summary>
        ///Importo Rata
        ///</summary>
        public Double Importo4 { get; set; }

        /// <summary>
        ///Numero Rata
        ///</summary>
        public Int16 NRata1 { get; set; }

        /// <summary>
        ///Numero Rata
        ///</summary>
        public Int16 NRata2 { get; set; }

        /// <summary>
        ///Numero Rata
        ///</summary>
        public Int16 NRata3 { get; set; }

        /// <summary>
        ///Numero Rata
        ///</summary>
        public Int16 NRata4 { get; set; }

        /// <summary>
        ///Sorgente gestione di riferimento
        ///</summary>
        public String SorgenteGestione { get; set; }

        /// <summary>
        ///Tipo Gestione
        ///</summary>
        public String TipoGestione1 { get; set; }

        /// <summary>
        ///Tipo Gestione
        ///</summary>
        public String TipoGestione2 { get; set; }

        /// <summary>
        ///Tipo Gestione
        ///</summary>
        public String TipoGestione3 { get; set; }

        /// <summary>
        ///Tipo Gestione
        ///</summary>
        public String TipoGestione4 { get; set; }

        /// <summary>
        ///Totale Rata
        ///</summary>
        public Double Totale1 { get; set; }

        /// <summary>
        ///Totale Rata
        ///</summary>
        public Double Totale2 { get; set; }

        /// <summary>
        ///Totale Rata
        ///</summary>
        public Double Totale3 { get; set; }

        /// <summary>
        ///Totale Rata
        ///</summary>
        public Double Totale4 { get; set; }

    }

}
