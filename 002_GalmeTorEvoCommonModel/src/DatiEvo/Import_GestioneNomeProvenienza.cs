/*
 * Models one named origin entry (Nome, Note, Provenienza, flags and change audit) with value
 * equality over Nome, Id and Note, and declares column maps for reading, updating and deleting by
 * Id. DataModifica is clamped on read so it never falls below 1 January 1900.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class Import_GestioneNomeProvenienza
    {
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // The getter writes the clamp back into the field, so a first read of an unset
                // value (DateTime.MinValue, year 1) stores and returns 1900-01-01; 01/01 reads the
                // same whether the culture puts day or month first.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            set
            {
                dataModifica = value;
            }
        }

        public string Nome { get; set; }

        public string Note { get; set; }

        public int Eliminato { get; set; }

        public int Provenienza { get; set; }

        public int Selezionato { get; set; }

        public int Id { get; set; }

        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            get
            {
                // The result equals the test on Nome alone, since the second operand already
                // covers it, so an entry with Id 0 and Nome "A" is true and one with Id 5 and
                // empty Nome is false.
                return (Id > 0 && Utils.IsStringNotNullOrEmpty(Nome))
                       || Utils.IsStringNotNullOrEmpty(Nome);
            }
            // Assignments are discarded, so the value is always computed from Nome.
            set { }
        }

        protected bool Equals(Import_GestioneNomeProvenienza other)
        {
            // Compares only Nome, Id and Note; DataModifica, Eliminato, Provenienza, Selezionato
            // and UtenteModifica do not affect equality, and two null Nome or Note values count as
            // equal.
            return string.Equals(Nome, other.Nome) && Id == other.Id && Note == other.Note;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((Import_GestioneNomeProvenienza)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same three fields as Equals, treating null strings as 0, so equal objects
            // give equal hash codes.
            var hashCode = (Nome != null ? Nome.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Id;
            hashCode = (hashCode * 397) ^ (Note != null ? Note.GetHashCode() : 0);
            return hashCode;
        }

        public static bool operator ==(Import_GestioneNomeProvenienza left, Import_GestioneNomeProvenienza right)
        {
            // The static object.Equals returns true for two nulls and false for one null before
            // calling the overridden Equals.
            return Equals(left, right);
        }

        public static bool operator !=(Import_GestioneNomeProvenienza left, Import_GestioneNomeProvenienza right)
        {
            return !Equals(left, right);
        }

        public Import_GestioneNomeProvenienza()
        {
        }

        /// <summary>
        /// Selezionato and Provenienza use the overload with a leading true flag; MappingsSet
        /// repeats this same list, Id included.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("Nome", "Nome", typeof (string), true),
            new PropertyColumnMapping("Note", "Note", typeof (string), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true),
            new PropertyColumnMapping(true, "Selezionato", "Selezionato", typeof (int), true),
            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof (int), true),
            new PropertyColumnMapping("Id", "Id", typeof (int), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true)
        };

        /// <summary>
        /// Uses the three-argument overload without the trailing flag, as MappingsWhereId does.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof (int))

        };

        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id", "Id", typeof (int))
        };

        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("Nome","Nome",typeof(string),true),
            new PropertyColumnMapping("Note","Note",typeof(string),true),
            new PropertyColumnMapping("Eliminato","Eliminato",typeof(int),true),
            new PropertyColumnMapping(true,"Selezionato","Selezionato",typeof(int),true),
            new PropertyColumnMapping(true,"Provenienza","Provenienza",typeof(int),true),
            new PropertyColumnMapping("Id","Id",typeof(int),true),
            new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(string),true)
        };
    }
}
