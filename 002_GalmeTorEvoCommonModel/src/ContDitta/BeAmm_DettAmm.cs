/*
 * Describes one row of the Amm_DettAmm table and several column subsets over it, each held in a
 * static readonly array shared by every instance. DefaultMappings covers every property.
 * DeleteMappings and MappingsWhereNumOrdIdContAnnoCivFiscTipo both name the five columns NumOrd,
 * IdCont, Anno, Civ_Fisc and Tipo. MappingsSetDatiSuperAmmTo and MappingsSetDatiIperAmmTo each
 * pick six of the double columns, split by the Super or Iper prefix.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Unlike BeAmm_DetrLimitate, no property here carries the PrimaryKey attribute, and only
    /// AmmNonDed_ContSCH has a DBPropertyAttribute.
    /// </summary>
    [DBObjectAttribute(Schema = "", TableName = "Amm_DettAmm")]
    public class BeAmm_DettAmm
    {
        public decimal AmmAccelerato { get; set; }

        public decimal AmmAnticipato { get; set; }

        public decimal AmmDetraibile { get; set; }

        public decimal AmmNonDed { get; set; }

        /// <summary>
        /// This is the only float property and the only one with an explicit SqlType. Real matches
        /// the 32-bit float, and DefaultMappings also lists it as typeof(float), so keep the type,
        /// the attribute and the mapping in step when changing it.
        /// </summary>
        [DBPropertyAttribute("SqlType", Value = "Real")]
        public float AmmNonDed_ContSCH { get; set; }

        public decimal AmmNormale { get; set; }

        public decimal AmmNormaleCivile { get; set; }

        public bool AmmUnicoAnniPrec { get; set; }

        /// <summary>
        /// Anno, IdCont, NumOrd, Civ_Fisc and Tipo are the five properties repeated in
        /// DeleteMappings and MappingsWhereNumOrdIdContAnnoCivFiscTipo. Renaming or retyping any of
        /// them means editing three arrays, not one.
        /// </summary>
        public int Anno { get; set; }

        public string Civ_Fisc { get; set; }

        public string CodAtt { get; set; }

        public string ContoAmmortamento { get; set; }

        public string ContoImmobilizzazione { get; set; }

        public bool Forz { get; set; }

        public int GiorniDisponibilita { get; set; }

        /// <summary>
        /// Id is a plain int here, with no key or SqlType attribute, and it appears only in
        /// DefaultMappings.
        /// </summary>
        public int Id { get; set; }

        public int IdCont { get; set; }

        public bool Importata { get; set; }

        public int MancDispGiust { get; set; }

        public int MancDispNONGiust { get; set; }

        public int NumOrd { get; set; }

        public decimal PercAccel { get; set; }

        public decimal PercAntic { get; set; }

        public decimal PercNorm { get; set; }

        public decimal PercNormCivile { get; set; }

        public decimal PercStandard { get; set; }

        public int Progr { get; set; }

        /// <summary>
        /// Progr1 is decimal while Progr and Progressivo are int. DefaultMappings repeats each of
        /// these types, so a type change has to be made in both places.
        /// </summary>
        public decimal Progr1 { get; set; }

        public int Progressivo { get; set; }

        public bool Provvisoria { get; set; }

        public string Situazione { get; set; }

        /// <summary>
        /// The twelve double properties form six pairs, one QuotaSuperAmmToDaDedur and one
        /// TotQuotaSuperAmmToFisc for each prefix: SuperAmm, IperAmm and their Dal2018 and Dal2019
        /// variants. Being double rather than decimal, their values follow binary floating-point
        /// rounding; for example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        public double SuperAmm_QuotaSuperAmmToDaDedur { get; set; }

        public double SuperAmm_TotQuotaSuperAmmToFisc { get; set; }

        public double IperAmm_QuotaSuperAmmToDaDedur { get; set; }

        public double IperAmm_TotQuotaSuperAmmToFisc { get; set; }

        public double SuperAmmDal2018_QuotaSuperAmmToDaDedur { get; set; }

        public double SuperAmmDal2018_TotQuotaSuperAmmToFisc { get; set; }

        public double IperAmmDal2018_QuotaSuperAmmToDaDedur { get; set; }

        public double IperAmmDal2018_TotQuotaSuperAmmToFisc { get; set; }

        public double SuperAmmDal2019_QuotaSuperAmmToDaDedur { get; set; }

        public double SuperAmmDal2019_TotQuotaSuperAmmToFisc { get; set; }

        public double IperAmmDal2019_QuotaSuperAmmToDaDedur { get; set; }

        public double IperAmmDal2019_TotQuotaSuperAmmToFisc { get; set; }

        public string Tipo { get; set; }

        /// <summary>
        /// Lists all 44 properties, each with column name equal to property name and the same CLR
        /// type as its declaration. The entries are alphabetical up to Situazione, then come the
        /// double pairs, then Tipo. Because the names are strings, a renamed property keeps its old
        /// entry until it is edited by hand.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]{ 
          new PropertyColumnMapping("AmmAccelerato", "AmmAccelerato", typeof(decimal), true), 
          new PropertyColumnMapping("AmmAnticipato", "AmmAnticipato", typeof(decimal), true), 
          new PropertyColumnMapping("AmmDetraibile", "AmmDetraibile", typeof(decimal), true), 
          new PropertyColumnMapping("AmmNonDed", "AmmNonDed", typeof(decimal), true), 
          new PropertyColumnMapping("AmmNonDed_ContSCH", "AmmNonDed_ContSCH", typeof(float), true), 
          new PropertyColumnMapping("AmmNormale", "AmmNormale", typeof(decimal), true), 
          new PropertyColumnMapping("AmmNormaleCivile", "AmmNormaleCivile", typeof(decimal), true), 
          new PropertyColumnMapping("AmmUnicoAnniPrec", "AmmUnicoAnniPrec", typeof(bool), true), 
          new PropertyColumnMapping("Anno", "Anno", typeof(int), true), 
          new PropertyColumnMapping("Civ_Fisc", "Civ_Fisc", typeof(string), true), 
          new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string), true), 
          new PropertyColumnMapping("ContoAmmortamento", "ContoAmmortamento", typeof(string), true), 
          new PropertyColumnMapping("ContoImmobilizzazione", "ContoImmobilizzazione", typeof(string), true), 
          new PropertyColumnMapping("Forz", "Forz", typeof(bool), true), 
          new PropertyColumnMapping("GiorniDisponibilita", "GiorniDisponibilita", typeof(int), true), 
          new PropertyColumnMapping("Id", "Id", typeof(int), true), 
          new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true), 
          new PropertyColumnMapping("Importata", "Importata", typeof(bool), true), 
          new PropertyColumnMapping("MancDispGiust", "MancDispGiust", typeof(int), true), 
          new PropertyColumnMapping("MancDispNONGiust", "MancDispNONGiust", typeof(int), true), 
          new PropertyColumnMapping("NumOrd", "NumOrd", typeof(int), true), 
          new PropertyColumnMapping("PercAccel", "PercAccel", typeof(decimal), true), 
          new PropertyColumnMapping("PercAntic", "PercAntic", typeof(decimal), true), 
          new PropertyColumnMapping("PercNorm", "PercNorm", typeof(decimal), true), 
          new PropertyColumnMapping("PercNormCivile", "PercNormCivile", typeof(decimal), true), 
          new PropertyColumnMapping("PercStandard", "PercStandard", typeof(decimal), true), 
          new PropertyColumnMapping("Progr", "Progr", typeof(int), true), 
          new PropertyColumnMapping("Progr1", "Progr1", typeof(decimal), true), 
          new PropertyColumnMapping("Progressivo", "Progressivo", typeof(int), true), 
          new PropertyColumnMapping("Provvisoria", "Provvisoria", typeof(bool), true), 
          new PropertyColumnMapping("Situazione", "Situazione", typeof(string), true), 
          new PropertyColumnMapping("SuperAmm_QuotaSuperAmmToDaDedur", "SuperAmm_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmm_TotQuotaSuperAmmToFisc", "SuperAmm_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("IperAmm_QuotaSuperAmmToDaDedur", "IperAmm_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmm_TotQuotaSuperAmmToFisc", "IperAmm_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2018_QuotaSuperAmmToDaDedur", "SuperAmmDal2018_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2018_TotQuotaSuperAmmToFisc", "SuperAmmDal2018_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2018_QuotaSuperAmmToDaDedur", "IperAmmDal2018_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2018_TotQuotaSuperAmmToFisc", "IperAmmDal2018_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2019_QuotaSuperAmmToDaDedur", "SuperAmmDal2019_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2019_TotQuotaSuperAmmToFisc", "SuperAmmDal2019_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2019_QuotaSuperAmmToDaDedur", "IperAmmDal2019_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2019_TotQuotaSuperAmmToFisc", "IperAmmDal2019_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true), };
        
        
        
        
        
        /// <summary>
        /// Names NumOrd, IdCont, Anno, Civ_Fisc and Tipo. Only IdCont has true as its last
        /// argument, whereas every entry in DefaultMappings passes true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]{ 
          new PropertyColumnMapping("NumOrd", "NumOrd", typeof(Int64), false), 
          new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true), 
          new PropertyColumnMapping("Anno", "Anno", typeof(int), false), 
          new PropertyColumnMapping("Civ_Fisc", "Civ_Fisc", typeof(string), false), 
          new PropertyColumnMapping("Tipo", "Tipo", typeof(string), false), };
        
        
        
        
        
        /// <summary>
        /// Holds the same five entries as DeleteMappings, in the same order and with the same types
        /// and flags. It is a separate array, so editing one leaves the other unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereNumOrdIdContAnnoCivFiscTipo = new PropertyColumnMapping[]{ 
          new PropertyColumnMapping("NumOrd", "NumOrd", typeof(Int64), false), 
          new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true), 
          new PropertyColumnMapping("Anno", "Anno", typeof(int), false), 
          new PropertyColumnMapping("Civ_Fisc", "Civ_Fisc", typeof(string), false), 
          new PropertyColumnMapping("Tipo", "Tipo", typeof(string), false), };
        
        
        /// <summary>
        /// Covers the six Super-prefixed double columns (SuperAmm, SuperAmmDal2018,
        /// SuperAmmDal2019) and none of the Iper ones. In the first pair the Tot column comes
        /// before the Quota column, the reverse of the other two pairs here and of the order in
        /// DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDatiSuperAmmTo = new PropertyColumnMapping[]{
          new PropertyColumnMapping("SuperAmm_TotQuotaSuperAmmToFisc", "SuperAmm_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("SuperAmm_QuotaSuperAmmToDaDedur", "SuperAmm_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2018_QuotaSuperAmmToDaDedur", "SuperAmmDal2018_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2018_TotQuotaSuperAmmToFisc", "SuperAmmDal2018_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2019_QuotaSuperAmmToDaDedur", "SuperAmmDal2019_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("SuperAmmDal2019_TotQuotaSuperAmmToFisc", "SuperAmmDal2019_TotQuotaSuperAmmToFisc", typeof(double), true)};

        /// <summary>
        /// Mirrors MappingsSetDatiSuperAmmTo for the IperAmm, IperAmmDal2018 and IperAmmDal2019
        /// columns, with Quota before Tot in every pair. The two arrays share no column, so
        /// together they cover all twelve double properties and nothing else.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDatiIperAmmTo = new PropertyColumnMapping[]{new PropertyColumnMapping("IperAmm_QuotaSuperAmmToDaDedur", "IperAmm_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmm_TotQuotaSuperAmmToFisc", "IperAmm_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2018_QuotaSuperAmmToDaDedur", "IperAmmDal2018_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2018_TotQuotaSuperAmmToFisc", "IperAmmDal2018_TotQuotaSuperAmmToFisc", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2019_QuotaSuperAmmToDaDedur", "IperAmmDal2019_QuotaSuperAmmToDaDedur", typeof(double), true), 
          new PropertyColumnMapping("IperAmmDal2019_TotQuotaSuperAmmToFisc", "IperAmmDal2019_TotQuotaSuperAmmToFisc", typeof(double), true)}; 
        
    }
}
