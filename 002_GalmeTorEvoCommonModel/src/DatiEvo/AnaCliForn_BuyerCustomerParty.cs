/*
 * Carries one record of five identifier strings, an IdAnaCliForn_Anagrafica value, a Predefinito
 * flag and audit fields, along with static PropertyColumnMapping arrays that tie each property to
 * a same-named column. IsDaSalvare decides from the identifier strings and Eliminato whether the
 * record qualifies. Equals and GetHashCode look only at the five identifiers, unlike the wider
 * comparison in AnaCliForn_Anagrafica. DataModifica has the same 1 January 1900 floor used by the
 * other classes in this folder.
 */
using System;
using System.Windows.Forms;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	[System.SerializableAttribute()]
	public  class AnaCliForn_BuyerCustomerParty 
	{
	
		/// <summary>
		/// Has 11 entries. The five identifier strings use the longer form ending in false, and
		/// every other entry ends in true. MappingsSet repeats this list in the same order, and
		/// IsDaSalvare is not mapped.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings =
			{ 
			 new PropertyColumnMapping( true, "EndPointId", "EndPointId", typeof(String), false)
			,new PropertyColumnMapping( true, "EndPointCodice", "EndPointCodice", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationId", "PartyIdentificationId", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationCodStato", "PartyIdentificationCodStato", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationParIva", "PartyIdentificationParIva", typeof(String), false)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( "Predefinito", "Predefinito", typeof(Int32), true)
			,new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
		};
	
		/// <summary>
		/// Selects rows by IdAnaCliForn_Anagrafica rather than Id, so a single value can match
		/// every row that carries it.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
			{ 
		 new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32))
		};
	
		/// <summary>
		/// Holds Id alone, the same content as MappingsWhereId below.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32))
		};
	
		/// <summary>
		/// Identical, entry for entry, to DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet =
			{ 
			 new PropertyColumnMapping( true, "EndPointId", "EndPointId", typeof(String), false)
			,new PropertyColumnMapping( true, "EndPointCodice", "EndPointCodice", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationId", "PartyIdentificationId", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationCodStato", "PartyIdentificationCodStato", typeof(String), false)
			,new PropertyColumnMapping( true, "PartyIdentificationParIva", "PartyIdentificationParIva", typeof(String), false)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( "Predefinito", "Predefinito", typeof(Int32), true)
			,new PropertyColumnMapping( "IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
		};
	
		public static readonly PropertyColumnMapping[] MappingsWhereId =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32))
		};
	
		public string EndPointId { get; set; }

        public string EndPointCodice { get; set; }

        public string PartyIdentificationId { get; set; }

        public string PartyIdentificationCodStato { get; set; }

        public string PartyIdentificationParIva { get; set; }

        DateTime dataModifica;

        public DateTime DataModifica
        {
            // An unset value (year 1) reads as 1 January 1900, and the getter also writes that
            // value back into the field.
            get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
            set { dataModifica = value; }
        } 

        public int Eliminato { get; set; }

        public int Id { get; set; }

        public int IdAnaCliForn_Anagrafica { get; set; }

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, this reads as "all five strings non-empty, or
		/// Eliminato equals 1". A record with Eliminato 1 qualifies even with every string empty. A
		/// record with Eliminato 0 and only four of the five strings filled does not. The property
		/// is get-only.
		/// </summary>
		public bool IsDaSalvare => GalmeTor.Evo.Common.Model.GbUtils.Utils.IsStringNotNullOrEmpty(EndPointId) &&
								   GalmeTor.Evo.Common.Model.GbUtils.Utils.IsStringNotNullOrEmpty(EndPointCodice) &&
								   GalmeTor.Evo.Common.Model.GbUtils.Utils.IsStringNotNullOrEmpty(PartyIdentificationId) &&
								   GalmeTor.Evo.Common.Model.GbUtils.Utils.IsStringNotNullOrEmpty(PartyIdentificationCodStato) &&
								   GalmeTor.Evo.Common.Model.GbUtils.Utils.IsStringNotNullOrEmpty(
									   PartyIdentificationParIva) || Eliminato == 1;


		public int Predefinito { get; set; }

        public string UtenteModifica { get; set; }

		
		/// <summary>
		/// These strings are plain auto-properties with no normalisation, so case and spacing
		/// matter, and null does not equal "". Two nulls do compare equal. Id, Predefinito,
		/// Eliminato, IdAnaCliForn_Anagrafica and the audit fields are ignored.
		/// </summary>
		protected bool Equals(AnaCliForn_BuyerCustomerParty other)
		{
			return 
			 EndPointId == other.EndPointId
			&& EndPointCodice == other.EndPointCodice
			&& PartyIdentificationId == other.PartyIdentificationId
			&& PartyIdentificationCodStato == other.PartyIdentificationCodStato
			&& PartyIdentificationParIva == other.PartyIdentificationParIva
			;
		}

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so subclasses never compare equal to this
            // class.
            if (obj.GetType() != GetType()) return false;
            return Equals((AnaCliForn_BuyerCustomerParty) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Only the five identifiers compared by Equals are hashed, so two equal
                // parties have the same hash.
                var hashCode = 0;
				// A null string contributes 0, so a party with all five identifiers null hashes to
				// 0: each step computes 0 * 397 XOR 0.
				hashCode = (hashCode*397) ^ (EndPointId != null ? EndPointId.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (EndPointCodice != null ? EndPointCodice.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (PartyIdentificationId != null ? PartyIdentificationId.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (PartyIdentificationCodStato != null ? PartyIdentificationCodStato.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (PartyIdentificationParIva != null ? PartyIdentificationParIva.GetHashCode() : 0);
                return hashCode;
            }
        }
	}
}
