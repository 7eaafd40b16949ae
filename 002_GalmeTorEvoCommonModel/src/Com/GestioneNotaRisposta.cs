/*
 * Models a reply posted on a note, with author and editor names, a flag for deletion, and creation
 * and modification dates. Both date getters raise any stored value below
 * ModelGbConstantValue.GB_MINDATE_WO_HOUR to that constant, so callers and the mapper never read
 * an earlier date. DefaultMappings and MappingsSet list the same eight entries, and DeleteMappings
 * and MappingsWhereId key on Id alone. The class has no equality override, so comparisons are by
 * reference.
 */
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using System;
namespace GalmeTor.Evo.Common.Model.Com
{
    public class GestioneNotaRisposta
    {
        public GestioneNotaRisposta()
        {
        }

        public int Id { get; set; }
        public int IdGestioneNota { get; set; }
        /// <summary>
        /// Stored as an int in this class and mapped with typeof(int), not bool.
        /// </summary>
        public int Eliminato { get; set; }
        public string Nota { get; set; }
        public string UtenteCreazione { get; set; }
        public string UtenteModifica { get; set; }

        /// <summary>
        /// A new instance starts at DateTime.MinValue, which the getter below replaces on first
        /// read.
        /// </summary>
        private DateTime _dataCreazione;

        public DateTime DataCreazione
        {
            get
            {
                // The getter writes the clamped value back to the field, so a read can change
                // state. After one read, the raw earlier value is gone even if nothing set the
                // property.
                if (_dataCreazione < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
                    _dataCreazione = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                return _dataCreazione;
            }
            set => _dataCreazione = value;
        }

        private DateTime _dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // Same clamp as DataCreazione, applied on its own, so one date can be raised while
                // the other keeps its value.
                if (_dataModifica < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
                    _dataModifica = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                return _dataModifica;
            }
            set => _dataModifica = value;
        }

        private DateTime? _dataComunicazione;

        /// <summary>
        /// DataCreazione is the only entry built with the four-argument form that ends in true.
        /// Every entry after IdGestioneNota uses the five-argument form, so a new column should
        /// match the form of its neighbours in both arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
            new PropertyColumnMapping(true, "UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true)
        };

        public static readonly PropertyColumnMapping[] DeleteMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
            new PropertyColumnMapping(true, "UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true)
        };
    }
}
