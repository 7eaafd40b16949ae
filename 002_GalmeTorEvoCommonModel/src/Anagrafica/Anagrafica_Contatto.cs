/*
 * Holds one contact record as a settable, change-notifying object that also formats itself as
 * text, compares by value and describes how its properties map to table columns. Each
 * backing-field property setter raises PropertyChanged only when the new value differs, so bound
 * views refresh just on real edits. The constructors seed the fields directly, without
 * notifications, from defaults, a few arguments or another instance. Equals, GetHashCode and the
 * == and != operators all read the same twenty fields, so two instances with matching contents
 * behave as one key. The four static mapping arrays give a data layer the property-to-column lists
 * for a full row, an update, a delete and a where clause.
 */
using System;
using System.ComponentModel;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    [Serializable]
    public class Anagrafica_Contatto : INotifyPropertyChanged, IFormattable
    {
        /// <summary>
        /// Backing fields for the notifying properties. Every constructor but the copy constructor
        /// sets all of them except _contatto, and _dataNascita starts at
        /// ModelGbConstantValue.GB_MINDATE_WO_HOUR rather than at the DateTime default.
        /// </summary>
        private string _azienda;
        private string _chat1;
        private string _cognome;
        private string _contatto;
        private DateTime _dataNascita;
        private string _email1;
        private string _email2;
        private string _indirizzo1;
        private string _nickname;
        private string _nome;
        private string _note;
        private string _qualifica;
        private string _relazione;
        private string _sitoWeb1;
        private string _telefono1;
        private string _telefono2;
        private string _tipologiaContatto;

        public string Azienda
        {
            get { return _azienda; }
            set
            {
                // String == compares contents ordinally, so assigning an equal string from another
                // source returns here and raises no event. Every notifying setter follows this
                // same guard-assign-notify order.
                if (_azienda == value) return;
                _azienda = value;
                // The name passed must match the property name exactly, since binding clients
                // match on this string; a rename must change both.
                OnPropertyChanged("Azienda");
            }
        }

        public string Chat1
        {
            get { return _chat1; }
            set
            {
                if (_chat1 == value) return;
                _chat1 = value;
                OnPropertyChanged("Chat1");
            }
        }

        /// <summary>
        /// CodDitta, Id and Sub are plain auto-properties, so changing them raises no
        /// PropertyChanged even though Equals, GetHashCode and the mappings all use them.
        /// </summary>
        public string CodDitta { get; set; }

        public string Cognome
        {
            get { return _cognome; }
            set
            {
                if (_cognome == value) return;
                _cognome = value;
                OnPropertyChanged("Cognome");
            }
        }

        public string Contatto
        {
            get { return _contatto; }
            set
            {
                if (_contatto == value) return;
                _contatto = value;
                OnPropertyChanged("Contatto");
            }
        }

        public DateTime DataNascita
        {
            get { return _dataNascita; }
            set
            {
                // DateTime == compares ticks only, so a value that differs just in Kind counts as
                // unchanged and raises no event.
                if (_dataNascita == value) return;
                _dataNascita = value;
                OnPropertyChanged("DataNascita");
            }
        }

        public string Email1
        {
            get { return _email1; }
            set
            {
                if (_email1 == value) return;
                _email1 = value;
                OnPropertyChanged("Email1");
            }
        }

        public string Email2
        {
            get { return _email2; }
            set
            {
                if (_email2 == value) return;
                _email2 = value;
                OnPropertyChanged("Email2");
            }
        }

        /// <summary>
        /// Id is part of equality and the hash, so two otherwise identical contacts with different
        /// Id values are unequal.
        /// </summary>
        public int Id { get; set; }

        public string Indirizzo1
        {
            get { return _indirizzo1; }
            set
            {
                if (_indirizzo1 == value) return;
                _indirizzo1 = value;
                OnPropertyChanged("Indirizzo1");
            }
        }

        public string Nickname
        {
            get { return _nickname; }
            set
            {
                if (_nickname == value) return;
                _nickname = value;
                OnPropertyChanged("Nickname");
            }
        }

        public string Nome
        {
            get { return _nome; }
            set
            {
                if (_nome == value) return;
                _nome = value;
                OnPropertyChanged("Nome");
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (_note == value) return;
                _note = value;
                OnPropertyChanged("Note");
            }
        }

        public string Qualifica
        {
            get { return _qualifica; }
            set
            {
                if (_qualifica == value) return;
                _qualifica = value;
                OnPropertyChanged("Qualifica");
            }
        }

        public string Relazione
        {
            get { return _relazione; }
            set
            {
                if (_relazione == value) return;
                _relazione = value;
                OnPropertyChanged("Relazione");
            }
        }

        public string SitoWeb1
        {
            get { return _sitoWeb1; }
            set
            {
                if (_sitoWeb1 == value) return;
                _sitoWeb1 = value;
                OnPropertyChanged("SitoWeb1");
            }
        }

        public int Sub { get; set; }

        public string Telefono1
        {
            get { return _telefono1; }
            set
            {
                if (_telefono1 == value) return;
                _telefono1 = value;
                OnPropertyChanged("Telefono1");
            }
        }

        public string Telefono2
        {
            get { return _telefono2; }
            set
            {
                if (_telefono2 == value) return;
                _telefono2 = value;
                OnPropertyChanged("Telefono2");
            }
        }

        public string TipologiaContatto
        {
            get { return _tipologiaContatto; }
            set
            {
                if (_tipologiaContatto == value) return;
                _tipologiaContatto = value;
                OnPropertyChanged("TipologiaContatto");
            }
        }

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so construction never
        /// raises PropertyChanged; no handler could be attached yet anyway.
        /// </summary>
        public Anagrafica_Contatto()
        {
            _azienda = string.Empty;
            _chat1 = string.Empty;
            _cognome = string.Empty;
            _dataNascita = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
            _email1 = string.Empty;
            _email2 = string.Empty;
            _indirizzo1 = string.Empty;
            _nickname = string.Empty;
            _nome = string.Empty;
            _note = string.Empty;
            _qualifica = string.Empty;
            _relazione = string.Empty;
            _sitoWeb1 = string.Empty;
            _telefono1 = string.Empty;
            _telefono2 = string.Empty;
            _tipologiaContatto = string.Empty;
        }

        /// <summary>
        /// nome and cognome are stored as given, with no replacement of null by string.Empty as
        /// done for the other fields.
        /// </summary>
        public Anagrafica_Contatto(string nome, string cognome)
        {
            _cognome = cognome;
            _nome = nome;
            _azienda = string.Empty;
            _chat1 = string.Empty;
            _dataNascita = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
            _email1 = string.Empty;
            _email2 = string.Empty;
            _indirizzo1 = string.Empty;
            _nickname = string.Empty;
            _note = string.Empty;
            _qualifica = string.Empty;
            _relazione = string.Empty;
            _sitoWeb1 = string.Empty;
            _telefono1 = string.Empty;
            _telefono2 = string.Empty;
            _tipologiaContatto = string.Empty;
        }

        /// <summary>
        /// telefono1 is stored as passed, null included, while the remaining strings default to
        /// string.Empty.
        /// </summary>
        public Anagrafica_Contatto(string nome, string cognome, string telefono1)
        {
            _cognome = cognome;
            _nome = nome;
            _telefono1 = telefono1;
            _azienda = string.Empty;
            _chat1 = string.Empty;
            _dataNascita = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
            _email1 = string.Empty;
            _email2 = string.Empty;
            _indirizzo1 = string.Empty;
            _nickname = string.Empty;
            _note = string.Empty;
            _qualifica = string.Empty;
            _relazione = string.Empty;
            _sitoWeb1 = string.Empty;
            _telefono2 = string.Empty;
            _tipologiaContatto = string.Empty;
        }

        /// <summary>
        /// Same as the three-argument form plus email1, which is taken as given; the date again
        /// starts at GB_MINDATE_WO_HOUR.
        /// </summary>
        public Anagrafica_Contatto(string nome, string cognome, string telefono1, string email1)
        {
            _cognome = cognome;
            _nome = nome;
            _email1 = email1;
            _telefono1 = telefono1;
            _azienda = string.Empty;
            _chat1 = string.Empty;
            _dataNascita = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
            _email2 = string.Empty;
            _indirizzo1 = string.Empty;
            _nickname = string.Empty;
            _note = string.Empty;
            _qualifica = string.Empty;
            _relazione = string.Empty;
            _sitoWeb1 = string.Empty;
            _telefono2 = string.Empty;
            _tipologiaContatto = string.Empty;
        }

        /// <summary>
        /// Copies all twenty values through the source's getters, including CodDitta, Id and Sub,
        /// so the result is Equals to the source. Handlers on the source's PropertyChanged are not
        /// carried over, and a null altroContatto throws NullReferenceException at the first read.
        /// </summary>
        public Anagrafica_Contatto(Anagrafica_Contatto altroContatto)
        {
            _azienda = altroContatto.Azienda;
            _chat1 = altroContatto.Chat1;
            _cognome = altroContatto.Cognome;
            _dataNascita = altroContatto.DataNascita;
            _email1 = altroContatto.Email1;
            _email2 = altroContatto.Email2;
            _indirizzo1 = altroContatto.Indirizzo1;
            _nickname = altroContatto.Nickname;
            _nome = altroContatto.Nome;
            _note = altroContatto.Note;
            _telefono1 = altroContatto.Telefono1;
            _telefono2 = altroContatto.Telefono2;
            _qualifica = altroContatto.Qualifica;
            _relazione = altroContatto.Relazione;
            _sitoWeb1 = altroContatto.SitoWeb1;
            _tipologiaContatto = altroContatto.TipologiaContatto;
            _contatto = altroContatto.Contatto;
            CodDitta = altroContatto.CodDitta;
            Id = altroContatto.Id;
            Sub = altroContatto.Sub;
        }

        /// <summary>
        /// Returns the Contatto value as stored, so the text is whatever was last assigned to that
        /// property, with no formatting of its own.
        /// </summary>
        public override string ToString()
        {
            return Contatto;
        }

        /// <summary>
        /// formatProvider is not read. Only the exact, case-sensitive strings "D" and "I" pick a
        /// layout; anything else, null included, falls to the default branch.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            switch (format)
            {
                // With Nome "N" and Cognome "C", "D" starts with "N C", followed by three lines
                // for Telefono1, Email1 and Indirizzo1, each prefixed " - " and separated by
                // Environment.NewLine.
                case "D":
                    return string.Format("{0} {1}", Nome, Cognome) + Environment.NewLine +
                           string.Format(" - telefono principale: {0}", Telefono1) + Environment.NewLine +
                           string.Format(" - eMail principale: {0}", Email1) + Environment.NewLine +
                           string.Format(" - indirizzo principale: {0}", Indirizzo1);

                // Same four lines as "D" but the first line puts the surname first, so Nome "N"
                // and Cognome "C" give "C N".
                case "I":
                    return string.Format("{0} {1}", Cognome, Nome) + Environment.NewLine +
                           string.Format(" - telefono principale: {0}", Telefono1) + Environment.NewLine +
                           string.Format(" - eMail principale: {0}", Email1) + Environment.NewLine +
                           string.Format(" - indirizzo principale: {0}", Indirizzo1);

                default:
                    // Falls back to the parameterless override, so an unknown format yields the
                    // Contatto text.
                    return ToString();
            }
        }

        #region eventHandlers

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising when no handler is attached; each call creates fresh event
        /// args carrying the property name.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Equality Operators

        /// <summary>
        /// The two-argument Equals here is the static object.Equals, which returns true for two
        /// nulls or the same reference, false if exactly one side is null, and otherwise calls the
        /// instance Equals override, so the operators never throw on null.
        /// </summary>
        public static bool operator !=(Anagrafica_Contatto left, Anagrafica_Contatto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Delegates to the same null-tolerant static comparison as !=, so == and != always give
        /// opposite results.
        /// </summary>
        public static bool operator ==(Anagrafica_Contatto left, Anagrafica_Contatto right)
        {
            return Equals(left, right);
        }

        #endregion

        /// <summary>
        /// The exact GetType comparison means an instance of a derived type is never equal to a
        /// base instance, even with identical field values. Null and non-contact arguments are
        /// rejected here, so the protected overload always receives a non-null instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_Contatto) obj);
        }

        /// <summary>
        /// Combines the same twenty values that the protected Equals compares, each step
        /// multiplying the running value by 397 and XORing in the next field. unchecked lets the
        /// multiplications wrap around instead of throwing on overflow. Since every settable value
        /// feeds the hash, the result changes whenever any property changes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // A string field that Utils.IsStringNotNullOrEmpty rejects contributes 0. If only
                // Azienda gives hash a and Chat1 gives c, the first two steps yield a and then
                // (a*397)^c.
                var hashCode = Utils.IsStringNotNullOrEmpty(_azienda) ? _azienda.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_chat1) ? _chat1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_cognome) ? _cognome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_contatto) ? _contatto.GetHashCode() : 0);
                // DateTime is a value type, so its hash is always mixed in, including the
                // GB_MINDATE_WO_HOUR default.
                hashCode = (hashCode*397) ^ _dataNascita.GetHashCode();
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_email1) ? _email1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_email2) ? _email2.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_indirizzo1) ? _indirizzo1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_nickname) ? _nickname.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_nome) ? _nome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_note) ? _note.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_qualifica) ? _qualifica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_relazione) ? _relazione.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_sitoWeb1) ? _sitoWeb1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_telefono1) ? _telefono1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(_telefono2) ? _telefono2.GetHashCode() : 0);
                hashCode = (hashCode*397) ^
                           (Utils.IsStringNotNullOrEmpty(_tipologiaContatto) ? _tipologiaContatto.GetHashCode() : 0);
                // CodDitta is not set by any constructor except the copy constructor, so it is
                // usually still null here and goes through the same zero-contribution test as the
                // backing fields.
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(CodDitta) ? CodDitta.GetHashCode() : 0);
                // Id and Sub are mixed in as raw ints, so a new instance with both at 0 just
                // multiplies the running value by 397 twice more.
                hashCode = (hashCode*397) ^ Id;
                hashCode = (hashCode*397) ^ Sub;
                return hashCode;
            }
        }

        /// <summary>
        /// Compares the seventeen strings through CommonFunction.StringEquals, plus the date, Id
        /// and Sub, and stops at the first mismatch because &amp;&amp; short-circuits. It reads
        /// other's fields without a null check, which relies on Equals(object) having rejected null
        /// first.
        /// </summary>
        protected bool Equals(Anagrafica_Contatto other)
        {
            return CommonFunction.StringEquals(_azienda, other._azienda) && CommonFunction.StringEquals(_chat1, other._chat1) &&
                   CommonFunction.StringEquals(_cognome, other._cognome) && CommonFunction.StringEquals(_contatto, other._contatto) &&
                   _dataNascita.Equals(other._dataNascita) && CommonFunction.StringEquals(_email1, other._email1) && CommonFunction.StringEquals(_email2, other._email2) &&
                   CommonFunction.StringEquals(_indirizzo1, other._indirizzo1) && CommonFunction.StringEquals(_nickname, other._nickname) &&
                   CommonFunction.StringEquals(_nome, other._nome) && CommonFunction.StringEquals(_note, other._note) &&
                   CommonFunction.StringEquals(_qualifica, other._qualifica) && CommonFunction.StringEquals(_relazione, other._relazione) &&
                   CommonFunction.StringEquals(_sitoWeb1, other._sitoWeb1) && CommonFunction.StringEquals(_telefono1, other._telefono1) &&
                   CommonFunction.StringEquals(_telefono2, other._telefono2) && CommonFunction.StringEquals(_tipologiaContatto, other._tipologiaContatto) &&
                   CommonFunction.StringEquals(CodDitta, other.CodDitta) && Id == other.Id && Sub == other.Sub;
        }

        #region DataBase Support

        #region Mapping override

        /// <summary>
        /// Each entry lists a property name, a column name, the CLR type and a flag that is true on
        /// every entry. The two names are identical except that Id maps to the column ID. All
        /// twenty properties appear here, and a new persisted property must be added to this list
        /// as well as to Equals and GetHashCode.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
			new PropertyColumnMapping("Azienda", "Azienda", typeof(string), true),
			new PropertyColumnMapping("Chat1", "Chat1", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("Cognome", "Cognome", typeof(string), true),
			new PropertyColumnMapping("Contatto", "Contatto", typeof(string), true),
			new PropertyColumnMapping("DataNascita", "DataNascita", typeof(DateTime), true),
			new PropertyColumnMapping("Email1", "Email1", typeof(string), true),
			new PropertyColumnMapping("Email2", "Email2", typeof(string), true),
			new PropertyColumnMapping("Id", "ID", typeof(int), true),
			new PropertyColumnMapping("Indirizzo1", "Indirizzo1", typeof(string), true),
			new PropertyColumnMapping("Nickname", "Nickname", typeof(string), true),
			new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("Qualifica", "Qualifica", typeof(string), true),
			new PropertyColumnMapping("Relazione", "Relazione", typeof(string), true),
			new PropertyColumnMapping("SitoWeb1", "SitoWeb1", typeof(string), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(int), true),
			new PropertyColumnMapping("Telefono1", "Telefono1", typeof(string), true),
			new PropertyColumnMapping("Telefono2", "Telefono2", typeof(string), true),
			new PropertyColumnMapping("TipologiaContatto", "TipologiaContatto", typeof(string), true)
									};

        /// <summary>
        /// Only CodDitta and Sub are listed, so a delete built from this array selects rows by that
        /// pair rather than by ID.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(int), true)
									};

        /// <summary>
        /// Matches DefaultMappings minus Id, so an update built from it never writes the ID column.
        /// The row to change is picked separately through WhereMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings = {
			new PropertyColumnMapping("Azienda", "Azienda", typeof(string), true),
			new PropertyColumnMapping("Chat1", "Chat1", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("Cognome", "Cognome", typeof(string), true),
			new PropertyColumnMapping("Contatto", "Contatto", typeof(string), true),
			new PropertyColumnMapping("DataNascita", "DataNascita", typeof(DateTime), true),
			new PropertyColumnMapping("Email1", "Email1", typeof(string), true),
			new PropertyColumnMapping("Email2", "Email2", typeof(string), true),
			new PropertyColumnMapping("Indirizzo1", "Indirizzo1", typeof(string), true),
			new PropertyColumnMapping("Nickname", "Nickname", typeof(string), true),
			new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("Qualifica", "Qualifica", typeof(string), true),
			new PropertyColumnMapping("Relazione", "Relazione", typeof(string), true),
			new PropertyColumnMapping("SitoWeb1", "SitoWeb1", typeof(string), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(int), true),
			new PropertyColumnMapping("Telefono1", "Telefono1", typeof(string), true),
			new PropertyColumnMapping("Telefono2", "Telefono2", typeof(string), true),
			new PropertyColumnMapping("TipologiaContatto", "TipologiaContatto", typeof(string), true)
									};

        /// <summary>
        /// The single ID entry is kept apart from UpdateMappings, so the row key used to select the
        /// record is never also among the written columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = {
			new PropertyColumnMapping("Id", "ID", typeof(int), true)
									};

        #endregion

        #endregion
    }
}
