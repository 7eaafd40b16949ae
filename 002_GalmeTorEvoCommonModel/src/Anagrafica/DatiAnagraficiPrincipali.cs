/*
 * Compares the principal registry fields of a company record field by field and reports which ones
 * changed, and carries the outcome of a company import run. DatiAnagraficiPrincipali copies those
 * fields from an AnagraficaDitta at construction and keeps the source. Its Equals walks every
 * field, treating null, empty and "0" as the same string, and records each mismatch as a
 * PropertyDatiAnagrafici that reads the value back from the source record.
 * DatiAnagraficiEqualResponse wraps such a list with an IsEqual flag. The import request holds a
 * flattened record with a list of step outcomes, each of which renders itself as an Italian status
 * line with its notes and errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.GbUtils;
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Holds copies of the fields that decide whether a company's principal data has changed.
    /// </summary>
    internal class DatiAnagraficiPrincipali
    {
        /// <summary>
        /// Source record, kept so that each difference can be reported against it.
        /// </summary>
        private AnagraficaDitta _ana;
        /// <summary>
        /// Filled by Equals; holds the mismatches of the latest comparison only.
        /// </summary>
        private List<PropertyDatiAnagrafici> _listaPropertyDiverse;

        /// <summary>
        /// Equals and GetHashCode read only these copies, so later edits to ana are not seen by
        /// them, while _ana is kept to build the difference entries.
        /// </summary>
        public DatiAnagraficiPrincipali(AnagraficaDitta ana)
        {
            CodDitta = ana.CodDitta;
            CodFisc = ana.CodFisc;
            Citta = ana.Citta;
            CodRegione = ana.CodRegione;
            CodStato = ana.CodStato;
            CodStato_Desc = ana.CodStato_Desc;
            DataNasc = ana.DataNasc;
            Denominazione = ana.Denominazione;
            Nome = ana.Nome;
            PIVA = ana.PIVA;
            Prov = ana.Prov;
            RagSoc = ana.RagSoc;
            RE_Citta = ana.RE_Citta;
            RE_CodFisc = ana.RE_CodFisc;
            RE_CodStato = ana.RE_CodStato;
            RE_Nazionalita = ana.RE_Nazionalita;
            RE_Nazionalita_Desc = ana.RE_Nazionalita_Desc;
            RE_Prov = ana.RE_Prov;
            RE_Stato = ana.RE_Stato;
            RE_Via = ana.RE_Via;
            Regione = ana.Regione;
            Res_CAP = ana.Res_CAP;
            Res_Citta = ana.Res_Citta;
            Res_CodCom = ana.Res_CodCom;
            Res_CodIstat = ana.Res_CodIstat;
            Res_CodReg = ana.Res_CodReg;
            Res_Frazione = ana.Res_Frazione;
            Res_NumCivico = ana.Res_NumCivico;
            Res_Prov = ana.Res_Prov;
            Res_Regione = ana.Res_Regione;
            Res_Tipologia = ana.Res_Tipologia;
            Res_Via = ana.Res_Via;
            Sesso = ana.Sesso;
            Sesso_Desc = ana.Sesso_Desc;
            Stor = ana.Stor;
            Sub = ana.Sub;
            Telefono = ana.Telefono;
            Fax = ana.Fax;
            _ana = ana;
        }

        public string CodDitta { get; set; }

        public string CodFisc { get; set; }

        public string Citta { get; set; }

        public int CodRegione { get; set; }

        public string CodStato { get; set; }

        public string CodStato_Desc { get; set; }

        public DateTime DataNasc { get; set; }

        public string Denominazione { get; set; }

        public string Nome { get; set; }

        public string PIVA { get; set; }

        public string Prov { get; set; }

        public string RagSoc { get; set; }

        public string RE_Citta { get; set; }

        public string RE_CodFisc { get; set; }

        public string RE_CodStato { get; set; }

        public int RE_Nazionalita { get; set; }

        public string RE_Nazionalita_Desc { get; set; }

        public string RE_Prov { get; set; }

        public string RE_Stato { get; set; }

        public string RE_Via { get; set; }

        public string Regione { get; set; }

        public string Res_CAP { get; set; }

        public string Res_Citta { get; set; }

        public string Res_CodCom { get; set; }

        public string Res_CodIstat { get; set; }

        public int Res_CodReg { get; set; }

        public string Res_Frazione { get; set; }

        public string Res_NumCivico { get; set; }

        public string Res_Prov { get; set; }

        public string Res_Regione { get; set; }

        public string Res_Tipologia { get; set; }

        public string Res_Via { get; set; }

        public int Sesso { get; set; }

        public string Sesso_Desc { get; set; }

        public bool Stor { get; set; }

        public int Sub { get; set; }

        public string Telefono { get; set; }

        public string Fax { get; set; }

        /// <summary>
        /// In effect null, empty and "0" are interchangeable: null against "0" becomes empty
        /// against "0" and matches at the fourth check. Anything else falls to an ordinal,
        /// case-sensitive comparison, so "0" against "00" differs.
        /// </summary>
        private bool IsStringEqual(string str1, string str2)
        {
            // After notNull neither checkStr1 nor checkStr2 can be null, so the null checks below
            // that use them never match; the rules in effect come from the raw str1 and str2
            // operands.
            string checkStr1 = notNull(str1);
            string checkStr2 = notNull(str2);

            if (checkStr1 == null && checkStr2 == null)
                return true;

            if (checkStr1 == string.Empty && checkStr2 == string.Empty)
                return true;

            if ((checkStr1 == string.Empty && checkStr2 == null) || (str1 == null && checkStr2 == string.Empty))
                return true;

            if ((checkStr1 == string.Empty && checkStr2 == "0") || (str1 == "0" && checkStr2 == string.Empty))
                return true;

            if ((checkStr1 == null && checkStr2 == "0") || (str1 == "0" && checkStr2 == null))
                return true;

            return string.Equals(checkStr1, checkStr2);
        }

        private string notNull(string val)
        {
            return val == null
                       ? string.Empty
                       : val;
        }

        /// <summary>
        /// Hashes null, empty and "0" to 0, the values IsStringEqual treats as equal, so string
        /// fields that compare equal also hash equal.
        /// </summary>
        private int GetStringHashCode(string value)
        {
            return value == null || value == string.Empty || value == "0"
                       ? 0
                       : value.GetHashCode();
        }

        /// <summary>
        /// A string property yields a MemberExpression directly; any other shape returns null, and
        /// GetProperty in AddIfNotEqual throws ArgumentNullException on a null name.
        /// </summary>
        private static string GetMemberName<TLeft, TValue>(Expression<Func<TLeft, TValue>> memberAccess)
        {
            var body = memberAccess.Body as MemberExpression;
            if (body != null)
            {
                return ((MemberExpression)memberAccess.Body).Member.Name;
            }
            var unaryExpression = memberAccess.Body as UnaryExpression;
            if (unaryExpression != null)
            {
                //Per i tipi valore (DateTime, int, bool) viene ritornato un UnaryExpression il cui operando è
                //x.nomeProprietà .. quindi in questo caso devo estrapolare la parte oltre il punto
                string tot = ((UnaryExpression)memberAccess.Body).Operand.ToString();
                // For operand text x.Res_CodReg, IndexOf gives 1 and the substring from index 2 is
                // Res_CodReg.
                string nomePropriet = tot.Substring(tot.IndexOf(".") + 1);
                return nomePropriet;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds ListaPropertyDiverse on every call, so it reflects only the last comparison and
        /// is a side effect of Equals. The non-short-circuit &amp; makes every AddIfNotEqual run
        /// even after a mismatch, so all differing fields are collected; with &amp;&amp; the list
        /// would stop at the first difference.
        /// </summary>
        protected bool Equals(DatiAnagraficiPrincipali other)
        {
            ListaPropertyDiverse = new List<PropertyDatiAnagrafici>();

            //Qui possiamo mettere eccezioni che non fanno risaltare una modifica
            return (AddIfNotEqual(other, x => x.CodDitta)
                    & AddIfNotEqual(other, x => x.CodFisc)
                    & AddIfNotEqual(other, x => x.Citta)
                    & AddIfNotEqual(other, x => x.CodRegione)
                    & AddIfNotEqual(other, x => x.CodStato)
                    & AddIfNotEqual(other, x => x.CodStato_Desc)
                    & AddIfNotEqual(other, x => x.DataNasc)
                    & AddIfNotEqual(other, x => x.Denominazione)
                    & AddIfNotEqual(other, x => x.Nome)
                    & AddIfNotEqual(other, x => x.PIVA)
                    & AddIfNotEqual(other, x => x.Prov)
                    & AddIfNotEqual(other, x => x.RagSoc)
                    & AddIfNotEqual(other, x => x.RE_Citta)
                    & AddIfNotEqual(other, x => x.RE_CodFisc)
                    & AddIfNotEqual(other, x => x.RE_CodStato)
                    & AddIfNotEqual(other, x => x.RE_Nazionalita)
                    & AddIfNotEqual(other, x => x.RE_Nazionalita_Desc)
                    & AddIfNotEqual(other, x => x.RE_Prov)
                    & AddIfNotEqual(other, x => x.RE_Stato)
                    & AddIfNotEqual(other, x => x.RE_Via)
                    & AddIfNotEqual(other, x => x.Regione)
                    & AddIfNotEqual(other, x => x.Res_CAP)
                    & AddIfNotEqual(other, x => x.Res_Citta)
                    & AddIfNotEqual(other, x => x.Res_CodCom)
                    & AddIfNotEqual(other, x => x.Res_CodIstat)
                    & AddIfNotEqual(other, x => x.Res_CodReg)
                    & AddIfNotEqual(other, x => x.Res_Frazione)
                    & AddIfNotEqual(other, x => x.Res_NumCivico)
                    & AddIfNotEqual(other, x => x.Res_Prov)
                    & AddIfNotEqual(other, x => x.Res_Regione)
                    & AddIfNotEqual(other, x => x.Res_Tipologia)
                    & AddIfNotEqual(other, x => x.Res_Via)
                    & AddIfNotEqual(other, x => x.Sesso)
                    & AddIfNotEqual(other, x => x.Sesso_Desc)
                    & AddIfNotEqual(other, x => x.Stor)
                    & AddIfNotEqual(other, x => x.Sub)
                    & AddIfNotEqual(other, x => x.Telefono)
                    & AddIfNotEqual(other, x => x.Fax)
                    );
        }

        /// <summary>
        /// Reads the named property from both objects by reflection; Equals(object) has already
        /// checked that both are the same type. Strings go through IsStringEqual's lenient rules
        /// and other values through boxed Equals, so two DateTime values differing by a single tick
        /// differ. Each mismatch appends an entry tied to the source AnagraficaDitta and returns
        /// false.
        /// </summary>
        private bool AddIfNotEqual(DatiAnagraficiPrincipali other, Expression<Func<DatiAnagraficiPrincipali, Object>> expr)
        {
            string propName = GetMemberName(expr);
            PropertyInfo pInfo = GetType().GetProperty(propName);
            object value1 = pInfo.GetValue(this, null);
            object value2 = other.GetType().GetProperty(propName).GetValue(other, null);

            bool res;

            if (pInfo.PropertyType == typeof(string))
            {
                res = IsStringEqual((string)value1, (string)value2);
            }
            else
            {
                // The non-string fields are int, bool and DateTime, whose boxed values are never
                // null, so for the current fields this branch is not taken.
                if (value1 == null || value2 == null)
                {
                    return value1 == null && value2 == null;
                }

                res = value1.Equals(value2);
            }

            //Aggiungo esclusivamente le "property" diverse
            if (!res)
            {
                ListaPropertyDiverse.Add(new PropertyDatiAnagrafici(_ana, propName));
            }

            return res;
        }

        /// <summary>
        /// Created lazily, so reading it before any Equals call returns an empty list rather than
        /// null; only Equals replaces it.
        /// </summary>
        public List<PropertyDatiAnagrafici> ListaPropertyDiverse
        {
            get
            {
                if (_listaPropertyDiverse == null)
                    _listaPropertyDiverse = new List<PropertyDatiAnagrafici>();
                return _listaPropertyDiverse;
            }
            private set
            {
                _listaPropertyDiverse = value;
            }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required; the cast below and the reflection on other in
            // AddIfNotEqual rely on it.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((DatiAnagraficiPrincipali)obj);
        }

        /// <summary>
        /// Most string fields go through GetStringHashCode, so null, empty and "0" give the same
        /// contribution, while value fields use their own hash. Each step multiplies by 397 and
        /// XORs, wrapping on overflow unless checked arithmetic is enabled.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = (CodDitta != null
                                ? CodDitta.GetHashCode()
                                : 0);
            hashCode = (hashCode * 397) ^ GetStringHashCode(CodFisc);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Citta);
            hashCode = (hashCode * 397) ^ CodRegione;
            hashCode = (hashCode * 397) ^ GetStringHashCode(CodStato);
            hashCode = (hashCode * 397) ^ GetStringHashCode(CodStato_Desc);
            hashCode = (hashCode * 397) ^ DataNasc.GetHashCode();
            hashCode = (hashCode * 397) ^ GetStringHashCode(Denominazione);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Nome);
            hashCode = (hashCode * 397) ^ GetStringHashCode(PIVA);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Prov);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RagSoc);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_Citta);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_CodFisc);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_CodStato);
            hashCode = (hashCode * 397) ^ RE_Nazionalita;
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_Nazionalita_Desc);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_Prov);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_Stato);
            hashCode = (hashCode * 397) ^ GetStringHashCode(RE_Via);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Regione);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_CAP);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Citta);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_CodCom);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_CodIstat);
            hashCode = (hashCode * 397) ^ Res_CodReg;
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Frazione);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_NumCivico);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Prov);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Regione);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Tipologia);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Res_Via);
            hashCode = (hashCode * 397) ^ Sesso;
            hashCode = (hashCode * 397) ^ GetStringHashCode(Sesso_Desc);
            hashCode = (hashCode * 397) ^ Stor.GetHashCode();
            hashCode = (hashCode * 397) ^ Sub;
            hashCode = (hashCode * 397) ^ GetStringHashCode(Telefono);
            hashCode = (hashCode * 397) ^ GetStringHashCode(Fax);
            return hashCode;
        }

        /// <summary>
        /// When both operands are non-null and distinct, object.Equals runs the override, so ==
        /// also refreshes ListaPropertyDiverse on the left operand.
        /// </summary>
        public static bool operator ==(DatiAnagraficiPrincipali left, DatiAnagraficiPrincipali right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(DatiAnagraficiPrincipali left, DatiAnagraficiPrincipali right)
        {
            return !object.Equals(left, right);
        }
    }

    /// <summary>
    /// One changed field of a company record: the PropertyInfo found by name on the record's
    /// runtime type, plus the record itself.
    /// </summary>
    public class PropertyDatiAnagrafici
    {
        private AnagraficaDitta _ana;

        /// <summary>
        /// Throws ArgumentException when propName is not a property of the record's runtime type,
        /// so each DatiAnagraficiPrincipali field name must also exist on AnagraficaDitta.
        /// </summary>
        public PropertyDatiAnagrafici(AnagraficaDitta ana, string propName)
        {
            _ana = ana;
            PropertyInfo = ana.GetType().GetProperty(propName);
            if (PropertyInfo == null) throw new ArgumentException("Il nome della property passato a PropertyDatiAnagrafici non è presente all'interno di AnagraficaDitta");
        }

        public string CodDitta
        {
            get { return _ana.CodDitta; }
        }

        public int Sub
        {
            get { return _ana.Sub; }
        }

        public PropertyInfo PropertyInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// Read from the source record on every access, so it shows the record's current value, not
        /// the value at comparison time.
        /// </summary>
        public object Value
        {
            get
            {
                return PropertyInfo.GetValue(_ana, null);
            }
        }

        /// <summary>
        /// Compares only CodDitta and Sub and ignores PropertyInfo. Entries for different fields of
        /// the same company and Sub are therefore equal and share a hash, so Distinct or a HashSet
        /// keeps only one of them.
        /// </summary>
        protected bool Equals(PropertyDatiAnagrafici other)
        {
            return string.Equals(CodDitta, other.CodDitta) && Sub == other.Sub;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((PropertyDatiAnagrafici)obj);
        }

        public override int GetHashCode()
        {
            return ((CodDitta != null ? CodDitta.GetHashCode() : 0) * 397) ^ Sub;
        }

        public static bool operator ==(PropertyDatiAnagrafici left, PropertyDatiAnagrafici right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(PropertyDatiAnagrafici left, PropertyDatiAnagrafici right)
        {
            return !object.Equals(left, right);
        }
    }

    public class DatiAnagraficiEqualResponse
    {

        /// <summary>
        /// IsEqual is true for a null or empty list; the list is stored as passed, so a null list
        /// stays null in ListPropertyDiverse.
        /// </summary>
        internal DatiAnagraficiEqualResponse(string codDitta, int sub, List<PropertyDatiAnagrafici> listaProperty)
        {
            IsEqual = listaProperty == null || !listaProperty.Any();
            ListPropertyDiverse = listaProperty;
            CodDitta = codDitta;
            Sub = sub;
        }

        public bool IsEqual { get; private set; }

        public string CodDitta { get; private set; }

        public int Sub { get; private set; }

        public List<PropertyDatiAnagrafici> ListPropertyDiverse { get; private set; }

    }

    public class AnagraficaDitteImportazioneRequest
    {

        /// <summary>
        /// Leaves CurrentAnagrafica and the outcome list null; CodDitta and Nome read through
        /// CurrentAnagrafica, so they need the other overload.
        /// </summary>
        public AnagraficaDitteImportazioneRequest()
        {
        }

        public AnagraficaDitteImportazioneRequest(AnagraficaDittaFlat currentAnagrafica)
            : this()
        {
            ListaEsitoOperazioneConversioneAnagrafica = new List<EsitoOperazioneConversioneAnagrafica>();
            CurrentAnagrafica = currentAnagrafica;
        }

        public AnagraficaDittaFlat CurrentAnagrafica { get; private set; }

        public string CodDitta {get { return CurrentAnagrafica.CodDitta; }}

        public string Nome { get { return CurrentAnagrafica.NomeCompleto; } }

        public List<EsitoOperazioneConversioneAnagrafica> ListaEsitoOperazioneConversioneAnagrafica { get; set; }

    }

    public class EsitoOperazioneConversioneAnagrafica
    {
        /// <summary>
        /// Note texts for NoteConversione; the table message takes the table name as its {0}
        /// argument, so formatting it with Clienti gives Errore nella tabella: Clienti.
        /// </summary>
        public const string NoteConvDatabaseDittaNonPresente = "Database della ditta non presente.";
        public const string NoteConvDatabaseStatoRecoverySuspect = "Database in stato Recovery Pending o Suspect non ripristinabile.";
        public const string NoteConvDatabaseErrore = "Errore verificato.";
        public const string NoteConvDatabaseErroreTabella = "Errore nella tabella: {0}.";

        /// <summary>
        /// Starts with no blocking error and an empty error list; TipoOperazioneConversione keeps
        /// its enum default until set.
        /// </summary>
        public EsitoOperazioneConversioneAnagrafica(EnumImporta.StatoOperazioneConversione statoOperazioneConversione)
        {
            StatoOperazioneConversione = statoOperazioneConversione;
            ErroreBloccante = false;
            ListaErroriConversione = new List<string>();
        }

        public EnumImporta.TipoOperazioneConversione TipoOperazioneConversione { get; set; }

        public EnumImporta.StatoOperazioneConversione StatoOperazioneConversione { get; set; }

        public string NoteConversione { get; set; }

        public List<string> ListaErroriConversione { get; set; }

        public bool ErroreBloccante { get; set; }

        /// <summary>
        /// Picks an Italian label by operation type, then appends the state and
        /// NoteAndErroriTestuale. FineConversione shows only the state, and None or any unlisted
        /// type gives an empty string.
        /// </summary>
        public override string ToString()
        {
            switch (TipoOperazioneConversione)
            {
                case EnumImporta.TipoOperazioneConversione.None:
                    return string.Empty;

                case EnumImporta.TipoOperazioneConversione.VerificaDatiAnagraficiSoggetti:
                    return string.Format("Verifica dati anagrafici altri soggetti: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);
                   
                case EnumImporta.TipoOperazioneConversione.VerificaDatabaseDatiDitta:
                    return string.Format("Verifica database dati delle ditte: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.RecuperoDatiDitta:
                    return string.Format("Recupero dati delle ditte: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.ElaborazioneDatiDitta:
                    return string.Format("Elaborazione dati delle ditte: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.SalvataggioAnagraficheAltriSoggetti:
                    return string.Format("Salvataggio anagrafiche soggetti: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.ImportaDatiAnagraficaSoci:
                    return string.Format("Elaborazione dati soggetti delle ditte: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.SalvataggioDati:
                    return string.Format("Salvataggio anagrafiche: {0}{1}", StatoOperazioneConversione, NoteAndErroriTestuale);

                case EnumImporta.TipoOperazioneConversione.FineConversione:
                    return string.Format("Fine della conversione: {0}", StatoOperazioneConversione);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds the text that follows the state, with each non-empty part starting on a new line
        /// and the note first. With note X and errors a and b it yields newline X newline a newline
        /// b; with errors only, newline a newline b; with neither, empty.
        /// </summary>
        private string NoteAndErroriTestuale
        {
            get
            {
                if (Utils.IsStringNotNullOrEmpty(NoteConversione) || ListaErroriConversione.Any())
                {
                    string res = string.Empty;
                    if (Utils.IsStringNotNullOrEmpty(NoteConversione))
                    {
                        res = string.Format("{0}{1}", Environment.NewLine, NoteConversione);
                    }

                    if (Utils.IsStringNotNullOrEmpty(res))
                    {
                        if (Utils.IsStringNotNullOrEmpty(TestoErroriFromList))
                        {
                            res = string.Format("{0}{1}{2}", res, Environment.NewLine, TestoErroriFromList);
                        }
                    }
                    else
                    {
                        if (Utils.IsStringNotNullOrEmpty(TestoErroriFromList))
                        {
                            res = string.Format("{0}{1}", Environment.NewLine, TestoErroriFromList);
                        }
                    }

                    return res;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins the errors with Environment.NewLine. An empty leading entry leaves res empty, so
        /// the next entry replaces it rather than following a blank line.
        /// </summary>
        private string TestoErroriFromList
        {
            get
            {
                string res = string.Empty;
                foreach (string erroreConversione in ListaErroriConversione)
                {
                    if (Utils.IsStringNotNullOrEmpty(res))
                    {
                        res = string.Format("{0}{1}{2}", res, Environment.NewLine, erroreConversione);
                    }
                    else
                    {
                        res = erroreConversione;
                    }
                }
                return res;
            }
        }

    }

}
