/*
 * Wraps an Anagrafica_AltriSoggetti record and keeps its carica start and end dates as text,
 * together with Soggetto, Qualifica and the Presidente value. The constructor reads these from the
 * wrapped record, and GetAnagrafica_AltriSoggetti writes them back, turning the date text into
 * DateTime values again. Two lazily built static lists of codes are shared by every instance.
 * Equality and hashing cover the base state plus these fields, but not the two description
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    [Serializable]
    public class Anagrafica_Sindaci : AnagraficaSociAmmBase
    {
        /// <summary>
        /// Both date fields are only ever set through their properties, so every value passes
        /// through ParseStringFromDateTime before it is stored.
        /// </summary>
        private string _fineCarica;
        private string _inizioCarica;
        public Anagrafica_Sindaci()
            : base(new Anagrafica_AltriSoggetti())
        {
        }

        /// <summary>
        /// The base receives ext first. The DateTime dates are then turned into text with ToString,
        /// which uses the current culture, and GetAnagrafica_AltriSoggetti parses them back with
        /// the same culture.
        /// </summary>
        public Anagrafica_Sindaci(Anagrafica_AltriSoggetti ext)
            : base(ext)
        {
            InizioCarica = ext.InizioCarica.ToString();
            FineCarica = ext.FineCarica.ToString();
            Soggetto = ext.Soggetto;
            Presidente = ext.Presidente;
            Qualifica = ext.Qualifica;
        }

        public string FineCarica
        {
            get
            {
                return _fineCarica;
            }
            set
            {
                _fineCarica = ParseStringFromDateTime(value);
            }
        }

        public string InizioCarica
        {
            get
            {
                return _inizioCarica;
            }
            set
            {
                _inizioCarica = ParseStringFromDateTime(value);
            }
        }
        public int Presidente { get; set; }
        public string Qualifica { get; set; }
        public string QualificaDescrizione { get; set; }
        public string Soggetto { get; set; }
        public string SoggettoDescrizione { get; set; }
        /// <summary>
        /// Sealed, so subclasses cannot change this property. It only passes through to the base.
        /// </summary>
        public sealed override TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm
        {
            get
            {
                return base.TipologiaAnagraficaSocAmm;
            }

            set
            {
                base.TipologiaAnagraficaSocAmm = value;
            }
        }

        /// <summary>
        /// Created on the first read and then reused by every instance. Callers all get the same
        /// mutable list, so a change made through one caller is seen by all.
        /// </summary>
        private static List<string> _listFiltroSoggettoSuQualificaVuota;
        public static List<string> ListFiltroSoggettoSuQualificaVuota
        {
            get
            {
                if (_listFiltroSoggettoSuQualificaVuota==null)
                {
                    _listFiltroSoggettoSuQualificaVuota = new string[] { "1", "2", "3" }.ToList();
                }
                return _listFiltroSoggettoSuQualificaVuota;
            }
        }

        /// <summary>
        /// Same lazy, shared pattern as the list above, holding a single entry.
        /// </summary>
        private static List<string> _listFiltroSoggettoSuQualificaValorizzata;
        public static List<string> ListFiltroSoggettoSuQualificaValorizzata
        {
            get
            {
                if (_listFiltroSoggettoSuQualificaValorizzata == null)
                {
                    _listFiltroSoggettoSuQualificaValorizzata = new string[] { "4" }.ToList();
                }
                return _listFiltroSoggettoSuQualificaValorizzata;
            }
        }
        /// <summary>
        /// Starts from the base's record and then overlays this class's fields. A date whose text
        /// is null, cannot be parsed or falls before _minDate is written as default(DateTime). For
        /// example, a null FineCarica makes TryParse return false, so v.FineCarica becomes
        /// default(DateTime).
        /// </summary>
        public override Anagrafica_AltriSoggetti GetAnagrafica_AltriSoggetti()
        {
            var v = base.GetAnagrafica_AltriSoggetti();
            DateTime d1;
            var b1 = DateTime.TryParse(InizioCarica, out d1);
            v.InizioCarica = b1 && d1 >= _minDate ? d1 : default(DateTime);

            DateTime d2;
            var b2 = DateTime.TryParse(FineCarica, out d2);
            v.FineCarica = b2 && d2 >= _minDate ? d2 : default(DateTime);

            v.Soggetto = Soggetto;
            v.Qualifica = Qualifica;
            v.Presidente = Presidente;
            return v;
        }

        /// <summary>
        /// Both operators use the static object.Equals. Two nulls are equal and one null is
        /// unequal; otherwise the call reaches the Equals(object) override.
        /// </summary>
        public static bool operator !=(Anagrafica_Sindaci left, Anagrafica_Sindaci right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Anagrafica_Sindaci left, Anagrafica_Sindaci right)
        {
            return Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // an instance of this class.
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_Sindaci) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same fields that Equals(Anagrafica_Sindaci) compares, so equal objects
                // hash alike. Each step multiplies by 397 and XORs in the next field, and
                // unchecked lets the product wrap on overflow.
                var hashCode = base.GetHashCode();
                // InizioCarica and FineCarica may still be null, and a null text hashes as zero.
                hashCode = (hashCode*397) ^ (InizioCarica != null ? InizioCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FineCarica != null ? FineCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Qualifica != null ? Qualifica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Soggetto != null ? Soggetto.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Presidente.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The dates are compared as stored text, so the same date written in two different text
        /// forms counts as a difference.
        /// </summary>
        protected bool Equals(Anagrafica_Sindaci other)
        {
            return base.Equals(other) && string.Equals(InizioCarica, other.InizioCarica) && string.Equals(FineCarica, other.FineCarica) && string.Equals(Qualifica, other.Qualifica) && string.Equals(Soggetto, other.Soggetto) && Presidente.Equals(other.Presidente);
        }
    }
}
