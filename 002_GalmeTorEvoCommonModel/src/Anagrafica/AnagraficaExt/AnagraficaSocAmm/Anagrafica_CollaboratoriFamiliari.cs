/*
 * Holds a family collaborator as a role record. The constructor from Anagrafica_AltriSoggetti
 * keeps DataCarica and FineCarica as short-date text, and GetAnagrafica_AltriSoggetti parses them
 * back. It also carries the percentage, Qualifica and the collaborator type. Equality and hashing
 * combine the base identity with these fields. A round trip drops any time of day, and a date not
 * after 1 January 1900 returns as DateTime.MinValue.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    /// <summary>
    /// Family collaborator record (impresa familiare or azienda coniugale) that converts to and from
    /// Anagrafica_AltriSoggetti, keeping start and end of office as text.
    /// </summary>
    [Serializable]
    public class Anagrafica_CollaboratoriFamiliari : AnagraficaSociAmmBase
    {
        /// <summary>
        /// Null until assigned, as after the parameterless constructor; the setters store only a
        /// short date or an empty string.
        /// </summary>
        private string _dataCarica;
        private string _fineCarica;
        public Anagrafica_CollaboratoriFamiliari()
            : base(new Anagrafica_AltriSoggetti())
        {
        }

        public Anagrafica_CollaboratoriFamiliari(Anagrafica_AltriSoggetti ext)
            : base(ext)
        {
            // A DataCarica of 15 March 2020 10:30 passes through ToString and the setter and is
            // kept as that day's short date with no time. A default DateTime becomes an empty
            // string.
            DataCarica = ext.DataCarica.ToString();
            FineCarica = ext.FineCarica.ToString();
            PercPartecipazione = ext.PercPartecipazione;
            Qualifica = ext.Qualifica;
            TipologiaCollaboratoreFamiliare = ext.TipologiaCollaboratoreFamiliare;
        }

        public string DataCarica
        {
            get { return _dataCarica; }
            set { _dataCarica = ParseStringFromDateTime(value); }
        }

        public string FineCarica
        {
            get { return _fineCarica; }
            set { _fineCarica = ParseStringFromDateTime(value); }
        }
        public double PercPartecipazione { get; set; }
        public string Qualifica { get; set; }
        public string QualificaDescrizione { get; set; }
        public TipologiaCollaboratoreFamiliare TipologiaCollaboratoreFamiliare { get; set; }
        /// <summary>
        /// Only forwards to the base property; sealing it stops any subclass from overriding it.
        /// </summary>
        public sealed override TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm
        {
            get { return base.TipologiaAnagraficaSocAmm; }
            set { base.TipologiaAnagraficaSocAmm = value; }
        }

        /// <summary>
        /// Starts from the base identity and sets only the fields this role keeps. Other fields of
        /// Anagrafica_AltriSoggetti, such as OccPrev, InizioCarica, the share values and
        /// Presidente, stay at their defaults.
        /// </summary>
        public override Anagrafica_AltriSoggetti GetAnagrafica_AltriSoggetti()
        {
            var t = base.GetAnagrafica_AltriSoggetti();
            DateTime d;
            // Empty, null or unparsable text gives DateTime.MinValue. Parsing uses the current
            // culture, the same one the setters wrote with.
            var b = DateTime.TryParse(DataCarica, out d);
            t.DataCarica = b && d >= _minDate ? d : default(DateTime);

            DateTime d1;
            var b1 = DateTime.TryParse(FineCarica, out d1);
            t.FineCarica = b1 && d1 >= _minDate ? d1 : default(DateTime);

            t.PercPartecipazione = PercPartecipazione;
            t.Qualifica = Qualifica;
            t.TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare;
            return t;
        }

        /// <summary>
        /// Both operators call the static object.Equals: two nulls are equal, one null is unequal,
        /// and otherwise the Equals override below decides.
        /// </summary>
        public static bool operator !=(Anagrafica_CollaboratoriFamiliari left, Anagrafica_CollaboratoriFamiliari right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Anagrafica_CollaboratoriFamiliari left, Anagrafica_CollaboratoriFamiliari right)
        {
            return Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_CollaboratoriFamiliari)obj);
        }

        /// <summary>
        /// Hashes the same fields that Equals compares, so equal records get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (DataCarica != null ? DataCarica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FineCarica != null ? FineCarica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PercPartecipazione.GetHashCode();
                hashCode = (hashCode * 397) ^ (Qualifica != null ? Qualifica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)TipologiaCollaboratoreFamiliare;
                return hashCode;
            }
        }

        /// <summary>
        /// PercPartecipazione is compared with double.Equals, so only exactly equal values match.
        /// QualificaDescrizione is left out.
        /// </summary>
        protected bool Equals(Anagrafica_CollaboratoriFamiliari other)
        {
            return base.Equals(other) && string.Equals(DataCarica, other.DataCarica) && string.Equals(FineCarica, other.FineCarica) && PercPartecipazione.Equals(other.PercPartecipazione) && string.Equals(Qualifica, other.Qualifica) && TipologiaCollaboratoreFamiliare == other.TipologiaCollaboratoreFamiliare;
        }
    }
}
