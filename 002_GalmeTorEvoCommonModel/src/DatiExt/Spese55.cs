using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;
using System.Data.Common;




namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Row of the expenses deducted at 55%. RidRate above 1 links rows that have different Id
    /// values but belong to one expense split into instalments, and IdSpesaAbbinata points to the
    /// expense the row is joined to.
    /// </summary>
    public class Spese55
    {

        //convenience constants
        #region DefaultMappings

        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true), 
			new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(Int32), true), 
			new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(Int32), true), 
			new PropertyColumnMapping("Contatore", "Contatore", typeof(Int32), true), 
			new PropertyColumnMapping("DatiDaInput", "DatiDaInput", typeof(Boolean), true), 
			new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
			new PropertyColumnMapping("IdSpesaAbbinata", "IdSpesaAbbinata", typeof(Int32), true), 
			new PropertyColumnMapping("Importata", "Importata", typeof(Boolean), true), 
			new PropertyColumnMapping("Note", "Note", typeof(String), true), 
			new PropertyColumnMapping("Numerorata", "Numerorata", typeof(Int32), true), 
			new PropertyColumnMapping("PercentualeSpesa", "PercentualeSpesa", typeof(Double), true), 
			new PropertyColumnMapping("Periodo2013", "Periodo2013", typeof(Int32), true), 
			new PropertyColumnMapping("Rateazione", "Rateazione", typeof(Int32), true), 
			new PropertyColumnMapping("RidRate", "RidRate", typeof(Int32), true), 
			new PropertyColumnMapping("SpesaTotale", "SpesaTotale", typeof(Int32), true), 
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true), 
			new PropertyColumnMapping("TipoIntervento", "TipoIntervento", typeof(String), true) 
	};
        #endregion

        /// <summary>
        ///Anno in cui sono state pagate le spese
        ///</summary>
        public Int32 Anno { get; set; }

        /// <summary>
        ///Anno per cui scalare la spesa (da considerarsi ignorato se Tipo=BO e RidRate>0)
        ///</summary>
        public Int32 AnnoImposta { get; set; }

        /// <summary>
        ///Casi Particolari
        ///</summary>
        public Int32 CasiParticolari { get; set; }

        /// <summary>
        ///Contatore riferito al tipo di intervento legato alla spesa
        ///</summary>
        public Int32 Contatore { get; set; }

        /// <summary>
        ///Inserimento o modifica della spesa
        ///</summary>
        public Boolean DatiDaInput { get; set; }

        /// <summary>
        ///Identificativo univoco
        ///</summary>
        public Int32 Id { get; set; }

        /// <summary>
        ///Id della spesa a cui è associata la riga di spesa
        ///</summary>
        public Int32 IdSpesaAbbinata { get; set; }

        /// <summary>
        ///Se true la spesa è stata importata
        ///</summary>
        public Boolean Importata { get; set; }

        /// <summary>
        ///Campo note
        ///</summary>
        public String Note { get; set; }

        /// <summary>
        ///Numero rata in cui è suddivisa la spesa
        ///</summary>
        public Int32 Numerorata { get; set; }

        /// <summary>
        ///Percentuale spesa (utilizzata per imputare la spesa all'immobile secondo la percentuale per quote spettanti dello stesso immobile)
        ///</summary>
        public Double PercentualeSpesa { get; set; }

        /// <summary>
        ///Periodo 2013
        ///0=DB_Dati.spesa55.anno in attesa di definizione della data spesa
        ///1=Spesa sotenuta entro 27 maggio
        ///2=Spesa sostenuta 27 maggio - 25 giugno
        ///3=Spesa sostenuta successivo 25 giugno
        ///</summary>
        public Int32 Periodo2013 { get; set; }

        /// <summary>
        ///Rateazione della spesa (uguale, crescente, decrescente) 
        ///0=Decrescente; 1=Uguale; 2=Crescente
        ///</summary>
        public Int32 Rateazione { get; set; }

        /// <summary>
        ///Progressivo delle rate della spesa
        ///Quando>1 indica progressivo univoco delle spese suddivise in più rate aventi Id diversi
        ///Utilizzato per le spese sanitarie e le quote associative detraibili al 55%
        ///</summary>
        public Int32 RidRate { get; set; }

        /// <summary>
        /// Total of the expense, mapped as an Int32 column. Unlike the Double amounts of the other
        /// records, it holds whole units only, so any fractional part is lost when a value is
        /// stored here.
        /// </summary>
        public Int32 SpesaTotale { get; set; }

        /// <summary>
        ///TipoGestione di riferimento
        ///</summary>
        public String TipoGestione { get; set; }

        /// <summary>
        ///Tipo Intervento - indica il tipo di intervento di detrazione associato alla spesa come descritto nella tabella riferita alle detrazioni 55
        ///</summary>
        public String TipoIntervento { get; set; }

    }

}
