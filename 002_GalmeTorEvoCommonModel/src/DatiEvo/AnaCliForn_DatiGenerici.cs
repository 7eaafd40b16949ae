/*
 * Holds the generic data of one AnaCliForn record: cessation date, Denominazione, Nome,
 * RagSocCognome, flags and audit fields. It also carries static column mappings built from
 * PropertyColumnMapping for full rows, updates and key-based lookups or deletes. Date getters
 * raise anything earlier than 01/01/1900 to that date and store it back, so an unset date reads as
 * that floor. NomeCompleto and IsDaSalvare are recomputed from the other properties on every read,
 * and what is assigned to them is never returned.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Function;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public partial class AnaCliForn_DatiGenerici
    {
        private DateTime cessatoRapportoDal;
        /// <summary>
        /// A default DateTime reads as 01/01/1900 and is written back to the field. The literal has
        /// day and month both 01, so it parses the same in day-first and month-first cultures.
        /// </summary>
        public DateTime CessatoRapportoDal { get { if (cessatoRapportoDal < Convert.ToDateTime("01/01/1900")) cessatoRapportoDal = Convert.ToDateTime("01/01/1900"); return cessatoRapportoDal; } set { cessatoRapportoDal = value; } }
        private DateTime dataModifica;
        public DateTime DataModifica { get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; } set { dataModifica = value; } }
        /// <summary>
        /// Starts as "" so a new instance reads as empty rather than null. The setter stores
        /// whatever it is given.
        /// </summary>
        private string _denominazione = "";
        public string Denominazione { get { if (_denominazione == "") { _denominazione = ""; } return _denominazione; } set { _denominazione = value; } }
        public int Eliminato { get; set; }
        public int Id { get; set; }
        public int IdAnaCliForn_Anagrafica { get; set; }
        public int Percipiente { get; set; }
        private string _nome = "";
        public string Nome { get { if (_nome == "") { _nome = ""; } return _nome; } set { _nome = value; } }
        private string _ragSoc = "";
        public string RagSocCognome { get { if (_ragSoc == "") { _ragSoc = ""; } return _ragSoc; } set { _ragSoc = value; } }
        public string UtenteModifica { get; set; }
        private string _nomeCompleto = "";
        /// <summary>
        /// Joins Denominazione, RagSocCognome and Nome in that order with single spaces, turning
        /// null or empty parts into "", then trims the ends. For example, "", "B", "A" gives "B A",
        /// while "D", "", "N" gives "D  N" with two inner spaces. A value assigned through the
        /// setter is overwritten on the next read.
        /// </summary>
        public string NomeCompleto { get { _nomeCompleto = string.IsNullOrEmpty(Denominazione) ? "" : Denominazione; _nomeCompleto = _nomeCompleto + " " + (string.IsNullOrEmpty(RagSocCognome) ? "" : RagSocCognome); _nomeCompleto = _nomeCompleto + " " + (string.IsNullOrEmpty(Nome) ? "" : Nome); return _nomeCompleto.Trim(); } set { _nomeCompleto = value; } }

        /// <summary>
        /// True for a positive Id, any non-empty name field, or a cessation date after the 1900
        /// floor. Because the getter clamps, an unset cessation date never counts, but a name made
        /// only of spaces does.
        /// </summary>
        public bool IsDaSalvare { get { return (Id > 0 || !string.IsNullOrEmpty(RagSocCognome) || !string.IsNullOrEmpty(Denominazione) || !string.IsNullOrEmpty(Nome) || CessatoRapportoDal > Convert.ToDateTime("01/01/1900")); } set { } }

        /// <summary>
        /// Maps all ten properties to same-named columns. Id alone passes false as its last
        /// argument, and the three name columns pass an extra leading true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] {
			new PropertyColumnMapping(@"CessatoRapportoDal", @"CessatoRapportoDal", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(true, @"Denominazione", @"Denominazione", typeof(System.String),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),false),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Percipiente", @"Percipiente", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"Nome", @"Nome", typeof(System.String),true),
			new PropertyColumnMapping(true, @"RagSocCognome", @"RagSocCognome", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),
		};
        /// <summary>
        /// Maps only IdAnaCliForn_Anagrafica using the three-argument constructor.
        /// DeleteMappingIdAna maps the same column but adds true as a fourth argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new[] { new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32)) };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[] { new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32)) };

        /// <summary>
        /// Matches DefaultMappings entry for entry, in the same order and with the same flags.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[] { 
			new PropertyColumnMapping(@"CessatoRapportoDal", @"CessatoRapportoDal", typeof(System.DateTime),true),
			new PropertyColumnMapping(@"DataModifica", @"DataModifica", typeof(System.DateTime),true),
			new PropertyColumnMapping(true, @"Denominazione", @"Denominazione", typeof(System.String),true),
			new PropertyColumnMapping(@"Eliminato", @"Eliminato", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Id", @"Id", typeof(System.Int32),false),
			new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32),true),
			new PropertyColumnMapping(@"Percipiente", @"Percipiente", typeof(System.Int32),true),
			new PropertyColumnMapping(true, @"Nome", @"Nome", typeof(System.String),true),
			new PropertyColumnMapping(true, @"RagSocCognome", @"RagSocCognome", typeof(System.String),true),
            new PropertyColumnMapping(@"UtenteModifica", @"UtenteModifica", typeof(System.String),true),};

        public static readonly PropertyColumnMapping[] DeleteMappingIdAna = new[] { new PropertyColumnMapping(@"IdAnaCliForn_Anagrafica", @"IdAnaCliForn_Anagrafica", typeof(System.Int32), true) };
    }
}
