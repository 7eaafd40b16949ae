using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;
using System.Data.Common;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Record of VAT paid on a subsidised home expense. Tipo separates the kinds of expense sharing
    /// this table, and TipoGestione ties the row to one processing run. Only the property names
    /// below can be set through the column mappings.
    /// </summary>
    public class SpesaAbitEnergeticaIva
    {

        #region DefaultMappingsExt
        /// <summary>
        /// Each entry pairs a property name with a column of the same name and its CLR type.
        /// Renaming a property or changing its type without changing the matching entry here breaks
        /// the read or write of that column.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsExt = new PropertyColumnMapping[] { 
            new PropertyColumnMapping("Id", "Id", typeof(Int64), true), 
            new PropertyColumnMapping("Tipo", "Tipo", typeof(String), true), 
            new PropertyColumnMapping("Progressivo", "Progressivo", typeof(Int64), true), 
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true), 
            new PropertyColumnMapping("AnnoRiferimento", "AnnoRiferimento", typeof(Int32), true), 
            new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true), 
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
            new PropertyColumnMapping("ImportoIvaPagata", "ImportoIvaPagata", typeof(Double), true),
            new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true) 
        };
        #endregion

        /// <summary>
        ///Anno nel quale è stata sostenuta la spesa
        ///</summary>
        public Int32 Anno { get; set; }

        /// <summary>
        ///Anno al quale è riferita l'imposta
        ///</summary>
        public Int32 AnnoRiferimento { get; set; }

        /// <summary>
        ///Data del pagamento
        ///</summary>
        public DateTime Data { get; set; }

        /// <summary>
        ///Descrizione del lavoro svolto
        ///</summary>
        public String Descrizione { get; set; }

        /// <summary>
        ///Chiave primaria univoca per tabella spese soggette ad iva agevolata
        ///</summary>
        public Int64 Id { get; set; }

        /// <summary>
        ///Importo IVA pagata
        ///</summary>
        public Double ImportoIvaPagata { get; set; }

        /// <summary>
        ///Progressivo legato alla spesa
        ///</summary>
        public Int64 Progressivo { get; set; }

        /// <summary>
        ///Tipo spesa agevolata;'AE;detrazione spese su acquisto frigoriferi ad alta efficienza ai fini delle detrazioni al 55%'
        ///RE;recupero patrimonio edilizio ai fini delle detrazioni al 36%'
        ///</summary>
        public String Tipo { get; set; }

        /// <summary>
        ///tipo gestione Elaborazione di riferimento
        ///</summary>
        public String TipoGestione { get; set; }


    }

}
