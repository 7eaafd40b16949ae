using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// One version of a subject (partner, director, auditor...) of the subjects registry:
    /// Anagrafica_SociAmmFlat holds all the versions of one Codice, told apart by Sub, each valid
    /// from Dal to Al; Stor marks a closed (historical) version.
    /// </summary>
    [Serializable]
    public class Anagrafica_SociAmmExt
    {
        public string Codice { get; set; }
        public int Sub { get; set; }
        public bool Stor { get; set; }
        public DateTime Dal { get; set; }
        public DateTime Al { get; set; }
        public int AnnoRiferimento { get; set; }
        public string CodiceFiscale { get; set; }
        public string CognomeDenominazione { get; set; }
        public string Nome { get; set; }
        public string NoteStoricizzazione { get; set; }

        /// <summary>
        /// Surname or business name, then the name after a space; an empty part is left out.
        /// </summary>
        public string NomeCompleto
        {
            get { return string.Join(" ", new[] { CognomeDenominazione, Nome }).Trim(); }
        }

        /// <summary>
        /// Field-by-field copy: every member is a value or an immutable string.
        /// </summary>
        public Anagrafica_SociAmmExt Clone()
        {
            return (Anagrafica_SociAmmExt)MemberwiseClone();
        }

        protected bool Equals(Anagrafica_SociAmmExt other)
        {
            return string.Equals(Codice, other.Codice) && Sub == other.Sub && Stor == other.Stor && Dal.Equals(other.Dal) && Al.Equals(other.Al)
                && AnnoRiferimento == other.AnnoRiferimento && string.Equals(CodiceFiscale, other.CodiceFiscale)
                && string.Equals(CognomeDenominazione, other.CognomeDenominazione) && string.Equals(Nome, other.Nome)
                && string.Equals(NoteStoricizzazione, other.NoteStoricizzazione);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_SociAmmExt)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Codice != null ? Codice.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Sub;
                hashCode = (hashCode * 397) ^ Stor.GetHashCode();
                hashCode = (hashCode * 397) ^ Dal.GetHashCode();
                hashCode = (hashCode * 397) ^ Al.GetHashCode();
                hashCode = (hashCode * 397) ^ AnnoRiferimento;
                hashCode = (hashCode * 397) ^ (CodiceFiscale != null ? CodiceFiscale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CognomeDenominazione != null ? CognomeDenominazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Nome != null ? Nome.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (NoteStoricizzazione != null ? NoteStoricizzazione.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(Anagrafica_SociAmmExt left, Anagrafica_SociAmmExt right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Anagrafica_SociAmmExt left, Anagrafica_SociAmmExt right)
        {
            return !Equals(left, right);
        }
    }
}
