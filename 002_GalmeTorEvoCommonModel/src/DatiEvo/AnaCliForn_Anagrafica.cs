/*
 * Carries one record of codes, account strings, integer flags and audit fields, along with static
 * PropertyColumnMapping arrays that pair each persisted property with a column of the same name.
 * Some properties normalise their values. CodCliForn is upper-cased when written. CodiceFiscale
 * and PartitaIva are trimmed and upper-cased when read, and raise change events when written.
 * DataModifica never reads earlier than 1 January 1900. Equals and GetHashCode read the business
 * fields through those getters, so two records that differ in Id, audit fields, or the case and
 * spacing of the tax codes can still compare equal.
 */
using System;
using System.Windows.Forms;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	[System.SerializableAttribute()]
	public  class AnaCliForn_Anagrafica 
	{
	
		/// <summary>
		/// Has 21 entries, one per persisted property; IsDaSalvare is not mapped. Some entries use
		/// the longer constructor form with a leading true, others the shorter one. MappingsSet
		/// repeats this exact list in the same order, so a column added here must also be added
		/// there to keep the two identical.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings =
			{ 
			 new PropertyColumnMapping( "CodCliForn", "CodCliForn", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceFiscale", "CodiceFiscale", typeof(String), true)
			,new PropertyColumnMapping( true, "ContoCliente", "ContoCliente", typeof(String), true)
			,new PropertyColumnMapping( true, "ContoFornitore", "ContoFornitore", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceStatoPI", "CodiceStatoPI", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceUnivocoStatoPIva", "CodiceUnivocoStatoPIva", typeof(String), true)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( true, "DocRiepilogativoCliente", "DocRiepilogativoCliente", typeof(Int32), true)
			,new PropertyColumnMapping( true, "DocRiepilogativoFornitore", "DocRiepilogativoFornitore", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNonIva", "ClienteNonIva", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNoSostitutoImposta", "ClienteNoSostitutoImposta", typeof(Int32), true)
			,new PropertyColumnMapping( true, "FornitoreNonIva", "FornitoreNonIva", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNonSoggettoADatiFattura", "ClienteNonSoggettoADatiFattura", typeof(Int32), true)
			,new PropertyColumnMapping( true, "FornitoreNonSoggettoADatiFattura", "FornitoreNonSoggettoADatiFattura", typeof(Int32), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( true, "PartitaIva", "PartitaIva", typeof(String), true)
			,new PropertyColumnMapping( "Provenienza", "Provenienza", typeof(Int32), true)
			,new PropertyColumnMapping( "Situazione", "Situazione", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
			,new PropertyColumnMapping( true, "FatturaElettronica", "FatturaElettronica", typeof(Int16), true)
		};
	
		/// <summary>
		/// Holds Id alone, like MappingsWhereId below, so rows are singled out only by their Id
		/// column.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32))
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
			 new PropertyColumnMapping( "CodCliForn", "CodCliForn", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceFiscale", "CodiceFiscale", typeof(String), true)
			,new PropertyColumnMapping( true, "ContoCliente", "ContoCliente", typeof(String), true)
			,new PropertyColumnMapping( true, "ContoFornitore", "ContoFornitore", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceStatoPI", "CodiceStatoPI", typeof(String), true)
			,new PropertyColumnMapping( true, "CodiceUnivocoStatoPIva", "CodiceUnivocoStatoPIva", typeof(String), true)
			,new PropertyColumnMapping( "DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping( true, "DocRiepilogativoCliente", "DocRiepilogativoCliente", typeof(Int32), true)
			,new PropertyColumnMapping( true, "DocRiepilogativoFornitore", "DocRiepilogativoFornitore", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNonIva", "ClienteNonIva", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNoSostitutoImposta", "ClienteNoSostitutoImposta", typeof(Int32), true)
			,new PropertyColumnMapping( true, "FornitoreNonIva", "FornitoreNonIva", typeof(Int32), true)
			,new PropertyColumnMapping( true, "ClienteNonSoggettoADatiFattura", "ClienteNonSoggettoADatiFattura", typeof(Int32), true)
			,new PropertyColumnMapping( true, "FornitoreNonSoggettoADatiFattura", "FornitoreNonSoggettoADatiFattura", typeof(Int32), true)
			,new PropertyColumnMapping( "Eliminato", "Eliminato", typeof(Int32), true)
			,new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
			,new PropertyColumnMapping( true, "PartitaIva", "PartitaIva", typeof(String), true)
			,new PropertyColumnMapping( "Provenienza", "Provenienza", typeof(Int32), true)
			,new PropertyColumnMapping( "Situazione", "Situazione", typeof(Int32), true)
			,new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof(String), true)
			,new PropertyColumnMapping( true, "FatturaElettronica", "FatturaElettronica", typeof(Int16), true)
		};
	
		/// <summary>
		/// Keys on this record's own Id column and passes the extra true argument that
		/// DeleteMappings omits. The sibling classes' arrays of the same name key on
		/// IdAnaCliForn_Anagrafica instead.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
			{ 
		 new PropertyColumnMapping( "Id", "Id", typeof(Int32), true)
		};
	
		/// <summary>
		/// Starts as "" rather than null, so a fresh instance reports IsDaSalvare false until a
		/// code is assigned.
		/// </summary>
		private string _codCliForn = "";

        public string CodCliForn
        {
	        get { 
		        return _codCliForn; }
	        // Null and "" are stored unchanged, so the getter returns null after null is assigned.
	        // Any other value is stored upper-cased using the current culture, for example "c001"
	        // becomes "C001". Surrounding spaces are kept, unlike CodiceFiscale.
	        set { 
				_codCliForn = string.IsNullOrEmpty(value) ? value : value.ToUpper();
	        }
        }


        string _codiceFiscale;
        public event EventHandler CodiceFiscaleChanged;

        /// <summary>
        /// The delegate is copied to a local before the null check, so a subscriber removed between
        /// the check and the call cannot cause a NullReferenceException.
        /// </summary>
        private void onCodiceFiscaleChanged()
        {
            var handler = CodiceFiscaleChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public string CodiceFiscale
        {
            // Never returns null. A null or empty value yields "", and anything else is trimmed
            // and upper-cased, so a stored " ab12 " reads back as "AB12".
            get { if (string.IsNullOrEmpty(_codiceFiscale)) return ""; return _codiceFiscale.Trim().ToUpper(); }
            set
            {
                // Compares against the raw stored text, not the normalised result. Assigning
                // "ab12" over "AB12" therefore stores the new text and raises CodiceFiscaleChanged
                // even though the getter returns the same value. Assigning the identical string
                // raises nothing.
                if (_codiceFiscale == value) return;
                _codiceFiscale = value;
                // Raised after the field is updated, so handlers that read CodiceFiscale see the
                // new value.
                onCodiceFiscaleChanged();
            }
        }

        public string ContoCliente { get; set; }

        public string ContoFornitore { get; set; }

        public string CodiceStatoPI { get; set; }

        public string CodiceUnivocoStatoPIva { get; set; }

        DateTime dataModifica;

        public DateTime DataModifica
        {
            // An unset field holds year 1, which is below the threshold, so it reads as 1 January
            // 1900 and the getter also writes that value back into the field. The date string
            // reads the same in day-first and month-first order.
            get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
            set { dataModifica = value; }
        } 

        public int DocRiepilogativoCliente { get; set; }

        public int DocRiepilogativoFornitore { get; set; }

        public int ClienteNonIva { get; set; }

        public int ClienteNoSostitutoImposta { get; set; }

        public int FornitoreNonIva { get; set; }

        public int ClienteNonSoggettoADatiFattura { get; set; }

        public int FornitoreNonSoggettoADatiFattura { get; set; }

        public int Eliminato { get; set; }

        public int Id { get; set; }

        string _partitaIva;
        public event EventHandler PartitaIvaChanged;

        private void onPartitaIvaChanged()
        {
            var handler = PartitaIvaChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public string PartitaIva
        {
            // Normalised the same way as CodiceFiscale: "" for null or empty, otherwise trimmed
            // and upper-cased.
            get { if (string.IsNullOrEmpty(_partitaIva)) return ""; return _partitaIva.Trim().ToUpper(); }
            set
            {
                // Like the CodiceFiscale setter, this compares raw text, so a change only in case
                // or spacing still raises PartitaIvaChanged.
                if (_partitaIva == value) return;
                _partitaIva = value;
                onPartitaIvaChanged();
            }
        }

        public int Provenienza { get; set; }

        public int Situazione { get; set; }

        public string UtenteModifica { get; set; }

		
		/// <summary>
		/// Depends only on CodCliForn: true when the code is neither null nor empty. The setter
		/// discards its value, so assigning IsDaSalvare has no effect.
		/// </summary>
		public bool IsDaSalvare { get { return !String.IsNullOrEmpty(CodCliForn); } set { } }
        
		public short FatturaElettronica { get; set; }

		
		/// <summary>
		/// Compares 15 business fields. CodiceUnivocoStatoPIva, DataModifica, Eliminato, Id,
		/// Situazione and UtenteModifica are not compared. CodiceFiscale and PartitaIva are read
		/// through their getters, so "ab12 " equals "AB12". A non-null other is expected, and the
		/// public override below ensures it.
		/// </summary>
		protected bool Equals(AnaCliForn_Anagrafica other)
		{
			return 
			 CodCliForn == other.CodCliForn
			&& CodiceStatoPI == other.CodiceStatoPI
			&& CodiceFiscale == other.CodiceFiscale
			&& ContoCliente == other.ContoCliente
			&& ContoFornitore == other.ContoFornitore
			&& PartitaIva == other.PartitaIva
			&& Provenienza == other.Provenienza
			&& DocRiepilogativoCliente == other.DocRiepilogativoCliente
			&& DocRiepilogativoFornitore == other.DocRiepilogativoFornitore
			&& ClienteNonIva == other.ClienteNonIva
			&& ClienteNoSostitutoImposta == other.ClienteNoSostitutoImposta
			&& FornitoreNonIva == other.FornitoreNonIva
			&& ClienteNonSoggettoADatiFattura == other.ClienteNonSoggettoADatiFattura
			&& FornitoreNonSoggettoADatiFattura == other.FornitoreNonSoggettoADatiFattura
			&& FatturaElettronica == other.FatturaElettronica
			;
		}

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a
            // base-class instance, even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((AnaCliForn_Anagrafica) obj);
        }

        /// <summary>
        /// Each step multiplies the running value by 397 and XORs in the next field. Unchecked lets
        /// the multiplication wrap on overflow instead of throwing. Strings are hashed through the
        /// same getters Equals uses, so "ab12" and "AB12" stored in CodiceFiscale give the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Id and Situazione are left out, as Equals ignores them.
                var hashCode = 0;
				hashCode = (hashCode*397) ^ (CodCliForn != null ? CodCliForn.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (CodiceFiscale != null ? CodiceFiscale.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (ContoCliente != null ? ContoCliente.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (ContoFornitore != null ? ContoFornitore.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (CodiceStatoPI != null ? CodiceStatoPI.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (PartitaIva != null ? PartitaIva.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ Provenienza;
				hashCode = (hashCode*397) ^ DocRiepilogativoCliente;
				hashCode = (hashCode*397) ^ DocRiepilogativoFornitore;
				hashCode = (hashCode*397) ^ ClienteNonIva;
				hashCode = (hashCode*397) ^ ClienteNoSostitutoImposta;
				hashCode = (hashCode*397) ^ FornitoreNonIva;
				hashCode = (hashCode*397) ^ ClienteNonSoggettoADatiFattura;
				hashCode = (hashCode*397) ^ FornitoreNonSoggettoADatiFattura;
				hashCode = (hashCode*397) ^ FatturaElettronica;
                return hashCode;
            }
        }
	}
}
