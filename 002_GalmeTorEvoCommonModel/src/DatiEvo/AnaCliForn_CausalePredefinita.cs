/*
 * Carries one record built from integer values (IdIv, IdCont, Anno, Ordine, Tipologia), an
 * optional CodiceRipartizioneAcquisti and a PercentualeCompensazione, plus audit fields. Static
 * PropertyColumnMapping arrays map each persisted property to a same-named column. IsDaSalvare
 * counts the record once it has a positive Id or IdIv. Equals and GetHashCode cover only seven
 * business values. A Guid also travels with each instance, but no mapping array or comparison uses
 * it.
 */
using System;
using System.Windows.Forms;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	[System.SerializableAttribute()]
	public  class AnaCliForn_CausalePredefinita 
	{
	
		/// <summary>
		/// Has 12 entries, all in the short form ending in true. IdCont maps as Int16 and
		/// PercentualeCompensazione as Double, matching their property types. The nullable
		/// CodiceRipartizioneAcquisti is declared here as plain Int32.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings =
			{ 
			 new PropertyColumnMapping( "CodiceRipartizioneAcquisti", "CodiceRipartizioneAcquisti", typeof(Int32), true)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( "IdCont", "IdCont", typeof(Int16), true)
			,new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true)
			,new PropertyColumnMapping( "Anno", "Anno", typeof(Int32), true)
			,new PropertyColumnMapping( "IdIv", "IdIv", typeof(Int32), true)
			,new PropertyColumnMapping( "Ordine", "Ordine", typeof(Int32), true)
			,new PropertyColumnMapping( "Tipologia", "Tipologia", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
			,new PropertyColumnMapping( "PercentualeCompensazione", "PercentualeCompensazione", typeof(Double), true)
		};
	
		public static readonly PropertyColumnMapping[] DeleteMappings =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32))
		};
	
		/// <summary>
		/// Selects rows by IdAnaCliForn_Anagrafica rather than Id, so a single value can match
		/// several rows.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
			{ 
		 new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32))
		};
	
		public static readonly PropertyColumnMapping[] MappingsWhereId =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32))
		};
	
		/// <summary>
		/// Identical, entry for entry, to DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet =
			{ 
			 new PropertyColumnMapping( "CodiceRipartizioneAcquisti", "CodiceRipartizioneAcquisti", typeof(Int32), true)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( "IdCont", "IdCont", typeof(Int16), true)
			,new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true)
			,new PropertyColumnMapping( "Anno", "Anno", typeof(Int32), true)
			,new PropertyColumnMapping( "IdIv", "IdIv", typeof(Int32), true)
			,new PropertyColumnMapping( "Ordine", "Ordine", typeof(Int32), true)
			,new PropertyColumnMapping( "Tipologia", "Tipologia", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
			,new PropertyColumnMapping( "PercentualeCompensazione", "PercentualeCompensazione", typeof(Double), true)
		};

		/// <summary>
		/// Stays Guid.Empty until assigned, and is neither persisted through the mappings nor
		/// compared by Equals.
		/// </summary>
		private Guid _guid;

        public Guid Guid
        {
	        get { 
		        return _guid; }
	        set { _guid = value; }
        }

        /// <summary>
        /// Null and 0 are different values for Equals (an int? null compared with 0 gives false),
        /// yet both contribute 0 to GetHashCode.
        /// </summary>
        public Int32? CodiceRipartizioneAcquisti { get; set; }

        DateTime dataModifica;

        public DateTime DataModifica
        {
            // An unset value reads as 1 January 1900, and the getter writes that value back into
            // the field.
            get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
            set { dataModifica = value; }
        } 

        public int Eliminato { get; set; }

        public int Id { get; set; }

        public Int16 IdCont { get; set; }

        public int IdAnaCliForn_Anagrafica { get; set; }

        public int Anno { get; set; }

        public int IdIv { get; set; }

        public int Ordine { get; set; }

        public int Tipologia { get; set; }

        public string UtenteModifica { get; set; }

        public double PercentualeCompensazione { get; set; }

		
		public bool IsDaSalvare 
		{ 
			get{
				// A positive value in either field is enough. Id 0 with IdIv 5 gives true, while
				// both at 0 or below gives false. The setter ignores its value.
				return Id > 0 || IdIv > 0;
			} 
			set 
			{
				
			} 
		}
        
		
		/// <summary>
		/// Compares seven values. Id, IdAnaCliForn_Anagrafica, Eliminato, Guid, DataModifica and
		/// UtenteModifica are ignored, so the same values under different ids compare equal.
		/// PercentualeCompensazione uses exact double equality, so results that differ only by
		/// rounding are unequal.
		/// </summary>
		protected bool Equals(AnaCliForn_CausalePredefinita other)
		{
			return 
			CodiceRipartizioneAcquisti == other.CodiceRipartizioneAcquisti
			&& PercentualeCompensazione == other.PercentualeCompensazione
			&& IdIv == other.IdIv
			&& Ordine == other.Ordine
			&& Tipologia == other.Tipologia
		    && Anno == other.Anno
		    && IdCont == other.IdCont
			;
		}

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass never equals this class.
            if (obj.GetType() != GetType()) return false;
            return Equals((AnaCliForn_CausalePredefinita) obj);
        }

        /// <summary>
        /// Hashes the same seven values Equals compares, with IdCont widened from Int16. The order
        /// differs from Equals, which has no effect on correctness. With every value zero or null,
        /// each step XORs in 0, and 0.0 hashes to 0, so the result is 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
                hashCode = (hashCode * 397) ^ (CodiceRipartizioneAcquisti.HasValue ? CodiceRipartizioneAcquisti.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ IdIv;
                hashCode = (hashCode*397) ^ Ordine;
                hashCode = (hashCode*397) ^ Tipologia;
                hashCode = (hashCode*397) ^ IdCont;
                hashCode = (hashCode*397) ^ Anno;
                hashCode = (hashCode * 397) ^ PercentualeCompensazione.GetHashCode();
                return hashCode;
            }
        }
	}
}
