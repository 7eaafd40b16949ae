/*
 * Holds one record of figures in four property groups: general fields led by Anno and Periodo, the
 * LiqPeriodica fields, the ContBil fields, and the Iva and Ammontare amounts. It also exposes
 * static PropertyColumnMapping arrays, each pairing a property name with a same-named column and
 * its CLR type. The constructor only swaps the three DateTime defaults for
 * ModelGbConstantValue.GB_MinDate, and every other property keeps its language default until
 * assigned. DefaultMappings lists all the properties in declaration order, while MappingsAnno and
 * UpdateMappingsDatiNonInLinea each repeat a single entry of it.
 */
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
  /// <summary>
  /// A plain data holder with no validation: any value is accepted, including negative amounts or
  /// null strings, and no property is derived from another.
  /// </summary>
  public class DatiVariazioneComunicazionePeriodica
  {
    #region PUBLIC PROPERTIES
    //ANAGRAFICA
    public int Anno { get; set; }
    /// <summary>
    /// Anno and Periodo are bare ints with no range check, and a new instance holds 0 in both until
    /// they are assigned.
    /// </summary>
    public int Periodo { get; set; }
    public int DatiScaricatiSuQuadro { get; set; }
    /// <summary>
    /// DatiVerificati, DatiVerificatiUtente and DatiVerificatiDataOra are independent, so setting
    /// the int flag fills neither the user string nor the timestamp, which stay null and
    /// GB_MinDate.
    /// </summary>
    public int DatiVerificati { get; set; }
    public string DatiVerificatiUtente { get; set; }
    public DateTime DatiVerificatiDataOra { get; set; }
    public int DatiNonInLinea { get; set; }
    public int StatoComunicazione { get; set; }
    /// <summary>
    /// Credito and Debito are separate doubles, and the class never nets one against the other.
    /// </summary>
    public double Credito { get; set; }
    public double Debito { get; set; }
    public int SubFornitori { get; set; }
    public int LiquidazioneAnticipata { get; set; }
    public string Metodo { get; set; }
    //LIQUIDAZIONE PERIODICA
    public int LiqPeriodicaSubForniture { get; set; }
    public int LiqPeriodicaLiquidazioneAnticipata { get; set; }
    /// <summary>
    /// Each amount comes as a base, Variazione and Totale triplet, and Totale is stored exactly as
    /// assigned; with LiqPeriodicaCredito 100 and LiqPeriodicaCreditoVariazione 20,
    /// LiqPeriodicaCreditoTotale stays 0 until something sets it to 120.
    /// </summary>
    public double LiqPeriodicaCredito { get; set; }
    public double LiqPeriodicaCreditoVariazione { get; set; }
    public double LiqPeriodicaCreditoTotale { get; set; }
    public double LiqPeriodicaDebito { get; set; }
    public double LiqPeriodicaDebitoVariazione { get; set; }
    public double LiqPeriodicaDebitoTotale { get; set; }
    /// <summary>
    /// The Storicizzato int, the user string and the date are set independently, so a new instance
    /// starts with 0, null and GB_MinDate.
    /// </summary>
    public int LiqPeriodicaStoricizzato { get; set; }
    public string LiqPeriodicaUtenteStoricizza { get; set; }
    public DateTime LiqPeriodicaDataStoricizza { get; set; }
    public string LiqPeriodicaMetodo { get; set; }
    /// <summary>
    /// Nothing here copies LiqPeriodicaMetodo into LiqPeriodicaMetodoOriginale or reacts to
    /// LiqPeriodicaMetodoForzato, so all three hold only what the loader puts in them.
    /// </summary>
    public int LiqPeriodicaMetodoForzato { get; set; }
    public string LiqPeriodicaMetodoOriginale { get; set; }
    public string LiqPeriodicaMetodoDescrizione { get; set; }
    //CONTABILITA
    public int ContBilSubForniture { get; set; }
    public int ContBilLiquidazioneAnticipata { get; set; }
    /// <summary>
    /// Unlike the LiqPeriodica group, ContBil keeps Forzato and Originale companions for
    /// LiquidazioneAnticipata as well as for Metodo; this Originale is an int while
    /// ContBilMetodoOriginale is a string, and their mapping entries use the matching types.
    /// </summary>
    public int ContBilLiquidazioneAnticipataForzato { get; set; }
    public int ContBilLiquidazioneAnticipataOriginale { get; set; }
    public string ContBilMetodo { get; set; }
    public int ContBilMetodoForzato { get; set; }
    public string ContBilMetodoOriginale { get; set; }
    public string ContBilMetodoDescrizione { get; set; }
    /// <summary>
    /// The same triplet rule applies here, with no arithmetic between ContBilCredito, its
    /// Variazione and its Totale.
    /// </summary>
    public double ContBilCredito { get; set; }
    public double ContBilCreditoVariazione { get; set; }
    public double ContBilCreditoTotale { get; set; }
    public double ContBilDebito { get; set; }
    public double ContBilDebitoVariazione { get; set; }
    public double ContBilDebitoTotale { get; set; }
    public int ContBilStoricizzato { get; set; }
    public string ContBilUtenteStoricizza { get; set; }
    public DateTime ContBilDataStoricizza { get; set; }
    //COMUNICAZIONE PERIODICA
    public double IvaVersata { get; set; }
    /// <summary>
    /// The Iva amounts follow the same base, Variazione and Totale pattern, with each value stored
    /// independently.
    /// </summary>
    public double IvaVersataVariazione { get; set; }
    public double IvaVersataTotale { get; set; }
    public double AmmontareIvaPeriodicaDovuta { get; set; }
    public double AmmontareIvaPeriodicaDovutaVariazione { get; set; }
    public double AmmontareIvaPeriodicaDovutaTotale { get; set; }
    public double AmmontareIvaPeriodicaVersata { get; set; }
    /// <summary>
    /// AmmontareIvaPeriodicaVersata has two extra companions, OltreTermine and
    /// VersamentiControlliAutomatizzati, placed before its Variazione and Totale both here and in
    /// DefaultMappings.
    /// </summary>
    public double AmmontareIvaPeriodicaVersataOltreTermine { get; set; }
    public double AmmontareIvaPeriodicaVersamentiControlliAutomatizzati { get; set; }
    public double AmmontareIvaPeriodicaVersataVariazione { get; set; }
    public double AmmontareIvaPeriodicaVersataTotale { get; set; }
    #endregion

    #region PUBLIC METHOD
    /// <summary>
    /// Replaces default(DateTime) with GB_MinDate in all three DateTime properties, so code testing
    /// for an unset date on a fresh instance must compare against GB_MinDate; int and double
    /// properties stay 0 and strings stay null.
    /// </summary>
    public DatiVariazioneComunicazionePeriodica()
    {
      LiqPeriodicaDataStoricizza = ModelGbConstantValue.GB_MinDate;
      ContBilDataStoricizza = ModelGbConstantValue.GB_MinDate;
      DatiVerificatiDataOra = ModelGbConstantValue.GB_MinDate;
    }
    #endregion

    #region DEFAULT MAPPING
    /// <summary>
    /// One entry per property, in declaration order, each naming the column like the property and
    /// giving a type that matches it (int as Int32, double as Double, string as String, DateTime as
    /// DateTime). The names are plain strings the compiler does not check, so renaming or retyping
    /// a property means editing its entry here too.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings =
    {
      new PropertyColumnMapping(true,"Anno","Anno",typeof(Int32),true),
      new PropertyColumnMapping(true,"Periodo","Periodo",typeof(Int32),true),
      new PropertyColumnMapping(true,"DatiScaricatiSuQuadro","DatiScaricatiSuQuadro",typeof(Int32),true),
      new PropertyColumnMapping(true,"DatiVerificati","DatiVerificati",typeof(Int32),true),
      new PropertyColumnMapping(true,"DatiVerificatiUtente","DatiVerificatiUtente",typeof(String),true),
      new PropertyColumnMapping(true,"DatiVerificatiDataOra","DatiVerificatiDataOra",typeof(DateTime),true),
      new PropertyColumnMapping(true,"DatiNonInLinea","DatiNonInLinea",typeof(Int32),true),
      new PropertyColumnMapping(true,"StatoComunicazione","StatoComunicazione",typeof(Int32),true),
      new PropertyColumnMapping(true,"Credito","Credito",typeof(Double),true),
      new PropertyColumnMapping(true,"Debito","Debito",typeof(Double),true),
      new PropertyColumnMapping(true,"SubFornitori","SubFornitori",typeof(Int32),true),
      new PropertyColumnMapping(true,"LiquidazioneAnticipata","LiquidazioneAnticipata",typeof(Int32),true),
      new PropertyColumnMapping(true,"Metodo","Metodo",typeof(String),true),
      new PropertyColumnMapping(true,"LiqPeriodicaSubForniture","LiqPeriodicaSubForniture",typeof(Int32),true),
      new PropertyColumnMapping(true,"LiqPeriodicaLiquidazioneAnticipata","LiqPeriodicaLiquidazioneAnticipata",typeof(Int32),true),
      new PropertyColumnMapping(true,"LiqPeriodicaCredito","LiqPeriodicaCredito",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaCreditoVariazione","LiqPeriodicaCreditoVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaCreditoTotale","LiqPeriodicaCreditoTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaDebito","LiqPeriodicaDebito",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaDebitoVariazione","LiqPeriodicaDebitoVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaDebitoTotale","LiqPeriodicaDebitoTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"LiqPeriodicaStoricizzato","LiqPeriodicaStoricizzato",typeof(Int32),true),
      new PropertyColumnMapping(true,"LiqPeriodicaUtenteStoricizza","LiqPeriodicaUtenteStoricizza",typeof(String),true),
      new PropertyColumnMapping(true,"LiqPeriodicaDataStoricizza","LiqPeriodicaDataStoricizza",typeof(DateTime),true),
      new PropertyColumnMapping(true,"LiqPeriodicaMetodo","LiqPeriodicaMetodo",typeof(String),true),
      new PropertyColumnMapping(true,"LiqPeriodicaMetodoForzato","LiqPeriodicaMetodoForzato",typeof(Int32),true),
      new PropertyColumnMapping(true,"LiqPeriodicaMetodoOriginale","LiqPeriodicaMetodoOriginale",typeof(String),true),
      new PropertyColumnMapping(true,"LiqPeriodicaMetodoDescrizione","LiqPeriodicaMetodoDescrizione",typeof(String),true),
      new PropertyColumnMapping(true,"ContBilSubForniture","ContBilSubForniture",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilLiquidazioneAnticipata","ContBilLiquidazioneAnticipata",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilLiquidazioneAnticipataForzato","ContBilLiquidazioneAnticipataForzato",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilLiquidazioneAnticipataOriginale","ContBilLiquidazioneAnticipataOriginale",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilMetodo","ContBilMetodo",typeof(String),true),
      new PropertyColumnMapping(true,"ContBilMetodoForzato","ContBilMetodoForzato",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilMetodoOriginale","ContBilMetodoOriginale",typeof(String),true),
      new PropertyColumnMapping(true,"ContBilMetodoDescrizione","ContBilMetodoDescrizione",typeof(String),true),
      new PropertyColumnMapping(true,"ContBilCredito","ContBilCredito",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilCreditoVariazione","ContBilCreditoVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilCreditoTotale","ContBilCreditoTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilDebito","ContBilDebito",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilDebitoVariazione","ContBilDebitoVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilDebitoTotale","ContBilDebitoTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"ContBilStoricizzato","ContBilStoricizzato",typeof(Int32),true),
      new PropertyColumnMapping(true,"ContBilUtenteStoricizza","ContBilUtenteStoricizza",typeof(String),true),
      new PropertyColumnMapping(true,"ContBilDataStoricizza","ContBilDataStoricizza",typeof(DateTime),true),
      new PropertyColumnMapping(true,"IvaVersata","IvaVersata",typeof(Double),true),
      new PropertyColumnMapping(true,"IvaVersataVariazione","IvaVersataVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"IvaVersataTotale","IvaVersataTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaDovuta","AmmontareIvaPeriodicaDovuta",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaDovutaVariazione","AmmontareIvaPeriodicaDovutaVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaDovutaTotale","AmmontareIvaPeriodicaDovutaTotale",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaVersata","AmmontareIvaPeriodicaVersata",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaVersataOltreTermine","AmmontareIvaPeriodicaVersataOltreTermine",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaVersamentiControlliAutomatizzati","AmmontareIvaPeriodicaVersamentiControlliAutomatizzati",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaVersataVariazione","AmmontareIvaPeriodicaVersataVariazione",typeof(Double),true),
      new PropertyColumnMapping(true,"AmmontareIvaPeriodicaVersataTotale","AmmontareIvaPeriodicaVersataTotale",typeof(Double),true)
    };
    #endregion

    #region MAPPINGS ANNO
    /// <summary>
    /// Holds only the Anno entry, with the same arguments it has in DefaultMappings, so a change to
    /// that entry has to be made in both arrays.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsAnno =
    {
      new PropertyColumnMapping(true,"Anno","Anno",typeof(Int32),true)
    };
    #endregion

    #region UPDATE MAPPING DATI NON IN LINEA
    /// <summary>
    /// Holds only the DatiNonInLinea entry, identical to its DefaultMappings counterpart, so
    /// renaming or retyping that property means updating both arrays.
    /// </summary>
    public static readonly PropertyColumnMapping[] UpdateMappingsDatiNonInLinea =
  {
      new PropertyColumnMapping(true,"DatiNonInLinea","DatiNonInLinea",typeof(Int32),true)
    };
    #endregion
  }
}
