/*
 * Describes one record of yearly amounts, dates and integer flags, plus three static arrays that
 * pair each property with a same-named column and its CLR type through PropertyColumnMapping.
 * DefaultMappings and SetMappings both cover all 24 properties but build their entries with
 * different constructor overloads and flags. MappingsWhereIdContProvenienzaAnno holds only Anno,
 * IdCont and Provenienza. The class has no methods; it only carries values and these column
 * descriptions. The property names are plain strings, so renaming a property means editing every
 * array that mentions it, because the compiler does not check those strings against the
 * properties.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
  /// <summary>
  /// No constructor is declared, so a new instance holds 0 in every number, false in daInput,
  /// DateTime.MinValue in both dates and null in NonIntegratoAContabilita until its setters are
  /// called.
  /// </summary>
  public class Cont_Manutenzioni
  {
    public int Anno { get; set; }
    public bool daInput { get; set; }
    /// <summary>
    /// DataChiusura and DataInizio are non-nullable, so an absent date can only appear as
    /// DateTime.MinValue, never as null.
    /// </summary>
    public DateTime DataChiusura { get; set; }
    public DateTime DataInizio { get; set; }
    public int DatiNonInLinea { get; set; }
    public int Forzato { get; set; }
    public int IdCont { get; set; }
    public double ManRipFiscDeduc_input { get; set; }
    public int PercPlafond { get; set; }
    public int Provenienza { get; set; }
    public double QuotaDedEsercizio { get; set; }
    public int RegCont { get; set; }
    public double TotBaseImp { get; set; }
    public double TotContrAssist { get; set; }
    public double TotDecrementi { get; set; }
    public double TotFisc { get; set; }
    public double TotIncrementi { get; set; }
    public double TotManRipCont { get; set; }
    public double TotManRipDeducibili { get; set; }
    public double TotPlafond { get; set; }
    public double TotQuotaEcc { get; set; }
    public double TotQuoteCost { get; set; }
    public double Variazione { get; set; }
		/// <summary>
		/// This is the only nullable property, so here an absent value can stay null instead of
		/// collapsing to 0.
		/// </summary>
		public int? NonIntegratoAContabilita { get; set; }

    /// <summary>
    /// Lists the 24 properties in declaration order, each ending in true. Only the last entry uses
    /// the five-argument overload, with a leading false, and it declares int? to match its nullable
    /// property.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("daInput","daInput",typeof(bool),true),
			new PropertyColumnMapping("DataChiusura","DataChiusura",typeof(DateTime),true),
			new PropertyColumnMapping("DataInizio","DataInizio",typeof(DateTime),true),
			new PropertyColumnMapping("DatiNonInLinea","DatiNonInLinea",typeof(int),true),
			new PropertyColumnMapping("Forzato","Forzato",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("ManRipFiscDeduc_input","ManRipFiscDeduc_input",typeof(double),true),
			new PropertyColumnMapping("PercPlafond","PercPlafond",typeof(int),true),
			new PropertyColumnMapping("Provenienza","Provenienza",typeof(int),true),
			new PropertyColumnMapping("QuotaDedEsercizio","QuotaDedEsercizio",typeof(double),true),
			new PropertyColumnMapping("RegCont","RegCont",typeof(int),true),
			new PropertyColumnMapping("TotBaseImp","TotBaseImp",typeof(double),true),
			new PropertyColumnMapping("TotContrAssist","TotContrAssist",typeof(double),true),
			new PropertyColumnMapping("TotDecrementi","TotDecrementi",typeof(double),true),
			new PropertyColumnMapping("TotFisc","TotFisc",typeof(double),true),
			new PropertyColumnMapping("TotIncrementi","TotIncrementi",typeof(double),true),
			new PropertyColumnMapping("TotManRipCont","TotManRipCont",typeof(double),true),
			new PropertyColumnMapping("TotManRipDeducibili","TotManRipDeducibili",typeof(double),true),
			new PropertyColumnMapping("TotPlafond","TotPlafond",typeof(double),true),
			new PropertyColumnMapping("TotQuotaEcc","TotQuotaEcc",typeof(double),true),
			new PropertyColumnMapping("TotQuoteCost","TotQuoteCost",typeof(double),true),
			new PropertyColumnMapping("Variazione","Variazione",typeof(double),true),
			new PropertyColumnMapping(false,"NonIntegratoAContabilita","NonIntegratoAContabilita",typeof(int?),true)
		};

		/// <summary>
		/// Unlike DefaultMappings, each of these three entries passes false as its final argument,
		/// and only Anno, IdCont and Provenienza appear.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereIdContProvenienzaAnno = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),false),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),false),
			new PropertyColumnMapping("Provenienza","Provenienza",typeof(int),false)
		};

		/// <summary>
		/// Has the same 24 columns in the same order as DefaultMappings. Anno, IdCont, Provenienza
		/// and RegCont use the three-argument overload with no flags, while every other entry
		/// passes true both first and last, so the two groups differ only by overload.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int)),
			new PropertyColumnMapping(true,"daInput","daInput",typeof(bool),true),
			new PropertyColumnMapping(true,"DataChiusura","DataChiusura",typeof(DateTime),true),
			new PropertyColumnMapping(true,"DataInizio","DataInizio",typeof(DateTime),true),
			new PropertyColumnMapping(true,"DatiNonInLinea","DatiNonInLinea",typeof(int),true),
			new PropertyColumnMapping(true,"Forzato","Forzato",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int)),
			new PropertyColumnMapping(true,"ManRipFiscDeduc_input","ManRipFiscDeduc_input",typeof(double),true),
			new PropertyColumnMapping(true,"PercPlafond","PercPlafond",typeof(int),true),
			new PropertyColumnMapping("Provenienza","Provenienza",typeof(int)),
			new PropertyColumnMapping(true,"QuotaDedEsercizio","QuotaDedEsercizio",typeof(double),true),
			new PropertyColumnMapping("RegCont","RegCont",typeof(int)),
			new PropertyColumnMapping(true,"TotBaseImp","TotBaseImp",typeof(double),true),
			new PropertyColumnMapping(true,"TotContrAssist","TotContrAssist",typeof(double),true),
			new PropertyColumnMapping(true,"TotDecrementi","TotDecrementi",typeof(double),true),
			new PropertyColumnMapping(true,"TotFisc","TotFisc",typeof(double),true),
			new PropertyColumnMapping(true,"TotIncrementi","TotIncrementi",typeof(double),true),
			new PropertyColumnMapping(true,"TotManRipCont","TotManRipCont",typeof(double),true),
			new PropertyColumnMapping(true,"TotManRipDeducibili","TotManRipDeducibili",typeof(double),true),
			new PropertyColumnMapping(true,"TotPlafond","TotPlafond",typeof(double),true),
			new PropertyColumnMapping(true,"TotQuotaEcc","TotQuotaEcc",typeof(double),true),
			new PropertyColumnMapping(true,"TotQuoteCost","TotQuoteCost",typeof(double),true),
			new PropertyColumnMapping(true,"Variazione","Variazione",typeof(double),true),
			new PropertyColumnMapping(true,"NonIntegratoAContabilita","NonIntegratoAContabilita",typeof(int),true)
		};
  }
}
