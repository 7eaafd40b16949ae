/*
 * Defines the abstract, serializable base for ICoAna_ContSch rows. Its properties carry Guid links
 * to other records (a parent row of the same kind, a rule, an analytic sub-account, a combination
 * and its two dimensions, and IdCdC), and long counters such as Progr1, Progr2, Progr1Padre, IdFe
 * and IdCo. The row also holds document and registration dates, account codes, a signed amount
 * with a DareAvere string, and audit fields. Static arrays pair each property with a column of the
 * same name and a CLR type: one full list, one list without the creation fields, Id and Anno, and
 * several short key lists. The class has no logic beyond its constructor; other code reads the
 * arrays.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    /// <summary>
    /// Abstract, so only derived types are created; [Serializable] lets serializers that honour the
    /// attribute copy every backing field, including IsNuovoRecord.
    /// </summary>
    [Serializable]
    public abstract class CoAna_ContSchBase : ICoAna_ContSch
    {
        /// <summary>
        /// Ten of the fourteen string properties start as String.Empty; DareAvere, CodAtt,
        /// NumRegIva and RegIva are not set here and so read as null on a new instance. Guid
        /// properties start as Guid.Empty, long and int ones as 0, DateTimes as DateTime.MinValue
        /// and IsNuovoRecord as false.
        /// </summary>
        public CoAna_ContSchBase()
        {
            this.UserNameCreazione = String.Empty;
            this.UserNameModifica = String.Empty;
            this.Co = String.Empty;
            this.DescrizionePrincipale = String.Empty;
            this.DescrizioneSecondaria = String.Empty;
            this.NumeDoc = String.Empty;
            this.ContoCoGe = String.Empty;
            this.ContoCoAna = String.Empty;
            this.Causale = String.Empty;
            this.Note = String.Empty;
        }

        #region Proprietà

        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// IdCoAnaContSchRif is a Guid of the same shape as Id, which lets one row point at another
        /// row of this kind; Guid.Empty is the value it keeps until assigned.
        /// </summary>
        public Guid IdCoAnaContSchRif
        {
            get;
            set;
        }

        /// <summary>
        /// IdRegola through IdCdC are eight-plus Guid links held side by side; the class does not
        /// check that IdCdPDimensione1 and IdCdPDimensione2 agree with IdCombinazioneCdP.
        /// </summary>
        public Guid IdRegola
        {
            get;
            set;
        }

        public Guid IdSottocontoAnalitica
        {
            get;
            set;
        }

        public Guid IdCombinazioneCdP
        {
            get;
            set;
        }

        public Guid IdCdPDimensione1
        {
            get;
            set;
        }

        public Guid IdCdPDimensione2
        {
            get;
            set;
        }

        public Guid IdCdC
        {
            get;
            set;
        }

        /// <summary>
        /// IdCo, Progr1, Progr2, Progr1Padre and IdFe are long, not Guid, and all five carry the
        /// extra false argument in the mappings, like the Guid entries.
        /// </summary>
        public long IdCo
        {
            get;
            set;
        }

        public long Progr1
        {
            get;
            set;
        }

        public long Progr2
        {
            get;
            set;
        }

        /// <summary>
        /// Progr1Padre is a second long of the same type as Progr1, so a row can record a parent by
        /// that counter; the value starts at 0.
        /// </summary>
        public long Progr1Padre
        {
            get;
            set;
        }

        public long IdFe
        {
            get;
            set;
        }

        public int Anno
        {
            get;
            set;
        }

        public int EliminatoLogicamente
        {
            get;
            set;
        }

        /// <summary>
        /// EscludiApplicazioneRegola, like EliminatoLogicamente, is typed and mapped as int rather
        /// than bool.
        /// </summary>
        public int EscludiApplicazioneRegola
        {
            get;
            set;
        }

        /// <summary>
        /// DataRegistrazione and DataDoc are separate DateTime values, both mapped as DateTime, and
        /// both start at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DataRegistrazione
        {
            get;
            set;
        }

        public DateTime DataDoc
        {
            get;
            set;
        }

        public DateTime DataCreazione
        {
            get;
            set;
        }

        public DateTime DataModifica
        {
            get;
            set;
        }

        public string UserNameCreazione
        {
            get;
            set;
        }

        public string UserNameModifica
        {
            get;
            set;
        }

        public string Co
        {
            get;
            set;
        }

        public string DescrizionePrincipale
        {
            get;
            set;
        }

        public string DescrizioneSecondaria
        {
            get;
            set;
        }

        /// <summary>
        /// NumeDoc is a string, so it can keep leading zeros or letters, while the neighbouring
        /// NumePro is a long mapped as long.
        /// </summary>
        public string NumeDoc
        {
            get;
            set;
        }

        public long NumePro
        {
            get;
            set;
        }

        public string ContoCoGe
        {
            get;
            set;
        }

        public string ContoCoAna
        {
            get;
            set;
        }

        public string Causale
        {
            get;
            set;
        }

        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// ImportoSegno is a double and is the only floating-point property; the separate DareAvere
        /// string sits beside it and is mapped as string.
        /// </summary>
        public double ImportoSegno
        {
            get;
            set;
        }

        /// <summary>
        /// IsNuovoRecord is the only property missing from every mapping array, so no column is
        /// paired with it here.
        /// </summary>
        public bool IsNuovoRecord
        {
            get;
            set;
        }

        public string DareAvere
        {
            get;
            set;
        }

        public int OrdineVisualizzazione
        {
            get;
            set;
        }

        /// <summary>
        /// CodAtt, NumRegIva and RegIva are strings the constructor leaves null, unlike the other
        /// text properties.
        /// </summary>
        public string CodAtt
        {
            get;
            set;
        }

        public string NumRegIva
        {
            get;
            set;
        }

        public string RegIva
        {
            get;
            set;
        }

        /// <summary>
        /// ProgressivoRettifica is a long mapped as long, without the fifth false argument that
        /// IdCo and the Progr fields carry.
        /// </summary>
        public long ProgressivoRettifica
        {
            get;
            set;
        }

        #endregion
        
        #region Mappings

        /// <summary>
        /// Thirty-eight entries, one for each property except IsNuovoRecord; the entry order
        /// differs from the declaration order, with Co, IdCo, DataDoc, NumeDoc and NumePro grouped
        /// near the end. Guid and id-like long entries pass a fifth false argument. The array is
        /// one instance shared by every caller.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCoAnaContSchRif", "IdCoAnaContSchRif", typeof(Guid), true, false),
            new PropertyColumnMapping("IdRegola", "IdRegola", typeof(Guid), true, false),
            new PropertyColumnMapping("IdSottocontoAnalitica", "IdSottocontoAnalitica", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCombinazioneCdP", "IdCombinazioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdC", "IdCdC", typeof(Guid), true, false),
            new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true, false),
            new PropertyColumnMapping("Progr2", "Progr2", typeof(long), true, false),
            new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof(long), true, false),
            new PropertyColumnMapping("IdFe", "IdFe", typeof(long), true, false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),

            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),

            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),

            new PropertyColumnMapping("DescrizionePrincipale", "DescrizionePrincipale", typeof(string), true),
            new PropertyColumnMapping("DescrizioneSecondaria", "DescrizioneSecondaria", typeof(string), true),

            new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true),
            new PropertyColumnMapping("ContoCoAna", "ContoCoAna", typeof(string), true),
            
            new PropertyColumnMapping("Causale", "Causale", typeof(string), true),
            
            new PropertyColumnMapping("Note", "Note", typeof(string), true),

            new PropertyColumnMapping("ImportoSegno", "ImportoSegno", typeof(double), true),
            new PropertyColumnMapping("DareAvere", "DareAvere", typeof(string), true),
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true),

            new PropertyColumnMapping("Co", "Co", typeof(string), true),
            new PropertyColumnMapping("IdCo", "IdCo", typeof(long), true, false),
            new PropertyColumnMapping("DataDoc", "DataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("NumeDoc", "NumeDoc", typeof(string), true),
            new PropertyColumnMapping("NumePro", "NumePro", typeof(long), true),

            new PropertyColumnMapping("EscludiApplicazioneRegola", "EscludiApplicazioneRegola", typeof(int), true),

            new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string), true),
            new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof(string), true),
            new PropertyColumnMapping("RegIva", "RegIva", typeof(string), true),
            new PropertyColumnMapping("ProgressivoRettifica", "ProgressivoRettifica", typeof(long), true)
        };

        /// <summary>
        /// DefaultMappings without Id, Anno, DataCreazione and UserNameCreazione, leaving
        /// thirty-four entries; every link, counter, date and amount field stays in, so a new
        /// property must be listed here as well to be included.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCoAnaContSchRif", "IdCoAnaContSchRif", typeof(Guid), true, false),
            new PropertyColumnMapping("IdRegola", "IdRegola", typeof(Guid), true, false),
            new PropertyColumnMapping("IdSottocontoAnalitica", "IdSottocontoAnalitica", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCombinazioneCdP", "IdCombinazioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdC", "IdCdC", typeof(Guid), true, false),
            new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true, false),
            new PropertyColumnMapping("Progr2", "Progr2", typeof(long), true, false),
            new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof(long), true, false),
            new PropertyColumnMapping("IdFe", "IdFe", typeof(long), true, false),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("DescrizionePrincipale", "DescrizionePrincipale", typeof(string), true),
            new PropertyColumnMapping("DescrizioneSecondaria", "DescrizioneSecondaria", typeof(string), true),
            new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true),
            new PropertyColumnMapping("ContoCoAna", "ContoCoAna", typeof(string), true),
            new PropertyColumnMapping("Causale", "Causale", typeof(string), true),
            new PropertyColumnMapping("Note", "Note", typeof(string), true),
            new PropertyColumnMapping("ImportoSegno", "ImportoSegno", typeof(double), true),
            new PropertyColumnMapping("DareAvere", "DareAvere", typeof(string), true),
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true),

            new PropertyColumnMapping("Co", "Co", typeof(string), true),
            new PropertyColumnMapping("IdCo", "IdCo", typeof(long), true, false),
            new PropertyColumnMapping("DataDoc", "DataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("NumeDoc", "NumeDoc", typeof(string), true),
            new PropertyColumnMapping("NumePro", "NumePro", typeof(long), true),

            new PropertyColumnMapping("EscludiApplicazioneRegola", "EscludiApplicazioneRegola", typeof(int), true),

            new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string), true),
            new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof(string), true),
            new PropertyColumnMapping("RegIva", "RegIva", typeof(string), true),
            new PropertyColumnMapping("ProgressivoRettifica", "ProgressivoRettifica", typeof(long), true)
        };

        /// <summary>
        /// Single-entry list for Anno, the same shape as the Anno array in the other base classes
        /// of this namespace.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
        };

        /// <summary>
        /// Single-entry list holding only Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false)
        };

        /// <summary>
        /// Five entries: Progr1, Progr2, Progr1Padre, ContoCoGe and ContoCoAna. The three longs
        /// carry the fifth false argument and the two account strings do not, matching their
        /// entries in DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsProgr1Progr2AndPadreAndContoCoGeAndCoAna = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true, false),
            new PropertyColumnMapping("Progr2", "Progr2", typeof(long), true, false),
            new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof(long), true, false),
            new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true),
            new PropertyColumnMapping("ContoCoAna", "ContoCoAna", typeof(string), true)
        };

        /// <summary>
        /// Two entries, IdFe and ContoCoGe, copied unchanged from DefaultMappings for callers that
        /// need only that pair.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsIdFeAndContoCoGe = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdFe", "IdFe", typeof(long), true, false),
            new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true)
        };

        /// <summary>
        /// Pairs Anno (int) with IdRegola (Guid); each entry matches its DefaultMappings
        /// counterpart, including the false argument on IdRegola.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsAnnoAndIdRegola = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("IdRegola", "IdRegola", typeof(Guid), true, false)
        };

        #endregion
    }
}
