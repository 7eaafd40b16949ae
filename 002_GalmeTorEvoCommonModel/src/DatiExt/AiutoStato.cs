/*
 * Describes one row of state-aid data as a flat set of settable properties, plus static arrays of
 * PropertyColumnMapping that pair each property name with a column name and a CLR type. The
 * constructor fills every string property with an empty string, so a fresh instance holds no null
 * strings. Numbers start at 0 and dates at DateTime.MinValue. DefaultMappings covers every
 * property for inserting. DeleteMappings, MappingsId and
 * MappingsModNumFormaDimensioneImportiTotali are narrower sets whose isWhere and isUpdate flags
 * pick out columns to filter on, or a small group of total and audit columns to update.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

#pragma warning disable 1591

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Each mapping names its property through nameof but its column through a literal. Renaming a
    /// property therefore keeps it bound to the same column. Renaming a column means editing that
    /// literal in every array that lists it.
    /// </summary>
    public class AiutoStato
    {
        /// <summary>
        /// Only the 22 string properties are set here. NormaData, DataInizio, DataFine,
        /// DataCreazione and DataUltimaModifica stay at DateTime.MinValue, and every numeric
        /// property stays at 0, unless the caller assigns them.
        /// </summary>
        public AiutoStato()
        {
            UserNameCreazione = string.Empty;
            UserNameUltimaModifica = string.Empty;
            CodiceAiuto = string.Empty;
            NormaTipo = string.Empty;
            NormaCodiceRegione = string.Empty;
            NormaNumero = string.Empty;
            NormaArticolo = string.Empty;
            NormaCommaNumero = string.Empty;
            NormaCommaLettera = string.Empty;
            FormaGiuridica = string.Empty;
            DimensioneImpresa = string.Empty;
            CodiceAttivitaAteco = string.Empty;
            Settore = string.Empty;
            TipoSieg = string.Empty;
            DatiProgettoCodiceRegione = string.Empty;
            CodiceComune = string.Empty;
            Cap = string.Empty;
            Tipologia = string.Empty;
            Indirizzo = string.Empty;
            NumCivico = string.Empty;
            TipologiaCosti = string.Empty;
            CodiceAiutoCompatibile = String.Empty;    
        }
        
        /// <summary>
        /// Listed in DefaultMappings with isInsert: true like every other column, and used alone as
        /// the filter column in MappingsId.
        /// </summary>
        public long Id { get; set; }
        public long IdAiutoStatoPadre { get; set; }
        public int IdApp { get; set; }
        public int Anno { get; set; }
        public int ModNum { get; set; }
        public int IdUnivocoAiuto { get; set; }
        public int IdRigaAiutoRegione { get; set; }
        /// <summary>
        /// AiutoDaInput and AiutoEscluso are int, not bool, and are mapped with typeof(int), so any
        /// flag-like value must be written as a number.
        /// </summary>
        public int AiutoDaInput { get; set; }
        public int AiutoEscluso { get; set; }
        
        public DateTime DataCreazione { get; set; }
        /// <summary>
        /// Part of MappingsModNumFormaDimensioneImportiTotali together with UserNameUltimaModifica.
        /// Set both before using that array, otherwise the columns carry DateTime.MinValue and the
        /// empty name left by the constructor.
        /// </summary>
        public DateTime DataUltimaModifica { get; set; }

        public string UserNameCreazione { get; set; }
        public string UserNameUltimaModifica { get; set; }
        public string CodiceAiuto { get; set; }
        public string NormaTipo { get; set; }
        public string NormaCodiceRegione { get; set; }

        public DateTime NormaData { get; set; }
        public string NormaNumero { get; set; }
        public string NormaArticolo { get; set; }
        public string NormaCommaNumero { get; set; }
        public string NormaCommaLettera { get; set; }
        public string FormaGiuridica { get; set; }
        public string DimensioneImpresa { get; set; }
        public string CodiceAttivitaAteco { get; set; }
        public string Settore { get; set; }
        public string TipoSieg { get; set; }
        /// <summary>
        /// ImportoTotaleAiutoSpettante and its Originale counterpart are the only two amounts
        /// included in the partial update set; the per-row amounts ImportoAiutoSpettante and
        /// ImportoAiutoSpettanteOriginale appear only in DefaultMappings.
        /// </summary>
        public double ImportoTotaleAiutoSpettante { get; set; }
        public double ImportoTotaleAiutoSpettanteOriginale { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public string DatiProgettoCodiceRegione { get; set; }
        public string CodiceComune { get; set; }
        public string Cap { get; set; }
        public string Tipologia { get; set; }
        public string Indirizzo { get; set; }
        public string NumCivico { get; set; }
        public string TipologiaCosti { get; set; }
        public double CostiAgevolati { get; set; }
        public double PercentualeIntensitaAiuto { get; set; }
        public double ImportoAiutoSpettante { get; set; }
        public double ImportoAiutoSpettanteOriginale { get; set; }
        /// <summary>
        /// Continuazione and Completo are int values mapped with typeof(int), not booleans.
        /// </summary>
        public int Continuazione { get; set; }
        public int Completo { get; set; }
        public string CodiceAiutoCompatibile { get; set; }
        /// <summary>
        /// Holds an int, while CodiceAiutoCompatibile is a string; each has its own column with its
        /// own type.
        /// </summary>
        public int CodiceAiutoCompatibileScelto { get; set; }

        /// <summary>
        /// Lists all 45 properties, grouped by type rather than in declaration order, and every
        /// entry is flagged isInsert: true, Id included. A property added to the class needs an
        /// entry here, and in the constructor if it is a string, or it is neither mapped nor
        /// initialised.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {  
            new PropertyColumnMapping(nameof(Id), "Id",typeof(long),isInsert:true),
            new PropertyColumnMapping(nameof(IdAiutoStatoPadre), "IdAiutoStatoPadre",typeof(long),isInsert:true),
            new PropertyColumnMapping(nameof(IdApp), "IdApp",typeof(int),isInsert:true),
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(ModNum), "ModNum", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(IdUnivocoAiuto), "IdUnivocoAiuto",typeof(int),isInsert:true),
            new PropertyColumnMapping(nameof(IdRigaAiutoRegione), "IdRigaAiutoRegione", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(AiutoDaInput), "AiutoDaInput",typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(AiutoEscluso), "AiutoEscluso",typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(Continuazione), "Continuazione",typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(Completo), "Completo",typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(CodiceAiutoCompatibileScelto), "CodiceAiutoCompatibileScelto", typeof (int), isInsert: true),

            new PropertyColumnMapping(nameof(DataCreazione), "DataCreazione", typeof (DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(DataUltimaModifica), "DataUltimaModifica", typeof (DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(NormaData), "NormaData",typeof(DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(DataInizio), "DataInizio",typeof(DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(DataFine), "DataFine",typeof(DateTime), isInsert: true),
            
            new PropertyColumnMapping(nameof(UserNameCreazione), "UserNameCreazione", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(UserNameUltimaModifica), "UserNameUltimaModifica", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(CodiceAiuto), "CodiceAiuto", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaTipo), "NormaTipo",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaCodiceRegione), "NormaCodiceRegione",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaNumero), "NormaNumero",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaArticolo), "NormaArticolo",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaCommaNumero), "NormaCommaNumero",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NormaCommaLettera), "NormaCommaLettera",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(FormaGiuridica), "FormaGiuridica",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(DimensioneImpresa), "DimensioneImpresa",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(CodiceAttivitaAteco), "CodiceAttivitaAteco",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(Settore), "Settore", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(TipoSieg), "TipoSieg",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(DatiProgettoCodiceRegione), "DatiProgettoCodiceRegione", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(CodiceComune), "CodiceComune",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(Cap), "Cap",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(Tipologia), "Tipologia",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(Indirizzo), "Indirizzo",typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(NumCivico), "NumCivico", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(TipologiaCosti), "TipologiaCosti",typeof(string),isInsert:true),
            new PropertyColumnMapping(nameof(CodiceAiutoCompatibile), "CodiceAiutoCompatibile",typeof(string),isInsert:true),

            new PropertyColumnMapping(nameof(ImportoTotaleAiutoSpettante), "ImportoTotaleAiutoSpettante",typeof(double),isInsert:true),
            new PropertyColumnMapping(nameof(ImportoTotaleAiutoSpettanteOriginale), "ImportoTotaleAiutoSpettanteOriginale",typeof(double),isInsert:true),
            new PropertyColumnMapping(nameof(CostiAgevolati), "CostiAgevolati",typeof(double),isInsert:true),
            new PropertyColumnMapping(nameof(PercentualeIntensitaAiuto), "PercentualeIntensitaAiuto",typeof(double),isInsert:true),
            new PropertyColumnMapping(nameof(ImportoAiutoSpettante), "ImportoAiutoSpettante",typeof(double),isInsert:true),
            new PropertyColumnMapping(nameof(ImportoAiutoSpettanteOriginale), "ImportoAiutoSpettanteOriginale",typeof(double),isInsert:true),
        };

        /// <summary>
        /// Gives IdApp and Anno as the only filter columns, with no Id. A statement built from it
        /// therefore addresses every row sharing both values, for example all rows with IdApp 3 and
        /// Anno 2023 whatever their Id or ModNum, not a single row.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping(nameof(IdApp), "IdApp",typeof(int),isKey:false,isWhere:true),
            new PropertyColumnMapping(nameof(Anno), "Anno",typeof(int),isKey:false,isWhere:true)
        };

        /// <summary>
        /// Id is the only filter column and is explicitly excluded from updating, so it can locate
        /// a row without being overwritten.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsId =
        {
            new PropertyColumnMapping(nameof(Id), "Id",typeof(long),isKey:false,isWhere:true,isUpdate:false),
        };

        /// <summary>
        /// Seven columns flagged isUpdate and none flagged isWhere: ModNum, legal form, company
        /// size, the two total amounts and the two last-modified audit fields. The row to change
        /// must be identified by a different array, such as MappingsId.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsModNumFormaDimensioneImportiTotali =
        {
            new PropertyColumnMapping(nameof(ModNum), "ModNum",typeof(int),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(FormaGiuridica), "FormaGiuridica",typeof(string),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(DimensioneImpresa), "DimensioneImpresa",typeof(string),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(ImportoTotaleAiutoSpettante), "ImportoTotaleAiutoSpettante",typeof(double),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(ImportoTotaleAiutoSpettanteOriginale), "ImportoTotaleAiutoSpettanteOriginale",typeof(double),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(DataUltimaModifica), "DataUltimaModifica",typeof(DateTime),isKey:false,isWhere:false,isUpdate:true),
            new PropertyColumnMapping(nameof(UserNameUltimaModifica), "UserNameUltimaModifica",typeof(string),isKey:false,isWhere:false,isUpdate:true),
        };
    }
}
