/*
 * Holds one historical snapshot of an AnaCliForn record's generic data for a Dal to Al date range,
 * with UtenteModifica and UtenteStoricizzato. It also carries the column mappings for full rows
 * and for Id- or parent-keyed operations. Dates earlier than 01/01/1900 are raised to that date on
 * read and stored back, and DalVideo and AlVideo render that floor as an empty string. Unlike
 * AnaCliForn_DatiGenerici, the name fields here are plain auto-properties with no default, so they
 * start as null.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Function;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public partial class AnaCliForn_DatiGenericiStorico
    {
        private DateTime al;
        private DateTime dal;
        /// <summary>
        /// Same 1900 floor as DataModifica: a default DateTime reads as 01/01/1900 and is written
        /// back to the field.
        /// </summary>
        public DateTime Al { get { if (al < Convert.ToDateTime("01/01/1900")) al = Convert.ToDateTime("01/01/1900"); return al; } set { al = value; } }
        public DateTime Dal { get { if (dal < Convert.ToDateTime("01/01/1900")) dal = Convert.ToDateTime("01/01/1900"); return dal; } set { dal = value; } }
        /// <summary>
        /// Returns "" while Dal sits at the floor, which covers every unset date; otherwise it
        /// returns Dal in the current culture's short date pattern. The setter discards its value.
        /// </summary>
        public string DalVideo { get { if (Dal <= Convert.ToDateTime("01/01/1900")) return ""; else return Dal.ToShortDateString(); } set { } }
        /// <summary>
        /// Applies the same display rule as DalVideo, to Al.
        /// </summary>
        public string AlVideo { get { if (Al <= Convert.ToDateTime("01/01/1900")) return ""; else return Al.ToShortDateString(); } set { } }
        private DateTime dataModifica;
        public DateTime DataModifica { get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; } set { dataModifica = value; } }

        public string Denominazione { get; set; }
        public int Eliminato { get; set; }
        public int Id { get; set; }
        public int IdAnaCliForn_Anagrafica { get; set; }

        public string Nome { get; set; }
        public string RagSocCognome { get; set; }

        public string UtenteModifica { get; set; }
        public string UtenteStoricizzato { get; set; }

        /// <summary>
        /// Guid appears in no mapping array and takes no part in equality.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Requires a positive IdAnaCliForn_Anagrafica; then a positive Id or any non-empty name
        /// field is enough. For example, parent 5 with only Nome "X" gives true, and parent 0 with
        /// Id 3 gives false. Dates play no part.
        /// </summary>
        public bool IsDaSalvare { get { return (IdAnaCliForn_Anagrafica > 0 && ((Id > 0 || !string.IsNullOrEmpty(RagSocCognome) || !string.IsNullOrEmpty(Denominazione)) || !string.IsNullOrEmpty(Nome))); } set { } }

        /// <summary>
        /// Maps eleven properties to same-named columns, with Id alone flagged false. DalVideo,
        /// AlVideo, Guid and IsDaSalvare are not mapped.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] {
			new PropertyColumnMapping(@"Al", @"Al", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Dal", @"Dal", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Denominazione", @"Denominazione", typeof(System.String),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),false),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Nome", @"Nome", typeof(System.String),true),
			new PropertyColumnMapping(@"RagSocCognome", @"RagSocCognome", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteStoricizzato", @"UtenteStoricizzato", typeof(System.String),true),
		};

        /// <summary>
        /// DeleteMappings and MappingsWhereId each map only Id, using the three-argument
        /// constructor.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[] { new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32)) };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[] { new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32)) };

        /// <summary>
        /// Matches DefaultMappings entry for entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[] { 
			new PropertyColumnMapping(@"Al", @"Al", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Dal", @"Dal", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"Denominazione", @"Denominazione", typeof(System.String),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),false),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Nome", @"Nome", typeof(System.String),true),
			new PropertyColumnMapping(@"RagSocCognome", @"RagSocCognome", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteStoricizzato", @"UtenteStoricizzato", typeof(System.String),true),
        };
        /// <summary>
        /// Keys on IdAnaCliForn_Anagrafica and passes true as a fourth argument, unlike the
        /// Id-keyed arrays above.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new[] { new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32), true) };
    }
}
