/*
 * Parameters for a print request: title and subtitle, company and activity codes, an accounting id
 * and year, four flags, and two company registry objects. Each scalar property is a plain getter
 * and setter over its own private field, with no checks. Strings start null, numbers start at 0
 * and flags start false.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;

namespace GalmeTor.Evo.Common.Model.Dto.Stampa
{
    public class DtoRequestStampa
    {
        private string _titolo;
        private string _sottotitolo;


        private string _codDitta;
        private string _codAttivita;

        /// <summary>
        /// IdCont and Anno are short, so values above 32767 cannot be held.
        /// </summary>
        private short _idCont;
        private short _anno;
        /// <summary>
        /// Flags default to false, so a request built without setting them includes page, activity
        /// code and title and does not ask for all activity codes.
        /// </summary>
        private bool _includiPagina;
        private bool _nonIncludereCodAttivita;
        private bool _nonIncludereTitolo;
        private bool _tuttiCodAttivita;
        
        public string Titolo
        {
            get
            {
                return this._titolo;
            }
            set
            {
                this._titolo = value;
            }
        }

        public string Sottotitolo
        {
            get
            {
                return this._sottotitolo;
            }
            set
            {
                this._sottotitolo = value;
            }
        }

        public string CodDitta
        {
            get
            {
                return this._codDitta;
            }
            set
            {
                this._codDitta = value;
            }
        }

        public string CodAttivita
        {
            get
            {
                return this._codAttivita;
            }
            set
            {
                this._codAttivita = value;
            }
        }

        public short IdCont
        {
            get
            {
                return this._idCont;
            }
            set
            {
                this._idCont = value;
            }
        }

        public short Anno
        {
            get
            {
                return this._anno;
            }
            set
            {
                this._anno = value;
            }
        }

        public bool IncludiPagina
        {
            get
            {
                return this._includiPagina;
            }
            set
            {
                this._includiPagina = value;
            }
        }

        /// <summary>
        /// Nothing here links NonIncludereCodAttivita or TuttiCodAttivita to CodAttivita; any
        /// precedence between them rests with the code that reads the request.
        /// </summary>
        public bool NonIncludereCodAttivita
        {
            get
            {
                return this._nonIncludereCodAttivita;
            }
            set
            {
                this._nonIncludereCodAttivita = value;
            }
        }

        public bool NonIncludereTitolo
        {
            get
            {
                return this._nonIncludereTitolo;
            }
            set
            {
                this._nonIncludereTitolo = value;
            }
        }

        public bool TuttiCodAttivita
        {
            get
            {
                return this._tuttiCodAttivita;
            }
            set
            {
                this._tuttiCodAttivita = value;
            }
        }

        /// <summary>
        /// Both registry objects are auto-properties and stay null until a caller assigns them.
        /// </summary>
        public AnagraficaDittaExt AnagraficaDittaExt { get; set; }
        /// <summary>
        /// Qualified as Anagrafica.Anagrafica because, inside this namespace, the bare name
        /// Anagrafica resolves to the namespace GalmeTor.Evo.Common.Model.Anagrafica rather than
        /// the type.
        /// </summary>
        public Anagrafica.Anagrafica AnagraficaDitta { get; set; }
    }
}
