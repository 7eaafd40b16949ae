/*
 * Holds a flat record, Attestazione_SP, made of 124 auto-implemented properties of type Double,
 * String, Int32 or Boolean, plus a static table, DefaultMappings, with one PropertyColumnMapping
 * per property. The class has no logic of its own. Values are only stored and read back through
 * plain getters and setters, and nothing checks a field or derives one field from another. The
 * table and the property declarations are kept in the same order under identical names, so a
 * change to one must be repeated in the other.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;

using GalmeTor.Evo.Core.Data.Mapping;
using System.Dynamic;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// A settable container. The public parameterless constructor and public setters let any caller
    /// create an empty instance and fill it one field at a time. No property is read-only, computed
    /// or validated, so any combination of values, including contradictory ones, can be stored.
    /// </summary>
    public class Attestazione_SP
    {
        /// <summary>
        /// Each entry passes the same text as first and second argument, then the declared type of
        /// the matching property, then true. Entries follow the property declarations one for one,
        /// so entry k describes the k-th property below: index 0 is AbruzzoSocieta and index 23 is
        /// Id. The names are string literals, not nameof expressions, so renaming or retyping a
        /// property leaves this table unchanged, and both places must be edited together. Static
        /// readonly fixes only the array reference; all instances share this one array, and its
        /// elements can still be overwritten by any code.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
  new PropertyColumnMapping("AbruzzoSocieta", "AbruzzoSocieta", typeof(Double), true), 
  new PropertyColumnMapping("ACESocieta", "ACESocieta", typeof(Double), true), 
  new PropertyColumnMapping("ACEUtilizzato", "ACEUtilizzato", typeof(Double), true), 
  new PropertyColumnMapping("CapResSocio", "CapResSocio", typeof(String), true), 
  new PropertyColumnMapping("CodFiscControll11", "CodFiscControll11", typeof(String), true), 
  new PropertyColumnMapping("CodFiscControll12", "CodFiscControll12", typeof(String), true), 
  new PropertyColumnMapping("CodFiscControll13", "CodFiscControll13", typeof(String), true), 
  new PropertyColumnMapping("CodFiscControll14", "CodFiscControll14", typeof(String), true), 
  new PropertyColumnMapping("CodFiscImpEstPart21", "CodFiscImpEstPart21", typeof(String), true), 
  new PropertyColumnMapping("CodFiscImpEstPart22", "CodFiscImpEstPart22", typeof(String), true), 
  new PropertyColumnMapping("CodFiscSocio", "CodFiscSocio", typeof(String), true), 
  new PropertyColumnMapping("ComuneNascSocio", "ComuneNascSocio", typeof(String), true), 
  new PropertyColumnMapping("ComuneResSocio", "ComuneResSocio", typeof(String), true), 
  new PropertyColumnMapping("CredImpoNonUsufr", "CredImpoNonUsufr", typeof(Double), true), 
  new PropertyColumnMapping("CreditiImpostaSocieta", "CreditiImpostaSocieta", typeof(Double), true), 
  new PropertyColumnMapping("Credito", "Credito", typeof(String), true), 
  new PropertyColumnMapping("CreditoArtBonus", "CreditoArtBonus", typeof(Double), true), 
  new PropertyColumnMapping("DataNascSocio", "DataNascSocio", typeof(String), true), 
  new PropertyColumnMapping("DenomImpEstPart21", "DenomImpEstPart21", typeof(String), true), 
  new PropertyColumnMapping("DenomImpEstPart22", "DenomImpEstPart22", typeof(String), true), 
  new PropertyColumnMapping("DiCuiIllimSocieta", "DiCuiIllimSocieta", typeof(Double), true), 
  new PropertyColumnMapping("Fabb_ReddImponibile", "Fabb_ReddImponibile", typeof(Double), true), 
  new PropertyColumnMapping("Fabb_ReddNonImponibile", "Fabb_ReddNonImponibile", typeof(Double), true), 
  new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
  new PropertyColumnMapping("IdDitta", "IdDitta", typeof(String), true), 
  new PropertyColumnMapping("IdSocio", "IdSocio", typeof(String), true), 
  new PropertyColumnMapping("Importato", "Importato", typeof(Boolean), true), 
  new PropertyColumnMapping("ImportoReddPerdSocieta", "ImportoReddPerdSocieta", typeof(Double), true), 
  new PropertyColumnMapping("ImpoSostituitive", "ImpoSostituitive", typeof(Double), true), 
  new PropertyColumnMapping("ImposteEsteroSocieta", "ImposteEsteroSocieta", typeof(Double), true), 
  new PropertyColumnMapping("ImpPagEst11", "ImpPagEst11", typeof(Double), true), 
  new PropertyColumnMapping("ImpPagEst12", "ImpPagEst12", typeof(Double), true), 
  new PropertyColumnMapping("ImpPagEst13", "ImpPagEst13", typeof(Double), true), 
  new PropertyColumnMapping("ImpPagEst14", "ImpPagEst14", typeof(Double), true), 
  new PropertyColumnMapping("ImpresaMinore", "ImpresaMinore", typeof(Boolean), true), 
  new PropertyColumnMapping("IndirResSocio", "IndirResSocio", typeof(String), true), 
  new PropertyColumnMapping("MaggiorRedditoFabbricati", "MaggiorRedditoFabbricati", typeof(Double), true), 
  new PropertyColumnMapping("MaggiorRedditoTerreni", "MaggiorRedditoTerreni", typeof(Double), true), 
  new PropertyColumnMapping("MaggiorRedditoTerreniAgrario", "MaggiorRedditoTerreniAgrario", typeof(Double), true), 
  new PropertyColumnMapping("Mesi", "Mesi", typeof(String), true), 
  new PropertyColumnMapping("NomeSocio", "NomeSocio", typeof(String), true), 
  new PropertyColumnMapping("Note", "Note", typeof(String), true), 
  new PropertyColumnMapping("OccPrev", "OccPrev", typeof(String), true), 
  new PropertyColumnMapping("Oneri20Societa", "Oneri20Societa", typeof(Double), true), 
  new PropertyColumnMapping("Oneri36Societa", "Oneri36Societa", typeof(Double), true), 
  new PropertyColumnMapping("Oneri50Societa", "Oneri50Societa", typeof(Double), true), 
  new PropertyColumnMapping("Oneri55Societa", "Oneri55Societa", typeof(Double), true), 
  new PropertyColumnMapping("OneriDedSocieta", "OneriDedSocieta", typeof(Double), true), 
  new PropertyColumnMapping("OneriDeduc", "OneriDeduc", typeof(Double), true), 
  new PropertyColumnMapping("OneriDetr15", "OneriDetr15", typeof(Double), true), 
  new PropertyColumnMapping("OneriDetr36", "OneriDetr36", typeof(Double), true), 
  new PropertyColumnMapping("OneriDetrSocieta", "OneriDetrSocieta", typeof(Double), true), 
  new PropertyColumnMapping("PerditaRipIllim", "PerditaRipIllim", typeof(Boolean), true), 
  new PropertyColumnMapping("PF_RegimeImpresa", "PF_RegimeImpresa", typeof(Int32), true), 
  new PropertyColumnMapping("ProvNascSocio", "ProvNascSocio", typeof(String), true), 
  new PropertyColumnMapping("ProvResSocio", "ProvResSocio", typeof(String), true), 
  new PropertyColumnMapping("QualificaDescr", "QualificaDescr", typeof(String), true), 
  new PropertyColumnMapping("QualificaSocio", "QualificaSocio", typeof(String), true), 
  new PropertyColumnMapping("QuotaACE", "QuotaACE", typeof(Double), true), 
  new PropertyColumnMapping("QuotaACEUtilizzato", "QuotaACEUtilizzato", typeof(Double), true), 
  new PropertyColumnMapping("QuotaAcqBeni", "QuotaAcqBeni", typeof(Double), true), 
  new PropertyColumnMapping("QuotaCredImp", "QuotaCredImp", typeof(Double), true), 
  new PropertyColumnMapping("QuotaCredImpAbruzzo", "QuotaCredImpAbruzzo", typeof(Double), true), 
  new PropertyColumnMapping("QuotaCreditoArtBonus", "QuotaCreditoArtBonus", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnno11", "QuotaImpAnno11", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnno12", "QuotaImpAnno12", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnno13", "QuotaImpAnno13", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnno14", "QuotaImpAnno14", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnnoPrec11", "QuotaImpAnnoPrec11", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnnoPrec12", "QuotaImpAnnoPrec12", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnnoPrec13", "QuotaImpAnnoPrec13", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpAnnoPrec14", "QuotaImpAnnoPrec14", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpPagEst", "QuotaImpPagEst", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpRicerc", "QuotaImpRicerc", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpUtDistr11", "QuotaImpUtDistr11", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpUtDistr12", "QuotaImpUtDistr12", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpUtDistr13", "QuotaImpUtDistr13", typeof(Double), true), 
  new PropertyColumnMapping("QuotaImpUtDistr14", "QuotaImpUtDistr14", typeof(Double), true), 
  new PropertyColumnMapping("QuotaIndenAgenz", "QuotaIndenAgenz", typeof(Double), true), 
  new PropertyColumnMapping("QuotaInvestimentiStartup", "QuotaInvestimentiStartup", typeof(Double), true), 
  new PropertyColumnMapping("QuotaMaggiorRedditoFabbricati", "QuotaMaggiorRedditoFabbricati", typeof(Double), true), 
  new PropertyColumnMapping("QuotaMaggiorRedditoTerreni", "QuotaMaggiorRedditoTerreni", typeof(Double), true), 
  new PropertyColumnMapping("QuotaMaggiorRedditoTerreniAgrario", "QuotaMaggiorRedditoTerreniAgrario", typeof(Double), true), 
  new PropertyColumnMapping("QuotaNoleggioBarche", "QuotaNoleggioBarche", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneri50", "QuotaOneri50", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneriDeduc", "QuotaOneriDeduc", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneriDetr15", "QuotaOneriDetr15", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneriDetr20", "QuotaOneriDetr20", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneriDetr36", "QuotaOneriDetr36", typeof(Double), true), 
  new PropertyColumnMapping("QuotaOneriDetr55", "QuotaOneriDetr55", typeof(Double), true), 
  new PropertyColumnMapping("QuotaPartec", "QuotaPartec", typeof(Double), true), 
  new PropertyColumnMapping("QuotaPlusvTrasfEstero", "QuotaPlusvTrasfEstero", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRed11", "QuotaRed11", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRed12", "QuotaRed12", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRed13", "QuotaRed13", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRed14", "QuotaRed14", typeof(Double), true), 
  new PropertyColumnMapping("QuotaReddTasSep", "QuotaReddTasSep", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRedMin", "QuotaRedMin", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRedPerd", "QuotaRedPerd", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRiservTrasf", "QuotaRiservTrasf", typeof(Double), true), 
  new PropertyColumnMapping("QuotaRitAcc", "QuotaRitAcc", typeof(Double), true), 
  new PropertyColumnMapping("QuotaStartUp", "QuotaStartUp", typeof(Double), true), 
  new PropertyColumnMapping("QuotaZFU", "QuotaZFU", typeof(Double), true), 
  new PropertyColumnMapping("RagSocSocio", "RagSocSocio", typeof(String), true), 
  new PropertyColumnMapping("Reddito11", "Reddito11", typeof(Double), true), 
  new PropertyColumnMapping("Reddito12", "Reddito12", typeof(Double), true), 
  new PropertyColumnMapping("Reddito13", "Reddito13", typeof(Double), true), 
  new PropertyColumnMapping("Reddito14", "Reddito14", typeof(Double), true), 
  new PropertyColumnMapping("RedditoDominicale", "RedditoDominicale", typeof(Double), true), 
  new PropertyColumnMapping("RedditoFabbricati", "RedditoFabbricati", typeof(Double), true), 
  new PropertyColumnMapping("ReddMinimoSocieta", "ReddMinimoSocieta", typeof(Double), true), 
  new PropertyColumnMapping("ReddPerdSocieta", "ReddPerdSocieta", typeof(Double), true), 
  new PropertyColumnMapping("ReddTasSepSocieta", "ReddTasSepSocieta", typeof(Double), true), 
  new PropertyColumnMapping("RiserveAnteTrasfSocieta", "RiserveAnteTrasfSocieta", typeof(Double), true), 
  new PropertyColumnMapping("RitAccSocieta", "RitAccSocieta", typeof(Double), true), 
  new PropertyColumnMapping("RitenRiattrib", "RitenRiattrib", typeof(Double), true), 
  new PropertyColumnMapping("SessoSocio", "SessoSocio", typeof(String), true), 
  new PropertyColumnMapping("SessoSocioMF", "SessoSocioMF", typeof(String), true), 
  new PropertyColumnMapping("SocietaArtigiana", "SocietaArtigiana", typeof(Boolean), true), 
  new PropertyColumnMapping("SoggImpEstPart21", "SoggImpEstPart21", typeof(Boolean), true), 
  new PropertyColumnMapping("SoggImpEstPart22", "SoggImpEstPart22", typeof(Boolean), true), 
  new PropertyColumnMapping("Terr_ReddAgr", "Terr_ReddAgr", typeof(Double), true), 
  new PropertyColumnMapping("Terr_ReddDomImponibile", "Terr_ReddDomImponibile", typeof(Double), true), 
  new PropertyColumnMapping("Terr_ReddDomNonImponibile", "Terr_ReddDomNonImponibile", typeof(Double), true)
        };

        /// <summary>
        /// Assigns nothing. A new instance therefore has every String property null, every Double
        /// 0.0, both Int32 properties 0 and every Boolean false. Code reading a fresh or partly
        /// filled instance must accept null text and zeros, and it cannot tell a stored 0 from a
        /// value never set.
        /// </summary>
        public Attestazione_SP()
        {
        }



        /// <summary>
        /// Double values use binary floating point. A figure such as 0.1 is not held exactly, and
        /// adding several of these fields can differ from decimal arithmetic in the last digits, so
        /// comparisons for equality after arithmetic need a tolerance.
        /// </summary>
        public Double AbruzzoSocieta { get; set; }
        public Double ACESocieta { get; set; }
        public Double ACEUtilizzato { get; set; }
        /// <summary>
        /// String properties accept any text, including null, empty or overlong values. No length,
        /// pattern or character check is applied here.
        /// </summary>
        public String CapResSocio { get; set; }
        /// <summary>
        /// CodFiscControll11 to CodFiscControll14 share the suffixes 11 to 14 with ImpPagEst,
        /// QuotaImpAnno, QuotaImpAnnoPrec, QuotaImpUtDistr, QuotaRed and Reddito. Nothing here
        /// links the groups, so code handling suffix 13 of one group must pick suffix 13 of the
        /// others itself. A fifth slot would need a new property and mapping entry in each group.
        /// </summary>
        public String CodFiscControll11 { get; set; }
        public String CodFiscControll12 { get; set; }
        public String CodFiscControll13 { get; set; }
        public String CodFiscControll14 { get; set; }
        /// <summary>
        /// The suffixes 21 and 22 recur in DenomImpEstPart and SoggImpEstPart. As with the 11 to 14
        /// groups, only the matching suffix ties these fields together; setting one does not touch
        /// its siblings.
        /// </summary>
        public String CodFiscImpEstPart21 { get; set; }
        public String CodFiscImpEstPart22 { get; set; }
        public String CodFiscSocio { get; set; }
        public String ComuneNascSocio { get; set; }
        public String ComuneResSocio { get; set; }
        public Double CredImpoNonUsufr { get; set; }
        public Double CreditiImpostaSocieta { get; set; }
        /// <summary>
        /// Credito is a String, unlike the Double fields around it. It is kept as text with no
        /// numeric conversion, and arithmetic on it needs parsing first.
        /// </summary>
        public String Credito { get; set; }
        public Double CreditoArtBonus { get; set; }
        /// <summary>
        /// DataNascSocio is text, not a DateTime, so any string is accepted, including empty or
        /// malformed ones. Sorting or comparing two instances on this field compares characters,
        /// not calendar order.
        /// </summary>
        public String DataNascSocio { get; set; }
        public String DenomImpEstPart21 { get; set; }
        public String DenomImpEstPart22 { get; set; }
        public Double DiCuiIllimSocieta { get; set; }
        public Double Fabb_ReddImponibile { get; set; }
        public Double Fabb_ReddNonImponibile { get; set; }
        /// <summary>
        /// Id is an Int32 that starts at 0 and is only ever set by callers. Nothing in this class
        /// generates, checks or protects its uniqueness.
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// IdDitta and IdSocio are Strings while Id is Int32, so comparing or joining them with Id
        /// needs an explicit conversion.
        /// </summary>
        public String IdDitta { get; set; }
        public String IdSocio { get; set; }
        /// <summary>
        /// Importato defaults to false on construction, so only a caller that sets it makes it
        /// true.
        /// </summary>
        public Boolean Importato { get; set; }
        public Double ImportoReddPerdSocieta { get; set; }
        public Double ImpoSostituitive { get; set; }
        public Double ImposteEsteroSocieta { get; set; }
        public Double ImpPagEst11 { get; set; }
        public Double ImpPagEst12 { get; set; }
        public Double ImpPagEst13 { get; set; }
        public Double ImpPagEst14 { get; set; }
        public Boolean ImpresaMinore { get; set; }
        public String IndirResSocio { get; set; }
        public Double MaggiorRedditoFabbricati { get; set; }
        public Double MaggiorRedditoTerreni { get; set; }
        public Double MaggiorRedditoTerreniAgrario { get; set; }
        /// <summary>
        /// Mesi is stored as text even though other counters in the class are numeric. Any range
        /// check or arithmetic on it needs parsing first.
        /// </summary>
        public String Mesi { get; set; }
        public String NomeSocio { get; set; }
        public String Note { get; set; }
        public String OccPrev { get; set; }
        public Double Oneri20Societa { get; set; }
        public Double Oneri36Societa { get; set; }
        public Double Oneri50Societa { get; set; }
        public Double Oneri55Societa { get; set; }
        public Double OneriDedSocieta { get; set; }
        public Double OneriDeduc { get; set; }
        public Double OneriDetr15 { get; set; }
        public Double OneriDetr36 { get; set; }
        public Double OneriDetrSocieta { get; set; }
        public Boolean PerditaRipIllim { get; set; }
        /// <summary>
        /// PF_RegimeImpresa accepts any Int32. No enum or range check limits which numbers can be
        /// stored, and it defaults to 0.
        /// </summary>
        public Int32 PF_RegimeImpresa { get; set; }
        public String ProvNascSocio { get; set; }
        public String ProvResSocio { get; set; }
        public String QualificaDescr { get; set; }
        public String QualificaSocio { get; set; }
        /// <summary>
        /// Each Quota property is stored apart from the similarly named field without the prefix,
        /// for example QuotaACE beside ACESocieta. Setting one never recomputes the other, so code
        /// that changes a base figure must update any related Quota value itself.
        /// </summary>
        public Double QuotaACE { get; set; }
        public Double QuotaACEUtilizzato { get; set; }
        public Double QuotaAcqBeni { get; set; }
        public Double QuotaCredImp { get; set; }
        public Double QuotaCredImpAbruzzo { get; set; }
        public Double QuotaCreditoArtBonus { get; set; }
        public Double QuotaImpAnno11 { get; set; }
        public Double QuotaImpAnno12 { get; set; }
        public Double QuotaImpAnno13 { get; set; }
        public Double QuotaImpAnno14 { get; set; }
        public Double QuotaImpAnnoPrec11 { get; set; }
        public Double QuotaImpAnnoPrec12 { get; set; }
        public Double QuotaImpAnnoPrec13 { get; set; }
        public Double QuotaImpAnnoPrec14 { get; set; }
        public Double QuotaImpPagEst { get; set; }
        public Double QuotaImpRicerc { get; set; }
        public Double QuotaImpUtDistr11 { get; set; }
        public Double QuotaImpUtDistr12 { get; set; }
        public Double QuotaImpUtDistr13 { get; set; }
        public Double QuotaImpUtDistr14 { get; set; }
        public Double QuotaIndenAgenz { get; set; }
        public Double QuotaInvestimentiStartup { get; set; }
        public Double QuotaMaggiorRedditoFabbricati { get; set; }
        public Double QuotaMaggiorRedditoTerreni { get; set; }
        public Double QuotaMaggiorRedditoTerreniAgrario { get; set; }
        public Double QuotaNoleggioBarche { get; set; }
        public Double QuotaOneri50 { get; set; }
        public Double QuotaOneriDeduc { get; set; }
        public Double QuotaOneriDetr15 { get; set; }
        public Double QuotaOneriDetr20 { get; set; }
        public Double QuotaOneriDetr36 { get; set; }
        public Double QuotaOneriDetr55 { get; set; }
        public Double QuotaPartec { get; set; }
        public Double QuotaPlusvTrasfEstero { get; set; }
        public Double QuotaRed11 { get; set; }
        public Double QuotaRed12 { get; set; }
        public Double QuotaRed13 { get; set; }
        public Double QuotaRed14 { get; set; }
        public Double QuotaReddTasSep { get; set; }
        public Double QuotaRedMin { get; set; }
        public Double QuotaRedPerd { get; set; }
        public Double QuotaRiservTrasf { get; set; }
        public Double QuotaRitAcc { get; set; }
        public Double QuotaStartUp { get; set; }
        public Double QuotaZFU { get; set; }
        /// <summary>
        /// RagSocSocio and NomeSocio are independent strings. Both can be set, both can be null,
        /// and no rule here picks between them.
        /// </summary>
        public String RagSocSocio { get; set; }
        public Double Reddito11 { get; set; }
        public Double Reddito12 { get; set; }
        public Double Reddito13 { get; set; }
        public Double Reddito14 { get; set; }
        public Double RedditoDominicale { get; set; }
        public Double RedditoFabbricati { get; set; }
        public Double ReddMinimoSocieta { get; set; }
        public Double ReddPerdSocieta { get; set; }
        public Double ReddTasSepSocieta { get; set; }
        public Double RiserveAnteTrasfSocieta { get; set; }
        public Double RitAccSocieta { get; set; }
        public Double RitenRiattrib { get; set; }
        /// <summary>
        /// SessoSocio and SessoSocioMF are two separate strings with no link between them. Writing
        /// one leaves the other unchanged, so callers must keep them consistent.
        /// </summary>
        public String SessoSocio { get; set; }
        public String SessoSocioMF { get; set; }
        public Boolean SocietaArtigiana { get; set; }
        /// <summary>
        /// SoggImpEstPart21 and SoggImpEstPart22 default to false. Being Booleans, they cannot
        /// express "not given" apart from false.
        /// </summary>
        public Boolean SoggImpEstPart21 { get; set; }
        public Boolean SoggImpEstPart22 { get; set; }
        public Double Terr_ReddAgr { get; set; }
        public Double Terr_ReddDomImponibile { get; set; }
        /// <summary>
        /// This is the last declared property. A property added after it also needs a
        /// DefaultMappings entry appended at the end of the table with the same name and type.
        /// </summary>
        public Double Terr_ReddDomNonImponibile { get; set; }
    }
}
