/*
 * Holds the additional data of an AnaCliForn record: HomePage, CodiceEori, birth place and date,
 * Sesso and Note. It also carries mappings used to persist the record in full, as a set of columns
 * without CodiceEori and Note, or by key. Note is normalised on every write, and IsDaSalvare
 * decides from content alone whether the record is empty. Both feed the equality in the companion
 * partial, where two records that are both empty compare equal whatever their other fields hold.
 * NascitaData shares the 01/01/1900 floor with DataModifica, so an unset birth date cannot be told
 * apart from that date.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Function;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public partial class AnaCliForn_DatiGenericiUlteriori
    {
        private DateTime dataModifica;
        public DateTime DataModifica { get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; } set { dataModifica = value; } }

        public int Eliminato { get; set; }
        public string HomePage { get; set; }
        public int Id { get; set; }
        public int IdAnaCliForn_Anagrafica { get; set; }
        public string NascitaCap { get; set; }
        public string NascitaCitta { get; set; }
        private DateTime nascitaData;
        /// <summary>
        /// Clamped on read like DataModifica. IsDaSalvare counts the birth date only when it is
        /// after the floor.
        /// </summary>
        public DateTime NascitaData { get { if (nascitaData < Convert.ToDateTime("01/01/1900")) nascitaData = Convert.ToDateTime("01/01/1900"); return nascitaData; } set { nascitaData = value; } }
        public string NascitaProv { get; set; }
        public string NascitaRegione { get; set; }
        public string NascitaRegioneCod { get; set; }
        public string CodiceEori { get; set; }
        /// <summary>
        /// Stays null until Note is first assigned, and after any assignment it is never null.
        /// </summary>
        private string _note;
        /// <summary>
        /// Null and empty input become "". Any other value is trimmed, so input of only spaces also
        /// ends up as "", and "  abc " is stored as "abc" with inner spaces kept.
        /// </summary>
        public string Note { get { return _note; } set { if (string.IsNullOrEmpty(value)) value = string.Empty; else { if (value.EqualsExcludingWhitespace("")) value = string.Empty; } _note = value.Trim(); } }

        public int Sesso { get; set; }

        public string UtenteModifica { get; set; }

        /// <summary>
        /// Computed on every read, and assignments are ignored.
        /// </summary>
        public bool IsDaSalvare
        {
            get
            {
                // Counts a positive Id, any non-empty HomePage, CodiceEori, NascitaCap,
                // NascitaCitta, NascitaProv or NascitaRegioneCod, or a birth date after the 1900
                // floor. Sesso, NascitaRegione, Eliminato and the audit fields do not count, so a
                // record holding only Sesso = 1 reads as empty.
                bool vStato = ((Id > 0 || !string.IsNullOrEmpty(HomePage) || !string.IsNullOrEmpty(CodiceEori) || !string.IsNullOrEmpty(NascitaCap) || !string.IsNullOrEmpty(NascitaCitta) || NascitaData > Convert.ToDateTime("01/01/1900") || !string.IsNullOrEmpty(NascitaProv)) || !string.IsNullOrEmpty(NascitaRegioneCod));
                // Note is examined only when nothing above counted. It then makes the record count
                // unless EqualsExcludingWhitespace finds it equal to "".
                if (!vStato)
                    if (!string.IsNullOrEmpty(Note)) vStato = !Note.EqualsExcludingWhitespace("");

                return vStato;
            }
            set
            {

            }
        }

        /// <summary>
        /// Maps fifteen properties to same-named columns, all flagged true, including Id, whose
        /// entry is false in the other record classes. HomePage, CodiceEori and Note also pass an
        /// extra leading true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] {
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"HomePage", @"HomePage", typeof(System.String),true),
			new PropertyColumnMapping(true, @"CodiceEori", @"CodiceEori", typeof(System.String),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),true),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(@"NascitaCap", @"NascitaCap", typeof(System.String),true),
			new PropertyColumnMapping(@"NascitaCitta", @"NascitaCitta", typeof(System.String),true),
			new PropertyColumnMapping(@"NascitaData", @"NascitaData", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"NascitaProv", @"NascitaProv", typeof(System.String),true),
			new PropertyColumnMapping(@"NascitaRegione", @"NascitaRegione", typeof(System.String),true),
			new PropertyColumnMapping(@"NascitaRegioneCod", @"NascitaRegioneCod", typeof(System.String),true),
			new PropertyColumnMapping(true, @"Note", @"Note", typeof(System.String),true),
			new PropertyColumnMapping(@"Sesso", @"Sesso", typeof(System.Int32),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
		};

        /// <summary>
        /// Keys only on Id, using the three-argument constructor, the same as MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[] { new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32)) };
        /// <summary>
        /// Keys on IdAnaCliForn_Anagrafica without the fourth argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new[] { new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32)) };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[] { new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32)) };

        /// <summary>
        /// Has the same fifteen columns as DefaultMappings, but every data column from HomePage
        /// through Sesso takes the extra leading true. DataModifica, Eliminato, Id,
        /// IdAnaCliForn_Anagrafica and UtenteModifica do not.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[] { 
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"HomePage", @"HomePage", typeof(System.String),true),
            new PropertyColumnMapping(true, @"CodiceEori", @"CodiceEori", typeof(System.String),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),true),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"NascitaCap", @"NascitaCap", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaCitta", @"NascitaCitta", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaData", @"NascitaData", typeof(System.DateTime),true),
			new PropertyColumnMapping(true, @"NascitaProv", @"NascitaProv", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaRegione", @"NascitaRegione", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaRegioneCod", @"NascitaRegioneCod", typeof(System.String),true),
			new PropertyColumnMapping(true, @"Note", @"Note", typeof(System.String),true),
			new PropertyColumnMapping(true, @"Sesso", @"Sesso", typeof(System.Int32),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
        };

        /// <summary>
        /// Matches MappingsSet with CodiceEori and Note removed, leaving thirteen entries.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDatiNascita = new[] { 
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"HomePage", @"HomePage", typeof(System.String),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),true),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"NascitaCap", @"NascitaCap", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaCitta", @"NascitaCitta", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaData", @"NascitaData", typeof(System.DateTime),true),
			new PropertyColumnMapping(true, @"NascitaProv", @"NascitaProv", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaRegione", @"NascitaRegione", typeof(System.String),true),
			new PropertyColumnMapping(true, @"NascitaRegioneCod", @"NascitaRegioneCod", typeof(System.String),true),
			new PropertyColumnMapping(true, @"Sesso", @"Sesso", typeof(System.Int32),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
        };
    }
}
