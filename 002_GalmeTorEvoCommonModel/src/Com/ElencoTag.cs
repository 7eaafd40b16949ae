/*
 * Holds an integer Id, an integer Eliminato value, a description, and the user and date of the
 * last change. It also defines PropertyColumnMapping lists for the whole record and for Id alone.
 * The DataModifica getter raises any stored date below ModelGbConstantValue.GB_MINDATE_WO_HOUR to
 * that constant before returning it.
 */
using System;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    [Serializable]
    public class ElencoTag
    {
        public ElencoTag()
        {
        }


        /// <summary> INTEGER </summary>
        public int Id { get; set; }
        /// <summary> INTEGER </summary>
        public int Eliminato { get; set; }
        /// <summary> NVARCHAR(255) </summary>
        public string Descrizione { get; set; }
        /// <summary> NVARCHAR(40) </summary>
        public string UtenteModifica { get; set; }

        private DateTime _dataModifica;
        /// <summary> DATETIME2(0) </summary>
        public DateTime DataModifica
        {
            // Clamps the field and writes the result back. On a new instance the field is
            // default(DateTime), so the first read stores and returns GB_MINDATE_WO_HOUR. An
            // earlier date passed to the setter is kept as given until the next read.
            get
            {
                if (_dataModifica < ModelGbConstantValue.GB_MINDATE_WO_HOUR) _dataModifica = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                return _dataModifica;
            } 
            set { _dataModifica = value; }
        }

        /// <summary>
        /// Id uses the four-argument constructor with false, while the other four entries use the
        /// form with a leading true. MappingsSet repeats these same five entries in the same order
        /// as a separate array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof (int), false),
            new PropertyColumnMapping(true,"Descrizione", "Descrizione", typeof (string), true),
            new PropertyColumnMapping(true,"UtenteModifica", "UtenteModifica", typeof (string), true),
            new PropertyColumnMapping(true,"DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping(true,"Eliminato", "Eliminato", typeof (int), true)
        };
        /// <summary>
        /// Holds the same single Id entry as MappingsWhereId, built with the three-argument
        /// constructor.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[]
{
            new PropertyColumnMapping("Id", "Id", typeof (int)),
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof (int)),
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new[]
            {
            new PropertyColumnMapping("Id", "Id", typeof (int), false),
            new PropertyColumnMapping(true,"Descrizione", "Descrizione", typeof (string), true),
            new PropertyColumnMapping(true,"UtenteModifica", "UtenteModifica", typeof (string), true),
            new PropertyColumnMapping(true,"DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping(true,"Eliminato", "Eliminato", typeof (int), true)
        };
    }
}
