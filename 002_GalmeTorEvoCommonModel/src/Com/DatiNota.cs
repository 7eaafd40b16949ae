/*
 * Models a note on a document, a per-document summary of notes, and a wrapper that adds child
 * notes to a note. DatiNota stores its fields directly and derives StatoNota from four flags in a
 * fixed priority. DatiNotaDecoretor keeps a reference to a DatiNota and forwards each field to it,
 * so reads and writes through the wrapper change that shared object. The wrapper also holds
 * wrapped children, a lazily created Guid and case-insensitive owner checks.
 * RiepilogoNoteDocumento starts from zero notes and an unset state for one document.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// A plain note record with no validation or defaults: strings start null and dates start at
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class DatiNota
    {
        public long Id { get; set; }
        public long IdNota { get; set; }
        public Int64 IdNotaPadre { get; set; }
        public int Anno { get; set; }
        public int IdApp { get; set; }
        public string CodDitta { get; set; }
        public long IdDoc { get; set; }
        public TipoGestioneNota TipoGestione { get; set; }
        public string CodMsk { get; set; }
        public int Matrice { get; set; }
        public string Testo { get; set; }
        public string TestoTipoGestione { get; set; }
        public string UserName { get; set; }
        public DateTime DataInserimento { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public Boolean IsBloccante { get; set; }
        public Boolean IsSegnalazione { get; set; }
        public Boolean IsPromemoria { get; set; }
        public Boolean IsRisolta { get; set; }
        public string PathAllegato { get; set; }
        public Boolean IsPubblicata { get; set; }
        public int ModNum { get; set; }
        /// <summary>
        /// The first true flag in the order IsBloccante, IsSegnalazione, IsPromemoria, IsRisolta
        /// decides the state, and NON_IMPOSTATO is returned when all four are false. Example:
        /// IsSegnalazione and IsRisolta both true gives AVVISO, so RISOLTO appears only when the
        /// other three flags are false.
        /// </summary>
        public EnumStatoNota StatoNota
        {
            get
            {                
                if (IsBloccante)
                    return EnumStatoNota.BLOCCANTE;
                else if (IsSegnalazione)
                    return EnumStatoNota.AVVISO;
                else if (IsPromemoria)
                    return EnumStatoNota.RICORDA;
                else if (IsRisolta)
                    return EnumStatoNota.RISOLTO;
                else
                    return EnumStatoNota.NON_IMPOSTATO;
            }
        }
    }

    /// <summary>
    /// Riepilogo delle note associate a un documento
    /// </summary>
    [Serializable]
    public class RiepilogoNoteDocumento
    {   
        public int Modnum { get; set; }
        public long IdDoc { get; set; }
        public int NumeroNote { get; set; }
        public EnumStatoNota StatoRiepilogoNoteDocumento { get; set; }
        public string UtenteNotaBloccata { get; set; }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="idDoc"></param>
        public RiepilogoNoteDocumento(long idDoc)
        {
            // Starts from an empty summary: Modnum 1, no notes, NON_IMPOSTATO, and an empty rather
            // than null user name.
            Modnum = 1;
            IdDoc = idDoc;
            NumeroNote = 0;
            StatoRiepilogoNoteDocumento = EnumStatoNota.NON_IMPOSTATO;
            UtenteNotaBloccata = String.Empty;
        }

        /// <summary>
        /// Runs the one-argument constructor first, then replaces only Modnum. For example, (42, 3)
        /// ends with IdDoc 42, Modnum 3, NumeroNote 0 and NON_IMPOSTATO.
        /// </summary>
        public RiepilogoNoteDocumento(long idDoc, int modNum)
            : this(idDoc)
        {
            Modnum = modNum;
        }
    }

    /// <summary>
    /// Estensione della classe DatiNota attraverso decori, con funzionalità specifiche per lo 03 DK
    /// </summary>
    public class DatiNotaDecoretor : DatiNota
    {
        /// <summary>
        /// Every property in the region below reads and writes this object, so it must be non-null
        /// whenever those properties are used. Changes made through the wrapper are seen by any
        /// other holder of the same DatiNota.
        /// </summary>
        DatiNota _notaOriginale;
        Guid _notaGuid;                 //identificaiva univoca, ci serve per disaccoppiare i dati salvati sul db dall'elemento delle treelist e per tracciare correttamente i cambiamenti in fase di nasvigazione negli elementi
        /// <summary>
        /// Kept on the wrapper, not on the wrapped note. Both constructors start it as an empty
        /// string.
        /// </summary>
        public String UserNotaBloccante { get; set; }

        /// <summary>
        /// Lista delle note figlie
        /// </summary>
        IList<DatiNotaDecoretor> _lsNoteFiglie = new List<DatiNotaDecoretor>();

        /// <summary>
        /// Costruttore che sfrutta il pattern del decorator
        /// </summary>
        /// <param name="notaOriginale"></param>
        public DatiNotaDecoretor(DatiNota notaOriginale)
        {
            _notaOriginale = notaOriginale;
            UserNotaBloccante = String.Empty;
        }

         /// <summary>
         /// Costruttore che sfrutta il pattern del decorator e permette di definire le note figlie
         /// </summary>
        /// <param name="notaOriginale"></param>
         /// <param name="noteFiglie"></param>
        public DatiNotaDecoretor(DatiNota notaOriginale, IList<DatiNota> noteFiglie)
        {
            _notaOriginale = notaOriginale;
            UserNotaBloccante = String.Empty;

            // A null list leaves the children empty. Each child is wrapped with the one-argument
            // constructor, so trees built here are one level deep, and the children still share
            // the DatiNota objects from the passed list.
            if (noteFiglie != null)
            {   
                foreach(DatiNota noteFiglia in noteFiglie)
                    _lsNoteFiglie.Add(new DatiNotaDecoretor(noteFiglia));     
            }
        }


        /// <summary>
        /// Identifica se l'ultima nota figlia è stata risolta
        /// </summary>
        public Boolean IsNotaRisolta
        {
            // Returns IsRisolta of the child with the latest DataInserimento, or this note's own
            // IsRisolta when there are no children or the list is null. Example: children added at
            // 10:00 (resolved) and 11:00 (unresolved) give false. On equal dates, the stable sort
            // makes the earlier child in the list win.
            get 
            {
                if ((_lsNoteFiglie != null) && (_lsNoteFiglie.Count() > 0))
                {
                    DatiNotaDecoretor UltimaNotaFiglia = _lsNoteFiglie.OrderByDescending(n => n.DataInserimento).FirstOrDefault();
                    if (UltimaNotaFiglia != null)
                        return UltimaNotaFiglia.IsRisolta;
                    else
                        return IsRisolta;
                }
                else
                    return IsRisolta;

            }
        }
        /// <summary>
        /// Verifica se l'username di chi ha emesso la nota appartiene all'utente che ha effettuato il login  
        /// </summary>
        /// <param name="userNamedaForm"></param>
        /// <returns></returns>
        public Boolean IsUtenteNota(String userNamedaForm)
        {
            // ToUpper uses the current culture, and a null UserName or argument throws
            // NullReferenceException instead of returning false.
            return UserName.ToUpper().Equals(userNamedaForm.ToUpper());          
        }
        /// <summary>
        /// Verifica se la nota è modificabile dall'utente autenticato. Una nota è modificabile se appartiene all'utente autenticato.
        /// </summary>
        /// <param name="userNamedaForm">L'utente autenticato</param>
        /// <returns></returns>
        public Boolean IsNotaModificabile(String userNamedaForm)
        {
            // Same test as IsUtenteNota: matching the user name, ignoring case, is the only
            // condition for editing.
            if (!UserName.ToUpper().Equals(userNamedaForm.ToUpper()))
                return false;

            return true;

        }

        /// <summary>
        /// Created on first read and then kept for the life of this wrapper. It is not taken from
        /// the wrapped note, so two wrappers of one DatiNota get different values.
        /// </summary>
        public Guid NotaGuid
        {
            get
            {
                if (_notaGuid != Guid.Empty)
                    return _notaGuid;
                else
                {   
                    _notaGuid = Guid.NewGuid();
                    return _notaGuid;
                }
            }
        }

        /// <summary>
        /// Permette di definire le note figlie
        /// </summary>
        public IList<DatiNotaDecoretor> NoteFiglie
        {
            get { return _lsNoteFiglie; }
            // The setter replaces the list reference and accepts null, which IsNotaRisolta
            // tolerates.
            set { _lsNoteFiglie = value;}
        }

        #region Gestione Decoretor

        /// <summary>
        /// These members hide the inherited properties of the same name rather than overriding
        /// them. Through a DatiNotaDecoretor reference they forward to the wrapped note; through a
        /// DatiNota reference the base storage is used, which the wrapper never fills.
        /// </summary>
        public Int64 Id
        {
            get { return _notaOriginale.Id; }
            set { _notaOriginale.Id = value; }
        }

        public Int64 IdNota
        {
            get { return _notaOriginale.IdNota; }
            set { _notaOriginale.IdNota = value; }
        }

        /// <summary>
        /// The constructors do not set this from the parent when they wrap children, so it keeps
        /// whatever the child DatiNota already held.
        /// </summary>
        public Int64 IdNotaPadre
        {
            get { return _notaOriginale.IdNotaPadre; }
            set { _notaOriginale.IdNotaPadre = value; }
        }

        public int Anno
        {
            get { return _notaOriginale.Anno; }
            set { _notaOriginale.Anno = value; }
        }

        public int IdApp
        {
            get { return _notaOriginale.IdApp; }
            set { _notaOriginale.IdApp = value; }
        }

        public string CodDitta
        {
            get { return _notaOriginale.CodDitta; }
            set { _notaOriginale.CodDitta = value; }
        }

        public long IdDoc
        {
            get { return _notaOriginale.IdDoc; }
            set { _notaOriginale.IdDoc = value; }
        }

        public TipoGestioneNota TipoGestione
        {
            get { return _notaOriginale.TipoGestione; }
            set { _notaOriginale.TipoGestione = value; }
        }

        public string CodMsk
        {
            get { return _notaOriginale.CodMsk; }
            set { _notaOriginale.CodMsk = value; }
        }

        public int Matrice
        {
            get { return _notaOriginale.Matrice; }
            set { _notaOriginale.Matrice = value; }
        }

        public string Testo
        {
            get { return _notaOriginale.Testo; }
            set { _notaOriginale.Testo = value; }
        }

        public string TestoTipoGestione
        {
            get { return _notaOriginale.TestoTipoGestione; }
            set { _notaOriginale.TestoTipoGestione = value; }
        }

        public string UserName
        {
            get { return _notaOriginale.UserName; }
            set { _notaOriginale.UserName = value; }
        }

        /// <summary>
        /// The sort key IsNotaRisolta uses to pick the latest child.
        /// </summary>
        public DateTime DataInserimento
        {
            get { return _notaOriginale.DataInserimento; }
            set { _notaOriginale.DataInserimento = value; }
        }

        public DateTime DataUltimaModifica
        {
            get { return _notaOriginale.DataUltimaModifica; }
            set { _notaOriginale.DataUltimaModifica = value; }
        }

        public bool IsBloccante
        {
            get { return _notaOriginale.IsBloccante; }
            set { _notaOriginale.IsBloccante = value; }
        }

        public bool IsSegnalazione
        {
            get { return _notaOriginale.IsSegnalazione; }
            set { _notaOriginale.IsSegnalazione = value; }
        }

        public bool IsPromemoria
        {
            get { return _notaOriginale.IsPromemoria; }
            set { _notaOriginale.IsPromemoria = value; }
        }

        public bool IsRisolta
        {
            get { return _notaOriginale.IsRisolta; }
            set { _notaOriginale.IsRisolta = value; }
        }

        public bool IsPubblicata
        {
            get { return _notaOriginale.IsPubblicata; }
            set { _notaOriginale.IsPubblicata = value; }
        }

        public string PathAllegato
        {
            get { return _notaOriginale.PathAllegato; }
            set { _notaOriginale.PathAllegato = value; }
        }

        public int ModNum
        {
            get { return _notaOriginale.ModNum; }
            set { _notaOriginale.ModNum = value; }
        }

        /// <summary>
        /// Computed by the wrapped note from its own flags, so it ignores the child notes.
        /// IsNotaRisolta is the member that looks at children.
        /// </summary>
        public EnumStatoNota StatoNota
        {
            get { return _notaOriginale.StatoNota; }
        }

        #endregion
    }
}
