/*
 * Carries one record of dates, users, print paths, state codes and long key values, plus static
 * PropertyColumnMapping arrays that each pick a subset of those properties. The constructor sets
 * nine DateTime properties to one fixed class-wide date, so a new instance never holds
 * default(DateTime) in them, while strings stay null and longs stay 0. Every array entry pairs a
 * property name with an identically named column and a CLR type. Most arrays share the Anno,
 * CodDitta, IdApp and Periodo columns, then add SubMod and a few data columns. Each array is a
 * separate literal, so editing a column in one leaves every other array unchanged.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class DatiRiepilogoApplicazioni
    {

        /// <summary>
        /// Static fields are initialised before any instance constructor runs, so GB_MINDATE
        /// already holds 1900-01-01 01:23:45 here. Each of the nine DateTime properties gets that
        /// value instead of year 1. A DateTime property added later keeps default(DateTime) unless
        /// it is also assigned here.
        /// </summary>
        public DatiRiepilogoApplicazioni() {
            Consegna_Data = GB_MINDATE;
            Consegna_DataInvioDichiarazione = GB_MINDATE;
            Consegna_DataRicezioneRicevuta = GB_MINDATE;
            Consegna_DataStampa = GB_MINDATE;
            DataCreazioneTelematico = GB_MINDATE;
            DataInvioPagamenti = GB_MINDATE;
            DataStampaDefinitiva = GB_MINDATE;
            Impegno_DataStampa = GB_MINDATE;
            DataStoricizzazione = GB_MINDATE;
        }



        /// <summary> DATE </summary>
        public long Anno { get; set; }
        /// <summary> NVARCHAR(50) </summary>
        public string CodDitta { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime Consegna_Data { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime Consegna_DataInvioDichiarazione { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime Consegna_DataRicezioneRicevuta { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime Consegna_DataStampa { get; set; }
        /// <summary> NVARCHAR(50) </summary>
        public string Consegna_PercorsoStampa { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string Consegna_UtenteStampa { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime DataCreazioneTelematico { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime DataInvioPagamenti { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime DataStampaDefinitiva { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime DataStoricizzazione { get; set; }
        /// <summary> IDENTITY </summary>
        public long Id { get; set; }
        /// <summary> DATE </summary>
        public long IdApp { get; set; }
        /// <summary> DATETIME2(0) </summary>
        public System.DateTime Impegno_DataStampa { get; set; }
        /// <summary> NVARCHAR(50) </summary>
        public string Impegno_PercorsoStampa { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string Impegno_UtenteStampa { get; set; }
        /// <summary> NVARCHAR(50) </summary>
        public string PercorsoStampaDefinitiva { get; set; }
        /// <summary> DATE </summary>
        public long Periodo { get; set; }
        /// <summary> INTEGER </summary>
        public long StatoControlliApplicazione { get; set; }
        /// <summary> INTEGER </summary>
        public long StatoControlliFinaliApplicazione { get; set; }
        /// <summary> INTEGER </summary>
        public long StatoInvioPagamenti { get; set; }
        /// <summary> INTEGER </summary>
        public long StatoStoricizzazione { get; set; }
        /// <summary> DATE </summary>
        public long SubMod { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string UtenteCreazioneTelematico { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string UtenteInvioPagamenti { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string UtenteStampaDefinitiva { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string UtenteStoricizzazione { get; set; }

        /// <summary> NVARCHAR(255) </summary>
        public string NomenclaturaFile { get; set; }

        /// <summary>
        /// Private, so only the constructor above uses it. Its value includes a 01:23:45 time part,
        /// so a date field compares equal to it only when both date and time match.
        /// </summary>
        private static readonly System.DateTime GB_MINDATE = new System.DateTime(1900, 1, 1, 1, 23, 45);

            /// <summary>
            /// Maps all 29 properties, one entry each, with property and column names identical. Id
            /// is the only entry built with false and an extra true argument, in line with its
            /// IDENTITY note; the other 28 pass true and nothing more. A new property stays absent
            /// from this list until an entry is added for it.
            /// </summary>
            public static readonly PropertyColumnMapping[] DefaultMappings = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("Consegna_Data","Consegna_Data", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataInvioDichiarazione","Consegna_DataInvioDichiarazione", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataRicezioneRicevuta","Consegna_DataRicezioneRicevuta", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataStampa","Consegna_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_PercorsoStampa","Consegna_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Consegna_UtenteStampa","Consegna_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("DataCreazioneTelematico","DataCreazioneTelematico", typeof(System.DateTime), true),
new PropertyColumnMapping("DataInvioPagamenti","DataInvioPagamenti", typeof(System.DateTime), true),
new PropertyColumnMapping("DataStampaDefinitiva","DataStampaDefinitiva", typeof(System.DateTime), true),
new PropertyColumnMapping("DataStoricizzazione","DataStoricizzazione", typeof(System.DateTime), true),
new PropertyColumnMapping("Id","Id", typeof(long), false, true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Impegno_DataStampa","Impegno_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Impegno_PercorsoStampa","Impegno_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Impegno_UtenteStampa","Impegno_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("PercorsoStampaDefinitiva","PercorsoStampaDefinitiva", typeof(string), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("StatoControlliApplicazione","StatoControlliApplicazione", typeof(long), true),
new PropertyColumnMapping("StatoInvioPagamenti","StatoInvioPagamenti", typeof(long), true),
new PropertyColumnMapping("StatoStoricizzazione","StatoStoricizzazione", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
new PropertyColumnMapping("UtenteCreazioneTelematico","UtenteCreazioneTelematico", typeof(string), true),
new PropertyColumnMapping("UtenteInvioPagamenti","UtenteInvioPagamenti", typeof(string), true),
new PropertyColumnMapping("UtenteStampaDefinitiva","UtenteStampaDefinitiva", typeof(string), true),
new PropertyColumnMapping("UtenteStoricizzazione","UtenteStoricizzazione", typeof(string), true),
new PropertyColumnMapping("NomenclaturaFile","NomenclaturaFile", typeof(string), true),
new PropertyColumnMapping("StatoControlliFinaliApplicazione","StatoControlliFinaliApplicazione", typeof(long), true),
};

/// <summary>
/// Columns for a delivery record, keyed by Anno, CodDitta, IdApp, Periodo and SubMod. The two
/// delivery date columns here are mapped with typeof(DateTime), as SetMappingsConsegna maps the
/// same columns; changing one list does not change the other.
/// </summary>
public static readonly PropertyColumnMapping[] MappingsConsegna = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Consegna_Data","Consegna_Data", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataInvioDichiarazione","Consegna_DataInvioDichiarazione", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataRicezioneRicevuta","Consegna_DataRicezioneRicevuta", typeof(System.DateTime), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Counterpart of MappingsConsegna with the same five key columns Anno, CodDitta, IdApp, Periodo
/// and SubMod. It carries the three Impegno columns (date, path, user) in place of the three
/// Consegna dates.
/// </summary>
public static readonly PropertyColumnMapping[] MappingsImpegno = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Impegno_DataStampa","Impegno_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Impegno_PercorsoStampa","Impegno_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Impegno_UtenteStampa","Impegno_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Holds the three Consegna dates plus SubMod. It is MappingsConsegna without its Anno, CodDitta,
/// IdApp and Periodo entries.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsConsegna = new[] { 
new PropertyColumnMapping("Consegna_Data","Consegna_Data", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataInvioDichiarazione","Consegna_DataInvioDichiarazione", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_DataRicezioneRicevuta","Consegna_DataRicezioneRicevuta", typeof(System.DateTime), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Holds the Consegna print date, path and user plus SubMod. These three columns appear in no other
/// list except DefaultMappings and SetMappingsImpegnoConsegnaStampa.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsConsegnaStampa = new[] { 
new PropertyColumnMapping("Consegna_DataStampa","Consegna_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_PercorsoStampa","Consegna_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Consegna_UtenteStampa","Consegna_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Union of SetMappingsConsegnaStampa and SetMappingsImpegnoStampa, with SubMod listed once for
/// seven entries. Because it is a separate array, a column added to either of those lists must also
/// be added here by hand to keep the union.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsImpegnoConsegnaStampa = new[] { 
new PropertyColumnMapping("Consegna_DataStampa","Consegna_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Consegna_PercorsoStampa","Consegna_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Consegna_UtenteStampa","Consegna_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("Impegno_DataStampa","Impegno_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Impegno_PercorsoStampa","Impegno_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Impegno_UtenteStampa","Impegno_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Impegno side of SetMappingsConsegnaStampa: the same three Impegno columns as MappingsImpegno
/// plus SubMod, without the four key columns.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsImpegnoStampa = new[] { 
new PropertyColumnMapping("Impegno_DataStampa","Impegno_DataStampa", typeof(System.DateTime), true),
new PropertyColumnMapping("Impegno_PercorsoStampa","Impegno_PercorsoStampa", typeof(string), true),
new PropertyColumnMapping("Impegno_UtenteStampa","Impegno_UtenteStampa", typeof(string), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Single-entry list on Id, built with the same false, true arguments as the Id entry in
/// DefaultMappings.
/// </summary>
public static readonly PropertyColumnMapping[] WhereMappings = new[] { 
new PropertyColumnMapping("Id","Id", typeof(long), false, true),
};

/// <summary>
/// Holds the four columns Anno, CodDitta, IdApp and Periodo that most other lists share. SubMod is
/// left out here, unlike the ConSubMod variant below.
/// </summary>
public static readonly PropertyColumnMapping[] WhereMappingsAppAnnoDitta = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
};

/// <summary>
/// WhereMappingsAppAnnoDitta plus SubMod, giving the same five key columns that MappingsConsegna
/// and MappingsImpegno carry.
/// </summary>
public static readonly PropertyColumnMapping[] WhereMappingsAppAnnoDittaConSubMod = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
};

/// <summary>
/// Holds only StatoControlliApplicazione, with no SubMod entry. By contrast, every Consegna and
/// Impegno Set list ends with SubMod.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsControlli = new[] { 
new PropertyColumnMapping("StatoControlliApplicazione","StatoControlliApplicazione", typeof(long), true),
};

/// <summary>
/// Counterpart of SetMappingsControlli for StatoControlliFinaliApplicazione, also without SubMod.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsControlliFinali = new[] { 
new PropertyColumnMapping("StatoControlliFinaliApplicazione","StatoControlliFinaliApplicazione", typeof(long), true),
};

/// <summary>
/// Holds the Storicizzazione state, user and date as three columns, with no SubMod entry.
/// </summary>
public static readonly PropertyColumnMapping[] SetMappingsStoricizzazione = new[] { 
new PropertyColumnMapping("StatoStoricizzazione","StatoStoricizzazione", typeof(long), true),
new PropertyColumnMapping("UtenteStoricizzazione","UtenteStoricizzazione", typeof(string), true),
new PropertyColumnMapping("DataStoricizzazione","DataStoricizzazione", typeof(System.DateTime), true),
};

/// <summary>
/// Holds the four key columns plus StatoControlliApplicazione. InsertMappingsControlliConSubMod is
/// the same list with SubMod placed before the state column.
/// </summary>
public static readonly PropertyColumnMapping[] InsertMappingsControlli = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("StatoControlliApplicazione","StatoControlliApplicazione", typeof(long), true),
};

/// <summary>
/// Same shape as InsertMappingsControlli, with StatoControlliFinaliApplicazione as the fifth
/// column. The class has no SubMod variant of this list.
/// </summary>
public static readonly PropertyColumnMapping[] InsertMappingsControlliFinali = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("StatoControlliFinaliApplicazione","StatoControlliFinaliApplicazione", typeof(long), true),
};

public static readonly PropertyColumnMapping[] InsertMappingsControlliConSubMod = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
new PropertyColumnMapping("StatoControlliApplicazione","StatoControlliApplicazione", typeof(long), true),
};

/// <summary>
/// Holds the four key columns followed by the three columns of SetMappingsStoricizzazione, in the
/// same order.
/// </summary>
public static readonly PropertyColumnMapping[] InsertMappingsStoricizzazione = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("StatoStoricizzazione","StatoStoricizzazione", typeof(long), true),
new PropertyColumnMapping("UtenteStoricizzazione","UtenteStoricizzazione", typeof(string), true),
new PropertyColumnMapping("DataStoricizzazione","DataStoricizzazione", typeof(System.DateTime), true),
};

/// <summary>
/// Holds the five columns of WhereMappingsAppAnnoDittaConSubMod followed by NomenclaturaFile. Apart
/// from DefaultMappings, this is the only list that includes NomenclaturaFile.
/// </summary>
public static readonly PropertyColumnMapping[] DeleteMappingsBaseAndSubModNomenclatura = new[] { 
new PropertyColumnMapping("Anno","Anno", typeof(long), true),
new PropertyColumnMapping("CodDitta","CodDitta", typeof(string), true),
new PropertyColumnMapping("IdApp","IdApp", typeof(long), true),
new PropertyColumnMapping("Periodo","Periodo", typeof(long), true),
new PropertyColumnMapping("SubMod","SubMod", typeof(long), true),
new PropertyColumnMapping("NomenclaturaFile","NomenclaturaFile", typeof(string), true),
};
    }
}
