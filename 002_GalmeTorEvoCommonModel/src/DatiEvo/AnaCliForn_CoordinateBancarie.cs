/*
 * Holds one set of bank coordinates for a parent record linked through IdAnaCliForn_Anagrafica,
 * together with static column lists that pair properties with same-named columns. Iban is the
 * source for Conto, CIN, CodicePaese and CaratteriControllo: each read of those goes through
 * AbiCabCin, which runs ABI_CAB_CIN.CalcolAbiCabCin on the current Iban and the IsEstera flag.
 * SoloAbiCab records whether the entry is identified by Abi and Cab alone, and IsCorretto and
 * DescrizioneInCombo branch on that choice or on Iban. Equality covers sixteen fields, Id and
 * Eliminato among them.
 */
using System;
using System.Runtime.CompilerServices;
using GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie;
using GalmeTor.Evo.Common.Model.Generiche;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable()]
	public class AnaCliForn_CoordinateBancarie
        : ICoordinateBancarie
	{
		private DateTime dataModifica;

        /// <summary>
        /// _soloAbiCab caches the SoloAbiCab answer, and _soloAbiCabInstatiated says whether it has
        /// been computed or assigned. Both are public fields, so resetting the flag to false makes
        /// the next read recompute.
        /// </summary>
        [CopyPropertiesOrder(0)]
		public bool _soloAbiCab = false;
        public bool _soloAbiCabInstatiated = false;

        /// <summary>
        /// On the first read it is computed as Iban empty with both Abi and Cab non-empty, then
        /// frozen. For example, Iban null, Abi "A" and Cab "B" give true, and it stays true if Iban
        /// is filled in later, because the other setters don't clear the cache. The setter
        /// overrides and freezes the value without any check.
        /// </summary>
        public bool SoloAbiCab {
            get
            {
                if (_soloAbiCabInstatiated == false)
                {
                    _soloAbiCab = string.IsNullOrEmpty(Iban) && !string.IsNullOrEmpty(Abi) && !string.IsNullOrEmpty(Cab);
                    _soloAbiCabInstatiated = true;
                }
                return _soloAbiCab;
            }
            set
            {
                _soloAbiCab = value;
                _soloAbiCabInstatiated = true;
            }
        }

        public string Agenzia  { get; set; }
        public string Bic  { get; set; }
        public string Bban { get; set; }
        /// <summary>
        /// Values before 1 January 1900, including default(DateTime), are replaced by that date and
        /// written back, so reading changes the field.
        /// </summary>
        public DateTime DataModifica
		{
			get
			{
                if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900");
				return dataModifica;
			}
			set { dataModifica = value; }
		}

		public int Eliminato  { get; set; }

		public string Iban  { get; set; }
		
		public int Id  { get; set; }

		public long IdCliForn_BancaAppoggio  { get; set; }

		public int IdAnaCliForn_Anagrafica  { get; set; }

		public int KeyAuto  { get; set; }

        public string NomeBanca  { get; set; }

		public string Provincia  { get; set; }

		public int SceltaVisualizzazioneIbanCin  { get; set; }

		public string UtenteModifica  { get; set; }

        public Guid Guid { get; set; }

        public bool Predefinito { get; set; }

        /// <summary>
        /// Conto, CIN, CodicePaese and CaratteriControllo have no setter and no field; each read
        /// recomputes AbiCabCin from the current Iban and IsEstera.
        /// </summary>
        public string Conto { get { return AbiCabCin.CC; } }

        public string Abi { get; set; }
        public string Cab { get; set; }

        public string CIN { get { return AbiCabCin.CIN; } }
        public string CodicePaese { get { return AbiCabCin.Paese; } }
        public string CaratteriControllo { get { return AbiCabCin.Controllo; } }

        public string Comune { get; set; }
        public string Indirizzo { get; set; }

        public string CodiceStato { get; set; }
        /// <summary>
        /// Only the value 1 is passed to AbiCabCin as true; any other number, 2 included, counts as
        /// false.
        /// </summary>
        public int IsEstera { get; set; }

        #region Dati del form di Anagrafica
        /// <summary>
        /// Set through DescrizioneInCombo but read only as the fallback text when NomeBanca is
        /// empty, so a value set while NomeBanca has text does not show.
        /// </summary>
        private string _descrizioneInCombo;

        #endregion

        public string DescrizioneInCombo
        {
            get {
                // The name is used only when it is non-empty. Without a name, what follows is
                // appended to a copy of whatever the field holds; the field itself is not changed.
                string descrizione = !string.IsNullOrEmpty(NomeBanca) ? NomeBanca : _descrizioneInCombo;
                // With an IBAN, a line break is added only if there is already text, followed by "
                // - " and the IBAN. For example, NomeBanca "N" with Iban "X" gives "N", a newline,
                // then " - X". With no name and no fallback the result is just " - X", since
                // appending to null yields the appended text.
                if (!string.IsNullOrEmpty(Iban))
                {
                    if(!string.IsNullOrEmpty(descrizione)) { 
                      descrizione += Environment.NewLine;
                    }
                    descrizione += " - " + Iban;

                }
                else
                {
                    // Without an IBAN, the line break is added whenever Abi or Cab has text, even
                    // before an empty description. So NomeBanca empty, a null fallback, Abi "A"
                    // and Cab "B" give a newline followed by " - Abi:A - Cab:B". If Abi and Cab
                    // are also empty, the getter returns the name or the fallback unchanged, which
                    // may be null.
                    if (!string.IsNullOrEmpty(Abi) || !string.IsNullOrEmpty(Cab)) descrizione += Environment.NewLine;
                    if (!string.IsNullOrEmpty(Abi)) descrizione += " - Abi:" + Abi;
                    if (!string.IsNullOrEmpty(Cab)) descrizione += " - Cab:" + Cab;
                }
                return descrizione; 
            }
            set { _descrizioneInCombo = value; }
        }
		/// <summary>
		/// True for a positive Id or a non-empty NomeBanca; the setter ignores its value.
		/// </summary>
		public bool IsDaSalvare { get { return Id > 0 || !string.IsNullOrEmpty(NomeBanca); } set { } }
        /// <summary>
        /// Requires NomeBanca plus whichever key the entry uses: Abi and Cab when SoloAbiCab is
        /// true, otherwise Iban. Reading it can fix SoloAbiCab's cached value. For example,
        /// NomeBanca "N", Iban empty, Abi "A" and Cab empty make SoloAbiCab false, so Iban is
        /// required and the result is false.
        /// </summary>
        public bool IsCorretto
        {
            get
            {
                if (SoloAbiCab)
                {
                    return !string.IsNullOrEmpty(NomeBanca) && !string.IsNullOrEmpty(Abi) && !string.IsNullOrEmpty(Cab);
                }
                else
                    return !string.IsNullOrEmpty(NomeBanca) && !string.IsNullOrEmpty(Iban);
            }
        }


		#region Equals
		/// <summary>
		/// Compares sixteen fields, strings by static string.Equals, where two nulls match but null
		/// and "" don't. Guid, Predefinito, DataModifica, UtenteModifica, SoloAbiCab and the
		/// IBAN-derived values don't count.
		/// </summary>
		protected bool Equals(AnaCliForn_CoordinateBancarie other)
		{
			return
				string.Equals(Agenzia, other.Agenzia)
				&& string.Equals(Bic, other.Bic)
				&& Eliminato == other.Eliminato
                && string.Equals(Iban, other.Iban)
				&& Id == other.Id
				&& IdAnaCliForn_Anagrafica == other.IdAnaCliForn_Anagrafica
				&& KeyAuto == other.KeyAuto
				&& string.Equals(NomeBanca, other.NomeBanca)
				&& string.Equals(Provincia, other.Provincia)
                && string.Equals(Comune, other.Comune)
                && string.Equals(Indirizzo, other.Indirizzo)
                && string.Equals(Bban, other.Bban)
                && IsEstera == other.IsEstera
                && string.Equals(CodiceStato, other.CodiceStato)
                && string.Equals(Abi, other.Abi)
                && string.Equals(Cab, other.Cab)
                ;
		}

        public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires an exact type match, so an instance of any subclass never equals a base
			// instance.
			if (obj.GetType() != GetType()) return false;
			return Equals((AnaCliForn_CoordinateBancarie) obj);
		}

		public override int GetHashCode()
		{
			// Folds the same sixteen fields as Equals, in a different order, so equal objects hash
			// alike. Each step multiplies by 397 with wraparound under unchecked and XORs in the
			// next value, with null strings counting as 0.
			unchecked
			{
				var hashCode = Agenzia != null ? Agenzia.GetHashCode() : 0;
				hashCode = (hashCode*397) ^ (Bic != null ? Bic.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ Eliminato;
				hashCode = (hashCode*397) ^ (Iban != null ? Iban.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ Id;
				hashCode = (hashCode*397) ^ IdAnaCliForn_Anagrafica;
				hashCode = (hashCode*397) ^ KeyAuto;
                hashCode = (hashCode * 397) ^ IsEstera;
                hashCode = (hashCode * 397) ^ (NomeBanca != null ? NomeBanca.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Provincia != null ? Provincia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Comune != null ? Comune.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Indirizzo != null ? Indirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceStato != null ? CodiceStato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bban != null ? Bban.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Abi != null ? Abi.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Cab != null ? Cab.GetHashCode() : 0);

                return hashCode;
			}
		}
		#endregion

		#region Mappings
		/// <summary>
		/// Holds twenty-one entries, all with saveDb true. CIN, CodicePaese, Conto and
		/// CaratteriControllo are get-only properties computed from Iban, so their values come from
		/// AbiCabCin. KeyAuto, Guid, Predefinito, IdCliForn_BancaAppoggio,
		/// SceltaVisualizzazioneIbanCin and SoloAbiCab have no entry.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping(saveDb: true, propertyName: "Agenzia", columnName: "Agenzia", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Bic", columnName: "Bic", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "DataModifica", columnName: "DataModifica", propertyType: typeof (DateTime), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Eliminato", columnName: "Eliminato", propertyType: typeof (int), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Iban", columnName: "Iban", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Bban", columnName: "Bban", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Id", columnName: "Id", propertyType: typeof (int), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "IdAnaCliForn_Anagrafica", columnName: "IdAnaCliForn_Anagrafica", propertyType: typeof (int), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "NomeBanca", columnName: "NomeBanca", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Provincia", columnName: "Provincia", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "UtenteModifica", columnName: "UtenteModifica", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Abi", columnName: "Abi", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Cab", columnName: "Cab", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CIN", columnName: "CIN", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CodicePaese", columnName: "CodicePaese", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CodiceStato", columnName: "CodiceStato", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Conto", columnName: "Conto", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CaratteriControllo", columnName: "CaratteriControllo", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Comune", columnName: "Comune", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Indirizzo", columnName: "Indirizzo", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "IsEstera", columnName: "IsEstera", propertyType: typeof(int), hasPublicSetter: true),
        };

		public static readonly PropertyColumnMapping[] DeleteMappings = new[]
		{ 
			new PropertyColumnMapping("Id", "Id", typeof (int)),
		};

		/// <summary>
		/// Keyed on IdAnaCliForn_Anagrafica, while DeleteMappings and MappingsWhereId hold only Id.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new[]
		{ 
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int)),
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
	    {
			new PropertyColumnMapping("Id", "Id", typeof (int)),
		};

		/// <summary>
		/// Holds the same twenty-one properties as DefaultMappings; only CodiceStato sits in a
		/// different position.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new[]
		{
            new PropertyColumnMapping(saveDb: true, propertyName: "Agenzia", columnName: "Agenzia", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Bic", columnName: "Bic", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "DataModifica", columnName: "DataModifica", propertyType: typeof (DateTime), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Eliminato", columnName: "Eliminato", propertyType: typeof (int), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Iban", columnName: "Iban", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Bban", columnName: "Bban", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Id", columnName: "Id", propertyType: typeof (int), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "IdAnaCliForn_Anagrafica", columnName: "IdAnaCliForn_Anagrafica", propertyType: typeof (int), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "NomeBanca", columnName: "NomeBanca", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Provincia", columnName: "Provincia", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "UtenteModifica", columnName: "UtenteModifica", propertyType: typeof (string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Abi", columnName: "Abi", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Cab", columnName: "Cab", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CIN", columnName: "CIN", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CodicePaese", columnName: "CodicePaese", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Conto", columnName: "Conto", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CaratteriControllo", columnName: "CaratteriControllo", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Comune", columnName: "Comune", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "Indirizzo", columnName: "Indirizzo", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "CodiceStato", columnName: "CodiceStato", propertyType: typeof(string), hasPublicSetter: true),
            new PropertyColumnMapping(saveDb: true, propertyName: "IsEstera", columnName: "IsEstera", propertyType: typeof(int), hasPublicSetter: true),
        };
        #endregion

	    /// <summary>
	    /// Calls ABI_CAB_CIN.CalcolAbiCabCin on every read, passing the current Iban and true only
	    /// when IsEstera is 1. Nothing is cached, so the four derived properties follow the latest
	    /// Iban.
	    /// </summary>
	    public ABI_CAB_CIN AbiCabCin { get { return ABI_CAB_CIN.CalcolAbiCabCin(Iban, IsEstera == 1); } }

	}
}
