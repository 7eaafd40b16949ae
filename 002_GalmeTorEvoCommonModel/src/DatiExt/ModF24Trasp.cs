/*
 * Holds one record as a plain property bag, with static column-mapping arrays that pair its
 * properties with database columns. DefaultMappings lists every property of the class under its
 * own name and with the same CLR type the property declares. MappingsBancheWhere and
 * MappingsBancheSet take two disjoint subsets of those entries: one of identifying columns and one
 * of bank-detail columns. The class has no behaviour of its own. Callers fill or read the
 * properties, and whatever consumes the mapping arrays decides which columns are read or written.
 */
namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// The constructor and the auto-properties set nothing, so a new instance starts with every
    /// value at its type default: null strings, zero numbers and false flags. An instance that is
    /// never filled carries those defaults.
    /// </summary>
    public class ModF24Trasp
    {
        #region Fields

        /// <summary>
        /// Each entry repeats the property name as the column name and gives the type that the
        /// matching property declares, so renaming a property or changing its type needs the same
        /// change here. IdRiga and Sub pass extra arguments (false, true and false) that no other
        /// entry in this array passes. Their effect lies in PropertyColumnMapping's constructor, so
        /// keep them when copying or reordering entries. A new property gets no column pairing
        /// unless an entry is added here too.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdRiga", "IdRiga", typeof(int), false, true),
            new PropertyColumnMapping("Sub", "Sub", typeof(int), false),
            new PropertyColumnMapping("ABI", "ABI", typeof(string)),
            new PropertyColumnMapping("Acconto", "Acconto", typeof(bool)),
            new PropertyColumnMapping("Agenzia", "Agenzia", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("Banca", "Banca", typeof(string)),
            new PropertyColumnMapping("CAB", "CAB", typeof(string)),
            new PropertyColumnMapping("CaratteriControllo", "CaratteriControllo", typeof(string)),
            new PropertyColumnMapping("CIN", "CIN", typeof(string)),
            new PropertyColumnMapping("CodAttoEr", "CodAttoEr", typeof(string)),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
            new PropertyColumnMapping("CodEnte", "CodEnte", typeof(string)),
            new PropertyColumnMapping("CodicePaese", "CodicePaese", typeof(string)),
            new PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(string)),
            new PropertyColumnMapping("CodReg", "CodReg", typeof(string)),
            new PropertyColumnMapping("CodSede", "CodSede", typeof(string)),
            new PropertyColumnMapping("CodTrib", "CodTrib", typeof(string)),
            new PropertyColumnMapping("CodUffEr", "CodUffEr", typeof(string)),
            new PropertyColumnMapping("ContoCorrente", "ContoCorrente", typeof(string)),
            new PropertyColumnMapping("Credito", "Credito", typeof(float)),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(string)),
            new PropertyColumnMapping("DataProdTele", "DataProdTele", typeof(string)),
            new PropertyColumnMapping("DataScad", "DataScad", typeof(string)),
            new PropertyColumnMapping("DataVers", "DataVers", typeof(string)),
            new PropertyColumnMapping("Debito", "Debito", typeof(float)),
            new PropertyColumnMapping("DebitoSenzaSpostamento", "DebitoSenzaSpostamento", typeof(float)),
            new PropertyColumnMapping("DetrAbPrinc", "DetrAbPrinc", typeof(float)),
            new PropertyColumnMapping("F24_Accise", "F24_Accise", typeof(bool)),
            new PropertyColumnMapping("ID_Sdoppiamento", "ID_Sdoppiamento", typeof(int)),
            new PropertyColumnMapping("IdAgenzia", "IdAgenzia", typeof(int)),
            new PropertyColumnMapping("IdBanca", "IdBanca", typeof(int)),
            new PropertyColumnMapping("IdCompensi", "IdCompensi", typeof(string)),
            new PropertyColumnMapping("IdCompenso", "IdCompenso", typeof(float)),
            new PropertyColumnMapping("IdCredito", "IdCredito", typeof(float)),
            new PropertyColumnMapping("IdDebito", "IdDebito", typeof(float)),
            new PropertyColumnMapping("IdRavvedimento", "IdRavvedimento", typeof(int)),
            new PropertyColumnMapping("IdValuta", "IdValuta", typeof(int)),
            new PropertyColumnMapping("InteresseRavvedimento", "InteresseRavvedimento", typeof(float)),
            new PropertyColumnMapping("InviaTramiteIntermediario", "InviaTramiteIntermediario", typeof(bool)),
            new PropertyColumnMapping("Matricola", "Matricola", typeof(string)),
            new PropertyColumnMapping("Mese", "Mese", typeof(int)),
            new PropertyColumnMapping("MeseAnno", "MeseAnno", typeof(string)),
            new PropertyColumnMapping("MeseAnno770S", "MeseAnno770S", typeof(string)),
            new PropertyColumnMapping("Note", "Note", typeof(string)),
            new PropertyColumnMapping("NRif", "NRif", typeof(string)),
            new PropertyColumnMapping("NumImmobili", "NumImmobili", typeof(int)),
            new PropertyColumnMapping("Operazione", "Operazione", typeof(string)),
            new PropertyColumnMapping("PerA", "PerA", typeof(string)),
            new PropertyColumnMapping("PerDa", "PerDa", typeof(string)),
            new PropertyColumnMapping("Progr_Sdoppiamento", "Progr_Sdoppiamento", typeof(int)),
            new PropertyColumnMapping("ProntoPerTele", "ProntoPerTele", typeof(bool)),
            new PropertyColumnMapping("ProvAgenzia", "ProvAgenzia", typeof(string)),
            new PropertyColumnMapping("Rate", "Rate", typeof(string)),
            new PropertyColumnMapping("Ravvedimento", "Ravvedimento", typeof(bool)),
            new PropertyColumnMapping("Ravvedimento_New", "Ravvedimento_New", typeof(bool)),
            new PropertyColumnMapping("RigaGb", "RigaGb", typeof(int)),
            new PropertyColumnMapping("Saldo", "Saldo", typeof(bool)),
            new PropertyColumnMapping("Sezione", "Sezione", typeof(int)),
            new PropertyColumnMapping("SezioniControllate", "SezioniControllate", typeof(bool)),
            new PropertyColumnMapping("StatoPagamenti", "StatoPagamenti", typeof(int)),
            new PropertyColumnMapping("StrCodice", "StrCodice", typeof(string)),
            new PropertyColumnMapping("SubGb", "SubGb", typeof(int)),
            new PropertyColumnMapping("Temporanea", "Temporanea", typeof(bool)),
            new PropertyColumnMapping("TypeApp", "TypeApp", typeof(int)),
            new PropertyColumnMapping("UserName", "UserName", typeof(string)),
            new PropertyColumnMapping("Variazione", "Variazione", typeof(bool)),
            new PropertyColumnMapping("F24Accise", "F24Accise", typeof(bool)),
            new PropertyColumnMapping("NonEseguireRavvedimento", "NonEseguireRavvedimento", typeof(bool)),
            new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof(int)),
            new PropertyColumnMapping("Modello_Note", "Modello_Note", typeof(string)),
            new PropertyColumnMapping("Modello_CFErede", "Modello_CFErede", typeof(string)),
            new PropertyColumnMapping("Modello_CodIdentificativo", "Modello_CodIdentificativo", typeof(string)),
            new PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int)),
            new PropertyColumnMapping("Modello_EsercizioaCavallo", "Modello_EsercizioaCavallo", typeof(string)),
        };

        /// <summary>
        /// Four entries with the same names and types as in DefaultMappings, including the extra
        /// false argument on Sub. None of them appears in MappingsBancheSet, so a caller pairing
        /// the two arrays never lists the same column in both. When adding a column here, check
        /// that it is absent from MappingsBancheSet.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsBancheWhere = new PropertyColumnMapping[]
{
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("Mese", "Mese", typeof(int)),
            new PropertyColumnMapping("Sub", "Sub", typeof(int), false),
};

        /// <summary>
        /// Bank-detail columns, each matching its DefaultMappings entry in name and type; all are
        /// strings apart from InviaTramiteIntermediario, a bool. The identifying columns CodDitta,
        /// Anno, Mese and Sub are left out, so this array alone carries none of them.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsBancheSet = new PropertyColumnMapping[]
       {
            new PropertyColumnMapping("ABI", "ABI", typeof(string)),
            new PropertyColumnMapping("CAB", "CAB", typeof(string)),
            new PropertyColumnMapping("ContoCorrente", "ContoCorrente", typeof(string)),
            new PropertyColumnMapping("CIN", "CIN", typeof(string)),
            new PropertyColumnMapping("Banca", "Banca", typeof(string)),
            new PropertyColumnMapping("Agenzia", "Agenzia", typeof(string)),
            new PropertyColumnMapping("ProvAgenzia", "ProvAgenzia", typeof(string)),
            new PropertyColumnMapping("CodicePaese", "CodicePaese", typeof(string)),
            new PropertyColumnMapping("CaratteriControllo", "CaratteriControllo", typeof(string)),
            new PropertyColumnMapping("InviaTramiteIntermediario", "InviaTramiteIntermediario", typeof(bool)),

       };

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Empty; all state comes from property setters after construction.
        /// </summary>
        public ModF24Trasp()
        {
        }

        #endregion Constructors

        #region Properties

        public string ABI
        {
            get;
            set;
        }

        public bool Acconto
        {
            get;
            set;
        }

        public string Agenzia
        {
            get;
            set;
        }

        public int Anno
        {
            get;
            set;
        }

        public string Banca
        {
            get;
            set;
        }

        public string CAB
        {
            get;
            set;
        }

        public string CaratteriControllo
        {
            get;
            set;
        }

        public string CIN
        {
            get;
            set;
        }

        public string CodAttoEr
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public string CodEnte
        {
            get;
            set;
        }

        public string CodicePaese
        {
            get;
            set;
        }

        public string CodPosiz
        {
            get;
            set;
        }

        public string CodReg
        {
            get;
            set;
        }

        public string CodSede
        {
            get;
            set;
        }

        public string CodTrib
        {
            get;
            set;
        }

        public string CodUffEr
        {
            get;
            set;
        }

        public string ContoCorrente
        {
            get;
            set;
        }

        /// <summary>
        /// This and the other amount fields (Debito, DebitoSenzaSpostamento, DetrAbPrinc,
        /// InteresseRavvedimento) are single-precision float, so values beyond about seven
        /// significant digits lose precision. Their mapping entries also declare float, so the
        /// property type and the entry must change together.
        /// </summary>
        public float Credito
        {
            get;
            set;
        }

        /// <summary>
        /// This and the other date-named values (DataProdTele, DataScad, DataVers) are plain
        /// strings. This class neither parses nor checks their format.
        /// </summary>
        public string DataCreazione
        {
            get;
            set;
        }

        public string DataProdTele
        {
            get;
            set;
        }

        public string DataScad
        {
            get;
            set;
        }

        public string DataVers
        {
            get;
            set;
        }

        public float Debito
        {
            get;
            set;
        }

        public float DebitoSenzaSpostamento
        {
            get;
            set;
        }

        public float DetrAbPrinc
        {
            get;
            set;
        }

        /// <summary>
        /// Separate from F24Accise further down. Each has its own mapping entry and its own backing
        /// value, so setting one leaves the other as it was.
        /// </summary>
        public bool F24_Accise
        {
            get;
            set;
        }

        public int ID_Sdoppiamento
        {
            get;
            set;
        }

        public int IdAgenzia
        {
            get;
            set;
        }

        public int IdBanca
        {
            get;
            set;
        }

        /// <summary>
        /// A string, while IdCompenso, IdCredito and IdDebito below are floats. The names are
        /// close, but the types and columns differ.
        /// </summary>
        public string IdCompensi
        {
            get;
            set;
        }

        public float IdCompenso
        {
            get;
            set;
        }

        public float IdCredito
        {
            get;
            set;
        }

        public float IdDebito
        {
            get;
            set;
        }

        public int IdRavvedimento
        {
            get;
            set;
        }

        /// <summary>
        /// One of only two properties whose DefaultMappings entry carries extra constructor
        /// arguments; the other is Sub.
        /// </summary>
        public int IdRiga
        {
            get;
            set;
        }

        public int IdValuta
        {
            get;
            set;
        }

        public float InteresseRavvedimento
        {
            get;
            set;
        }

        /// <summary>
        /// The only bool in MappingsBancheSet. It is listed there together with the bank strings,
        /// so any use of that array includes it with them.
        /// </summary>
        public bool InviaTramiteIntermediario
        {
            get;
            set;
        }

        public string Matricola
        {
            get;
            set;
        }

        /// <summary>
        /// Part of MappingsBancheWhere together with CodDitta, Anno and Sub.
        /// </summary>
        public int Mese
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, separately from the numeric Mese and Anno. Nothing in this class keeps
        /// the three consistent.
        /// </summary>
        public string MeseAnno
        {
            get;
            set;
        }

        public string MeseAnno770S
        {
            get;
            set;
        }

        public string Note
        {
            get;
            set;
        }

        public string NRif
        {
            get;
            set;
        }

        public int NumImmobili
        {
            get;
            set;
        }

        public string Operazione
        {
            get;
            set;
        }

        public string PerA
        {
            get;
            set;
        }

        public string PerDa
        {
            get;
            set;
        }

        public int Progr_Sdoppiamento
        {
            get;
            set;
        }

        public bool ProntoPerTele
        {
            get;
            set;
        }

        public string ProvAgenzia
        {
            get;
            set;
        }

        public string Rate
        {
            get;
            set;
        }

        public bool Ravvedimento
        {
            get;
            set;
        }

        /// <summary>
        /// Independent of Ravvedimento: each flag maps to its own column, and the two can hold
        /// different values.
        /// </summary>
        public bool Ravvedimento_New
        {
            get;
            set;
        }

        public int RigaGb
        {
            get;
            set;
        }

        public bool Saldo
        {
            get;
            set;
        }

        public int Sezione
        {
            get;
            set;
        }

        public bool SezioniControllate
        {
            get;
            set;
        }

        public int StatoPagamenti
        {
            get;
            set;
        }

        public string StrCodice
        {
            get;
            set;
        }

        /// <summary>
        /// Its mapping entry passes an extra false in both DefaultMappings and MappingsBancheWhere,
        /// unlike every other column in the latter.
        /// </summary>
        public int Sub
        {
            get;
            set;
        }

        public int SubGb
        {
            get;
            set;
        }

        public bool Temporanea
        {
            get;
            set;
        }

        public int TypeApp
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public bool Variazione
        {
            get;
            set;
        }

        public bool F24Accise
        {
            get;
            set;
        }

        public bool NonEseguireRavvedimento
        {
            get;
            set;
        }

        public int AnnoRif
        {
            get;
            set;
        }

        public string Modello_Note
        {
            get;
            set;
        }

        public string Modello_CFErede
        {
            get;
            set;
        }

        public string Modello_CodIdentificativo
        {
            get;
            set;
        }

        /// <summary>
        /// An int alongside Anno and AnnoRif. All three are distinct columns, and none is derived
        /// from another here.
        /// </summary>
        public int AnnoUnico
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other Modello_ properties, a string with no default or validation; it is the
        /// last entry in DefaultMappings.
        /// </summary>
        public string Modello_EsercizioaCavallo
        {
            get;
            set;
        }

        #endregion Properties
    }
}
