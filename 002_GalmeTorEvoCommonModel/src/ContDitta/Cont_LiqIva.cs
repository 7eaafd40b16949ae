using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_LiqIva" table
    /// </summary>
    [Evo.Core.Data.Attributes.Table("Cont_LiqIva")]
    public class Cont_LiqIva
    {
        /// <summary>
        /// Anno -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// ARegistro -> access all<br />
        /// sql type: 'Varchar(1)' c# type: 'System.String'
        /// </summary>
        public string ARegistro
        {
            get;
            set;
        }

        /// <summary>
        /// CodAtt -> access all<br />
        /// sql type: 'Varchar(1)' c# type: 'System.String'
        /// </summary>
        public string CodAtt
        {
            get;
            set;
        }

        /// <summary>
        /// CodTrib -> access all<br />
        /// sql type: 'Varchar(11)' c# type: 'System.String'
        /// </summary>
        public string CodTrib
        {
            get;
            set;
        }

        /// <summary>
        /// ContTerzi_Debito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double ContTerzi_Debito
        {
            get;
            set;
        }

        /// <summary>
        /// Credito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Credito
        {
            get;
            set;
        }

        /// <summary>
        /// CreditoDaUtilInComp -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double CreditoDaUtilInComp
        {
            get;
            set;
        }

        /// <summary>
        /// CreditoRichiestoARimborso -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double CreditoRichiestoARimborso
        {
            get;
            set;
        }

        /// <summary>
        /// Data -> access all<br />
        /// sql type: 'DateTime' c# type: 'System.DateTime'
        /// </summary>
        public DateTime Data
        {
            get;
            set;
        }

        /// <summary>
        /// DataOra -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string DataOra
        {
            get;
            set;
        }

        /// <summary>
        /// DataPagamento -> access all<br />
        /// sql type: 'DateTime' c# type: 'System.DateTime'
        /// </summary>
        public DateTime DataPagamento
        {
            get;
            set;
        }

        /// <summary>
        /// DataVersamento -> access all<br />
        /// sql type: 'DateTime' c# type: 'System.DateTime'
        /// </summary>
        public DateTime DataVersamento
        {
            get;
            set;
        }

        /// <summary>
        /// Debito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Debito
        {
            get;
            set;
        }

        /// <summary>
        /// DebitoIvaSplitPaymentScissionePag -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double DebitoIvaSplitPaymentScissionePag
        {
            get;
            set;
        }

        /// <summary>
        /// IdCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int IdCont
        {
            get;
            set;
        }

        /// <summary>
        /// IntPass -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double IntPass
        {
            get;
            set;
        }

        /// <summary>
        /// InviaAdF24 -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool InviaAdF24
        {
            get;
            set;
        }

        /// <summary>
        /// IvaAcqNonDetraibile -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double IvaAcqNonDetraibile
        {
            get;
            set;
        }

        /// <summary>
        /// LiqInt -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double LiqInt
        {
            get;
            set;
        }

        /// <summary>
        /// Liquidata -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Liquidata
        {
            get;
            set;
        }

        /// <summary>
        /// Mese -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Mese
        {
            get;
            set;
        }

        /// <summary>
        /// Mese_Liq -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Mese_Liq
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoAcconto -> access all<br />
        /// sql type: 'Varchar(20)' c# type: 'System.String'
        /// </summary>
        public string MetodoAcconto
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoOperEffett_Credito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoOperEffett_Credito
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoOperEffett_Debito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoOperEffett_Debito
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoPrev_Credito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoPrev_Credito
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoPrev_Debito -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoPrev_Debito
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVar6010 -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVar6010
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVar6011 -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVar6011
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVar6012 -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVar6012
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVar6013 -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVar6013
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVarAcconto -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVarAcconto
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_DettVarSaldo -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_DettVarSaldo
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_VarAcconto -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_VarAcconto
        {
            get;
            set;
        }

        /// <summary>
        /// MetodoStorico_VarSaldo -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double MetodoStorico_VarSaldo
        {
            get;
            set;
        }

        /// <summary>
        /// Note -> access all<br />
        /// sql type: 'Varchar(255)' c# type: 'System.String'
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// Note_Codice -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Note_Codice
        {
            get;
            set;
        }

        /// <summary>
        /// Note_Data -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Note_Data
        {
            get;
            set;
        }

        /// <summary>
        /// Note_Descr -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string Note_Descr
        {
            get;
            set;
        }

        /// <summary>
        /// Note_Descr2 -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string Note_Descr2
        {
            get;
            set;
        }

        /// <summary>
        /// NPagStamp -> access all<br />
        /// sql type: 'SmallInt' c# type: 'System.Int16'
        /// </summary>
        public short NPagStamp
        {
            get;
            set;
        }

        /// <summary>
        /// NPagStampEffettiva -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int NPagStampEffettiva
        {
            get;
            set;
        }

        /// <summary>
        /// NumRegIva -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int NumRegIva
        {
            get;
            set;
        }

        /// <summary>
        /// Pagare -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Pagare
        {
            get;
            set;
        }

        /// <summary>
        /// Prova -> access all<br />
        /// sql type: 'Varchar(255)' c# type: 'System.String'
        /// </summary>
        public string Prova
        {
            get;
            set;
        }

        /// <summary>
        /// RegimeCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int RegimeCont
        {
            get;
            set;
        }

        /// <summary>
        /// TipoCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int TipoCont
        {
            get;
            set;
        }

        /// <summary>
        /// TotaleIvaVentilata -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double TotaleIvaVentilata
        {
            get;
            set;
        }

        /// <summary>
        /// TotaleVersamento -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double TotaleVersamento
        {
            get;
            set;
        }

        /// <summary>
        /// UserName -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Utilizzata -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Utilizzata
        {
            get;
            set;
        }

        /// <summary>
        /// UtilizzoAnnuale -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double UtilizzoAnnuale
        {
            get;
            set;
        }

        /// <summary>
        /// Variazioni -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Variazioni
        {
            get;
            set;
        }

        /// <summary>
        /// VarManuale -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double VarManuale
        {
            get;
            set;
        }

        /// <summary>
        /// CompensazioneImpostaMeseTrimestre -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int CompensazioneImpostaMeseTrimestre
        {
            get;
            set;
        }

        /// <summary>
        /// Parameterless constructor for the data layer. The shown mappings define no key or delete
        /// set for this table, so DefaultMappings lists every column, Anno and IdCont included, as
        /// writable.
        /// </summary>
        public Cont_LiqIva()
        {

        }

		/// <summary>
        /// Default mapping: all, except those marked with AccessType.Disabled, or AccessType.ReadOnly.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true),
            new PropertyColumnMapping("ARegistro", "ARegistro", typeof(System.String), true),
            new PropertyColumnMapping("CodAtt", "CodAtt", typeof(System.String), true),
            new PropertyColumnMapping("CodTrib", "CodTrib", typeof(System.String), true),
            new PropertyColumnMapping("ContTerzi_Debito", "ContTerzi_Debito", typeof(System.Double), true),
            new PropertyColumnMapping("Credito", "Credito", typeof(System.Double), true),
            new PropertyColumnMapping("CreditoDaUtilInComp", "CreditoDaUtilInComp", typeof(System.Double), true),
            new PropertyColumnMapping("CreditoRichiestoARimborso", "CreditoRichiestoARimborso", typeof(System.Double), true),
            new PropertyColumnMapping("Data", "Data", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataOra", "DataOra", typeof(System.String), true),
            new PropertyColumnMapping("DataPagamento", "DataPagamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataVersamento", "DataVersamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("Debito", "Debito", typeof(System.Double), true),
            new PropertyColumnMapping("DebitoIvaSplitPaymentScissionePag", "DebitoIvaSplitPaymentScissionePag", typeof(System.Double), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("IntPass", "IntPass", typeof(System.Double), true),
            new PropertyColumnMapping("InviaAdF24", "InviaAdF24", typeof(System.Boolean), true),
            new PropertyColumnMapping("IvaAcqNonDetraibile", "IvaAcqNonDetraibile", typeof(System.Double), true),
            new PropertyColumnMapping("LiqInt", "LiqInt", typeof(System.Double), true),
            new PropertyColumnMapping("Liquidata", "Liquidata", typeof(System.Double), true),
            new PropertyColumnMapping("Mese", "Mese", typeof(System.Int32), true),
            new PropertyColumnMapping("Mese_Liq", "Mese_Liq", typeof(System.Int32), true),
            new PropertyColumnMapping("MetodoAcconto", "MetodoAcconto", typeof(System.String), true),
            new PropertyColumnMapping("MetodoOperEffett_Credito", "MetodoOperEffett_Credito", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoOperEffett_Debito", "MetodoOperEffett_Debito", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoPrev_Credito", "MetodoPrev_Credito", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoPrev_Debito", "MetodoPrev_Debito", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVar6010", "MetodoStorico_DettVar6010", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVar6011", "MetodoStorico_DettVar6011", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVar6012", "MetodoStorico_DettVar6012", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVar6013", "MetodoStorico_DettVar6013", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVarAcconto", "MetodoStorico_DettVarAcconto", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_DettVarSaldo", "MetodoStorico_DettVarSaldo", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_VarAcconto", "MetodoStorico_VarAcconto", typeof(System.Double), true),
            new PropertyColumnMapping("MetodoStorico_VarSaldo", "MetodoStorico_VarSaldo", typeof(System.Double), true),
            new PropertyColumnMapping("Note", "Note", typeof(System.String), true),
            new PropertyColumnMapping("Note_Codice", "Note_Codice", typeof(System.String), true),
            new PropertyColumnMapping("Note_Data", "Note_Data", typeof(System.String), true),
            new PropertyColumnMapping("Note_Descr", "Note_Descr", typeof(System.String), true),
            new PropertyColumnMapping("Note_Descr2", "Note_Descr2", typeof(System.String), true),
            new PropertyColumnMapping("NPagStamp", "NPagStamp", typeof(System.Int16), true),
            new PropertyColumnMapping("NPagStampEffettiva", "NPagStampEffettiva", typeof(System.Int32), true),
            new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof(System.Int32), true),
            new PropertyColumnMapping("Pagare", "Pagare", typeof(System.Double), true),
            new PropertyColumnMapping("Prova", "Prova", typeof(System.String), true),
            new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(System.Int32), true),
            new PropertyColumnMapping("TipoCont", "TipoCont", typeof(System.Int32), true),
            new PropertyColumnMapping("TotaleIvaVentilata", "TotaleIvaVentilata", typeof(System.Double), true),
            new PropertyColumnMapping("TotaleVersamento", "TotaleVersamento", typeof(System.Double), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(System.String), true),
            new PropertyColumnMapping("Utilizzata", "Utilizzata", typeof(System.Double), true),
            new PropertyColumnMapping("UtilizzoAnnuale", "UtilizzoAnnuale", typeof(System.Double), true),
            new PropertyColumnMapping("Variazioni", "Variazioni", typeof(System.Double), true),
            new PropertyColumnMapping("VarManuale", "VarManuale", typeof(System.Double), true),
            new PropertyColumnMapping("CompensazioneImpostaMeseTrimestre", "CompensazioneImpostaMeseTrimestre", typeof(System.Int32), true)
        };
    }
}
