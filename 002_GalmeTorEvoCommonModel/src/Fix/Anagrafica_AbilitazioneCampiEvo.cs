/*
 * Holds one row of field rules for company registry data and checks, against an
 * AnagraficaDittaExt, whether the field it names is enabled, mandatory or filled. Each registry
 * type has a pair of raw int codes, one *_Abil and one *_Obbl. GetAbilValueFromEnum and
 * GetObblValueFromEnum cast them to Abilitazione or Obbligatorio. Enabling codes other than
 * Abilitato or NonAbilitato are passed to AbilitazioniCasiParticolari together with the extra
 * context object. The Dal/Al year windows are tested against AnnoMax, and ObbligatorioSempre
 * combines all these checks. CampiCompilatiPIvaCodAtt groups such rows under one activity code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Fix.AbilitazioniAnagrafica;
using GalmeTor.Evo.Common.Model.Generiche;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using AbilitazioneCampiEvo = GalmeTor.Evo.Common.Model.Fix.Anagrafica_AbilitazioneCampiEvo;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// Equality is by value: == and Equals compare the rule fields, not references. Id,
    /// OrdineElencoStampa and EscludiDaStampa are left out, so two rows with different Id but equal
    /// content are equal. The fields are mutable, so an instance keeps working as a hash key only
    /// while the compared fields stay unchanged.
    /// </summary>
    public class Anagrafica_AbilitazioneCampiEvo
    {
		#region Properties
		/// <summary>
		/// Year bounds for enabling. A value of zero or less leaves that side of the window open,
		/// as AbilitatoByDate shows.
		/// </summary>
		public int Abilitazione_Al{ get; set; }
		public int Abilitazione_Dal{ get; set; }
		public string Campo{ get; set; }
		public bool CampoDescrizioneDiValore{ get; set; }
		/// <summary>
		/// CampoOld counts in Equals and GetHashCode but has no entry in DefaultMappings, so the
		/// mapping alone leaves it null.
		/// </summary>
		public string CampoOld{ get; set; }
		public int CodCampo{ get; set; }
		public int CodSez{ get; set; }
		public int CodTab{ get; set; }
		public string Descrizione{ get; set; }
		/// <summary>
		/// Each *_Abil and *_Obbl int is cast to its enum without any check, so a stored number
		/// with no named member passes through unchanged.
		/// </summary>
		public int ENC_05_Abil{ get; set; }
		public int ENC_05_Obbl{ get; set; }
		public string Formato{ get; set; }
		public int Id{ get; set; }
        public bool IsMonoModulo => Modulo == 1;
        public bool IsNascosto => CodCampo == 99;
		public int Lunghezza{ get; set; }
		public int Modulo{ get; set; }
		public string Note{ get; set; }
		public int OrdineElencoStampa{ get; set; }
		public int PF_01_Privato_Abil{ get; set; }
		public int PF_01_Privato_Obbl{ get; set; }
		public int PF_02_Piva_Abil{ get; set; }
		public int PF_02_Piva_Obbl{ get; set; }
		public int SC_04_Abil{ get; set; }
		public int SC_04_Obbl{ get; set; }
		public string Sezione{ get; set; }
		public int SP_03_Abil{ get; set; }
		public int SP_03_Obbl{ get; set; }
		public string Tab{ get; set; }
        /// <summary>
        /// Parses TipologiaCampo, which is loaded from column Tipo, on every read. The parse is
        /// case-sensitive. A null or unmatched string leaves item at the enum's zero value instead
        /// of throwing, so a failed parse looks the same as a real zero member.
        /// </summary>
        public TipologiaCampo TipoCampo
        {
            get
            {
                TipologiaCampo item;
                Enum.TryParse(TipologiaCampo, out item);
                return item;
            }
        }

		public string TipologiaCampo{ get; set; }
		public int Obbligatorio_Al{ get; set; }
		public int Obbligatorio_Dal{ get; set; }
        public int EscludiDaStampa { get; set; }
		#endregion


        #region Methods
        /// <summary>
        /// The window on AnnoMax is inclusive. With Abilitazione_Dal = 2019 and Abilitazione_Al =
        /// 0, AnnoMax 2018 gives false and 2019 or later gives true. When both bounds are zero,
        /// AnnoMax is never read, so a null anaExt only throws when a bound is set.
        /// </summary>
        public bool AbilitatoByDate(AnagraficaDittaExt anaExt)
        {
            if (Abilitazione_Al > 0 && anaExt.AnnoMax > Abilitazione_Al) return false;
            if (Abilitazione_Dal > 0 && anaExt.AnnoMax < Abilitazione_Dal) return false;
            return true;
        }

        /// <summary>
        /// Uses the same inclusive-window rule on Obbligatorio_Dal/Al, so a field can be enabled
        /// over a wider span of years than the span in which it is mandatory.
        /// </summary>
        public bool ObbligatorioByDate(AnagraficaDittaExt anaExt)
        {
            if (Obbligatorio_Al > 0 && anaExt.AnnoMax > Obbligatorio_Al) return false;
            if (Obbligatorio_Dal > 0 && anaExt.AnnoMax < Obbligatorio_Dal) return false;
            return true;
        }

        /// <summary>
        /// Picks the column that matches the registry type. NonAssegnabile and any unlisted type
        /// fall back to Abilitato, so they never disable a field.
        /// </summary>
        public Abilitazione GetAbilValueFromEnum(TipologiaAnagrafica tipoAna)
        {
            switch (tipoAna)
            {
                case TipologiaAnagrafica.NonAssegnabile:
                    return Abilitazione.Abilitato;
                case TipologiaAnagrafica.PfPrivato:
                    return (Abilitazione) PF_01_Privato_Abil;
                case TipologiaAnagrafica.PfPiva:
                    return (Abilitazione) PF_02_Piva_Abil;
                case TipologiaAnagrafica.Sp:
                    return (Abilitazione) SP_03_Abil;
                case TipologiaAnagrafica.Sc:
                    return (Abilitazione) SC_04_Abil;
                case TipologiaAnagrafica.Enc:
                    return (Abilitazione) ENC_05_Abil;
            }
            return Abilitazione.Abilitato;
        }

        /// <summary>
        /// Works like GetAbilValueFromEnum on the *_Obbl columns. NonAssegnabile and unlisted types
        /// give NonObbligatorio, so they never make a field mandatory.
        /// </summary>
        public Obbligatorio GetObblValueFromEnum(TipologiaAnagrafica tipoAna)
        {
            switch (tipoAna)
            {
                case TipologiaAnagrafica.NonAssegnabile:
                    return Obbligatorio.NonObbligatorio;
                case TipologiaAnagrafica.PfPrivato:
                    return (Obbligatorio) PF_01_Privato_Obbl;
                case TipologiaAnagrafica.PfPiva:
                    return (Obbligatorio) PF_02_Piva_Obbl;
                case TipologiaAnagrafica.Sp:
                    return (Obbligatorio) SP_03_Obbl;
                case TipologiaAnagrafica.Sc:
                    return (Obbligatorio) SC_04_Obbl;
                case TipologiaAnagrafica.Enc:
                    return (Obbligatorio) ENC_05_Obbl;
            }
            return Obbligatorio.NonObbligatorio;
        }

        /// <summary>
        /// Decides in two stages. A base code of Abilitato or NonAbilitato answers at once. Any
        /// other code, whether another member or an unnamed int, is handed to
        /// AbilitazioniCasiParticolari built from the registry and this rule. A null registry gives
        /// false.
        /// </summary>
        public bool IsAbilitatoInInstance (AnagraficaDittaExt anaExt)
        {
            if (anaExt == null) return false;

            Abilitazione valoreBase = GetAbilValueFromEnum(anaExt.TipologiaAnagrafica);
            if (valoreBase == Abilitazione.Abilitato || valoreBase == Abilitazione.NonAbilitato)
            {
                return valoreBase == Abilitazione.Abilitato;
            }
            AbilitazioniCasiParticolari value = new AbilitazioniCasiParticolari(anaExt, this);
            return value.IsAbilitato;
        }

        /// <summary>
        /// Uses the same two stages, but a null activity code also gives false, even when the base
        /// code alone would enable the field. The special-case evaluator also receives codAttExt.
        /// </summary>
        public bool IsAbilitatoInInstance(AnagraficaDittaExt anaExt, CodAttDitteExt codAttExt)
        {
            if (anaExt == null || codAttExt == null) return false;

            Abilitazione valoreBase = GetAbilValueFromEnum(anaExt.TipologiaAnagrafica);
            if (valoreBase == Abilitazione.Abilitato || valoreBase == Abilitazione.NonAbilitato)
            {
                return valoreBase == Abilitazione.Abilitato;
            }
            AbilitazioniCasiParticolari value = new AbilitazioniCasiParticolari(codAttExt, anaExt, this);
            return value.IsAbilitato;
        }

        /// <summary>
        /// Both arguments must be non-null, and anaCassaProf is passed on to the special-case
        /// evaluator.
        /// </summary>
        public bool IsAbilitatoInInstance(AnagraficaDittaExt anaExt, Anagrafica_CassaProfessionale anaCassaProf)
        {
            if (anaExt == null || anaCassaProf == null) return false;

            Abilitazione valoreBase = GetAbilValueFromEnum(anaExt.TipologiaAnagrafica);
            if (valoreBase == Abilitazione.Abilitato || valoreBase == Abilitazione.NonAbilitato)
            {
                return valoreBase == Abilitazione.Abilitato;
            }
            AbilitazioniCasiParticolari value = new AbilitazioniCasiParticolari(anaExt, this, anaCassaProf);
            return value.IsAbilitato;
        }

        /// <summary>
        /// Uses reflection to read the property named in Campo from the runtime type of anaExt. It
        /// reports whether that value differs from what IsDefaultValue treats as empty. A name with
        /// no matching public property gives false. anaExt and Campo must not be null, because
        /// GetType and GetProperty are called on them first.
        /// </summary>
        public bool IsValorizzatoInInstance(AnagraficaDittaExt anaExt)
        {
            PropertyInfo pi = anaExt.GetType().GetProperty(Campo);
            if (pi != null)
            {
                object value = pi.GetValue(anaExt, null);
                return !IsDefaultValue(value);
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the field is enabled for the instance, its per-type code is
        /// exactly Obbligatorio, and AnnoMax lies inside both year windows. IsAbilitatoInInstance
        /// runs first, so a null ana short-circuits to false before TipologiaAnagrafica or AnnoMax
        /// is read.
        /// </summary>
        public bool ObbligatorioSempre(AnagraficaDittaExt ana)
        {
            if (IsAbilitatoInInstance(ana) == false ||
                GetObblValueFromEnum(ana.TipologiaAnagrafica) != Obbligatorio.Obbligatorio ||
                !AbilitatoByDate(ana) || !ObbligatorioByDate(ana))
                return false;
            return true;
        }

        /// <summary>
        /// Runs the same chain with the activity-code overload, so a null codAtt also gives false.
        /// The year checks still look only at ana.
        /// </summary>
        public bool ObbligatorioSempre(AnagraficaDittaExt ana, CodAttDitteExt codAtt)
        {
            if (IsAbilitatoInInstance(ana, codAtt) == false ||
                GetObblValueFromEnum(ana.TipologiaAnagrafica) != Obbligatorio.Obbligatorio ||
                !AbilitatoByDate(ana) || !ObbligatorioByDate(ana))
                return false;

            return true;
        }

        /// <summary>
        /// Decides "not filled" by type. A string counts when null or empty. A date counts when on
        /// or before 1900-01-01, so DateTime.MinValue counts. Listed numeric types and any enum
        /// count when zero after conversion to double, so 0.0m and an enum's zero member both
        /// count. A bool counts when false. Any other type, such as byte, char or Guid, counts only
        /// when null.
        /// </summary>
        protected internal static bool IsDefaultValue(object obj)
        {
            if (obj is string) return String.IsNullOrEmpty(obj.ToString());
            if (obj is DateTime) return (DateTime)obj <= new DateTime(1900, 1, 1);
            if (obj is short || obj is int || obj is long || obj is decimal || obj is float || obj is double ||
                obj is Enum) return Convert.ToDouble(obj) == 0;
            if (obj is Boolean) return (bool)obj == false;
            return obj == null;
        }
        #endregion

        #region Operators
        /// <summary>
        /// Both operators go through the static object.Equals. It handles null on either side and
        /// then calls the overridden Equals, so null == null is true and null against an instance
        /// is false.
        /// </summary>
        public static bool operator !=(Anagrafica_AbilitazioneCampiEvo left, Anagrafica_AbilitazioneCampiEvo right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Anagrafica_AbilitazioneCampiEvo left, Anagrafica_AbilitazioneCampiEvo right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived-class instance never equals a base
        /// instance, even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_AbilitazioneCampiEvo)obj);
        }

        /// <summary>
        /// Mixes the same fields that Equals compares, in the same order, using multiply-by-397 and
        /// XOR. unchecked lets the multiplication wrap on overflow instead of throwing. When adding
        /// a field, keep this list in step with Equals so equal objects keep equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = CodTab;
                hashCode = (hashCode * 397) ^ (Tab != null ? Tab.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CodSez;
                hashCode = (hashCode * 397) ^ (Sezione != null ? Sezione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PF_01_Privato_Abil;
                hashCode = (hashCode * 397) ^ PF_02_Piva_Abil;
                hashCode = (hashCode * 397) ^ SP_03_Abil;
                hashCode = (hashCode * 397) ^ SC_04_Abil;
                hashCode = (hashCode * 397) ^ ENC_05_Abil;
                hashCode = (hashCode * 397) ^ CodCampo;
                hashCode = (hashCode * 397) ^ (Campo != null ? Campo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CampoOld != null ? CampoOld.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Formato != null ? Formato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Lunghezza;
                hashCode = (hashCode * 397) ^ Modulo;
                hashCode = (hashCode * 397) ^ (Note != null ? Note.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TipologiaCampo != null ? TipologiaCampo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PF_01_Privato_Obbl;
                hashCode = (hashCode * 397) ^ PF_02_Piva_Obbl;
                hashCode = (hashCode * 397) ^ SP_03_Obbl;
                hashCode = (hashCode * 397) ^ SC_04_Obbl;
                hashCode = (hashCode * 397) ^ ENC_05_Obbl;
                hashCode = (hashCode * 397) ^ Abilitazione_Dal;
                hashCode = (hashCode * 397) ^ Abilitazione_Al;
                hashCode = (hashCode * 397) ^ (Descrizione != null ? Descrizione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CampoDescrizioneDiValore.GetHashCode();
                hashCode = (hashCode * 397) ^ Obbligatorio_Al.GetHashCode();
                hashCode = (hashCode * 397) ^ Obbligatorio_Dal.GetHashCode();
                return hashCode;
            }
        }
        #endregion
        #region Equality members
        /// <summary>
        /// Compares field by field, with strings compared ordinally and two nulls counted as equal.
        /// other must be non-null, which the object overload ensures before it calls this one.
        /// </summary>
        protected bool Equals(Anagrafica_AbilitazioneCampiEvo other)
        {
            return CodTab == other.CodTab && string.Equals(Tab, other.Tab)
                && CodSez == other.CodSez && string.Equals(Sezione, other.Sezione)
                && PF_01_Privato_Abil == other.PF_01_Privato_Abil && PF_02_Piva_Abil == other.PF_02_Piva_Abil
                && SP_03_Abil == other.SP_03_Abil && SC_04_Abil == other.SC_04_Abil && ENC_05_Abil == other.ENC_05_Abil
                && CodCampo == other.CodCampo && string.Equals(Campo, other.Campo) && string.Equals(CampoOld, other.CampoOld) && string.Equals(Formato, other.Formato) 
                && Lunghezza == other.Lunghezza && Modulo == other.Modulo
                && string.Equals(Note, other.Note) && string.Equals(TipologiaCampo, other.TipologiaCampo)
                && PF_01_Privato_Obbl == other.PF_01_Privato_Obbl && PF_02_Piva_Obbl == other.PF_02_Piva_Obbl && SP_03_Obbl == other.SP_03_Obbl && SC_04_Obbl == other.SC_04_Obbl && ENC_05_Obbl == other.ENC_05_Obbl 
                && Abilitazione_Dal == other.Abilitazione_Dal && Abilitazione_Al == other.Abilitazione_Al
                && string.Equals(Descrizione, other.Descrizione) && CampoDescrizioneDiValore == other.CampoDescrizioneDiValore && Obbligatorio_Al == other.Obbligatorio_Al && Obbligatorio_Dal == other.Obbligatorio_Dal;
        }
        #endregion
        /// <summary>
        /// Binds each property name to a column name and type for the data layer. The names match
        /// except TipologiaCampo, which is read from column Tipo. CampoOld, TipoCampo, IsMonoModulo
        /// and IsNascosto have no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
            new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(int), true),
				new PropertyColumnMapping("CodTab", "CodTab", typeof(int), true),
				new PropertyColumnMapping("Tab", "Tab", typeof(string), true),
				new PropertyColumnMapping("CodSez", "CodSez", typeof(int), true),
				new PropertyColumnMapping("Sezione", "Sezione", typeof(string), true),
				new PropertyColumnMapping("PF_01_Privato_Abil", "PF_01_Privato_Abil", typeof(int), true),
				new PropertyColumnMapping("PF_02_Piva_Abil", "PF_02_Piva_Abil", typeof(int), true),
				new PropertyColumnMapping("SP_03_Abil", "SP_03_Abil", typeof(int), true),
				new PropertyColumnMapping("SC_04_Abil", "SC_04_Abil", typeof(int), true),
				new PropertyColumnMapping("ENC_05_Abil", "ENC_05_Abil", typeof(int), true),
				new PropertyColumnMapping("CodCampo", "CodCampo", typeof(int), true),
				new PropertyColumnMapping("Campo", "Campo", typeof(string), true),
				new PropertyColumnMapping("TipologiaCampo", "Tipo", typeof(string), true),
				new PropertyColumnMapping("Formato", "Formato", typeof(string), true),
				new PropertyColumnMapping("Lunghezza", "Lunghezza", typeof(int), true),
				new PropertyColumnMapping("Modulo", "Modulo", typeof(int), true),
				new PropertyColumnMapping("Note", "Note", typeof(string), true),
				new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				new PropertyColumnMapping("CampoDescrizioneDiValore", "CampoDescrizioneDiValore", typeof(bool), true),
				new PropertyColumnMapping("PF_01_Privato_Obbl", "PF_01_Privato_Obbl", typeof(int), true),
				new PropertyColumnMapping("PF_02_Piva_Obbl", "PF_02_Piva_Obbl", typeof(int), true),
				new PropertyColumnMapping("SP_03_Obbl", "SP_03_Obbl", typeof(int), true),
				new PropertyColumnMapping("SC_04_Obbl", "SC_04_Obbl", typeof(int), true),
				new PropertyColumnMapping("ENC_05_Obbl", "ENC_05_Obbl", typeof(int), true),
				new PropertyColumnMapping("Abilitazione_Dal", "Abilitazione_Dal", typeof(int), true),
				new PropertyColumnMapping("Abilitazione_Al", "Abilitazione_Al", typeof(int), true),
				new PropertyColumnMapping("OrdineElencoStampa", "OrdineElencoStampa", typeof(int), true),
				new PropertyColumnMapping("Obbligatorio_Dal", "Obbligatorio_Dal", typeof(int), true),
				new PropertyColumnMapping("Obbligatorio_Al", "Obbligatorio_Al", typeof(int), true),
				new PropertyColumnMapping("EscludiDaStampa", "EscludiDaStampa", typeof(int), true)
			};
    }
    /// <summary>
    /// Pairs one activity code with the rule rows gathered for it. The constructor starts an empty
    /// list, so rows can be added without a null check.
    /// </summary>
    public class CampiCompilatiPIvaCodAtt
    {
        public CampiCompilatiPIvaCodAtt(CodAttDitteExt codAttDitteExt)
        {
            CodAtt = codAttDitteExt;
            ListaAnagrafica_AbilitazioneCampiEvo = new List<AbilitazioneCampiEvo>();
        }
        public CodAttDitteExt CodAtt { get; set; }
        /// <summary>
        /// True when ContSeparata is false and IdContRiferimento is 0. It is recomputed on every
        /// read, so it follows later changes to CodAtt, and it throws if CodAtt is null.
        /// </summary>
        public bool ContabilitaNonUnita => !CodAtt.ContSeparata && CodAtt.IdContRiferimento == 0;
        public List<AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
