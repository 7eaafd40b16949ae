/*
 * Holds a user record (UserName, Password, licence fields and many int or bool settings) and gives
 * it value equality. Three of the mapping arrays pair properties with same-named columns:
 * DefaultMappings and MappingsSet list the same 26 properties, MappingsWhereId holds only UserName
 * and TipoMapping only Tipo. Equals(object) checks null, identity and exact runtime type before
 * handing over to the protected Equals(Utenti). GetHashCode combines exactly the fields that
 * method compares, so equal instances hash alike.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Lets instances pass through .NET serializers that require this attribute; the backing field
    /// of every auto-property is then part of the serialized form.
    /// </summary>
    [Serializable]
    public class Utenti
    {
        public string AbilParticolari { get; set; }

        public string Accesso { get; set; }

        public string CodiceLicenza { get; set; }

        public string Cognome { get; set; }

        public string CreatoDa { get; set; }

        public DateTime CreatoIl { get; set; }

        public string Foto { get; set; }

        public bool LicenzaAccettata { get; set; }

        public string Nome { get; set; }

        public bool NonCreaDitte { get; set; }

        public bool NonEliminaDitte { get; set; }

        public bool NonEsportaDitte { get; set; }

        public bool NonImportaDitte { get; set; }

        /// <summary>
        /// Compared in Equals and hashed, yet none of the mapping arrays below lists it.
        /// </summary>
        public int NonStampareDenominazione { get; set; }

        /// <summary>
        /// Several settings here are ints while the Non...Ditte flags are bools; the mapping arrays
        /// record the same types, so changing a property's type means changing its entry too.
        /// </summary>
        public int NonVisDatiAmministrativi { get; set; }

        public string Password { get; set; }

        public bool Ricorda { get; set; }

        public string Scadenza { get; set; }

        public int Tipo { get; set; }

        public string UserName { get; set; }

        public bool UtenteDefault { get; set; }

        public int VisRigheOrizzontali { get; set; }

        public int VisSoloAssistenzeProprie { get; set; }

        public int Eliminato { get; set; }

        public int Disabilitato { get; set; }

        /// <summary>
        /// UtenteModifica and DataModifica are mapped but left out of Equals and GetHashCode, so
        /// two instances that differ only in these two values compare equal.
        /// </summary>
        public string UtenteModifica { get; set; }

        public DateTime DataModifica { get; set; }

        /// <summary>
        /// Takes part in equality and hashing but, like the three properties after it, appears in
        /// no mapping array.
        /// </summary>
        public string ImageUtente { get; set; }

        /// <summary>
        /// OrdineInGriglia, Paghe_EsportazioneDaG and Paghe_ConfigurazioneSuG are neither mapped
        /// nor compared, so Equals and GetHashCode ignore them.
        /// </summary>
        public int OrdineInGriglia { get; set; }

        public int Paghe_EsportazioneDaG { get; set; }

        public int Paghe_ConfigurazioneSuG { get; set; }

        /// <summary>
        /// Each entry uses the overload with a leading true and otherwise matches MappingsSet entry
        /// for entry and in the same order; a property added to one array needs adding to the
        /// other.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(true, "AbilParticolari", "AbilParticolari", typeof(string), true),
            new PropertyColumnMapping(true, "Accesso", "Accesso", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceLicenza", "CodiceLicenza", typeof(string), true),
            new PropertyColumnMapping(true, "Cognome", "Cognome", typeof(string), true),
            new PropertyColumnMapping(true, "CreatoDa", "CreatoDa", typeof(string), true),
            new PropertyColumnMapping(true, "CreatoIl", "CreatoIl", typeof(DateTime), true),
            new PropertyColumnMapping(true, "Foto", "Foto", typeof(string), true),
            new PropertyColumnMapping(true, "LicenzaAccettata", "LicenzaAccettata", typeof(bool), true),
            new PropertyColumnMapping(true, "Nome", "Nome", typeof(string), true),
            new PropertyColumnMapping(true, "NonCreaDitte", "NonCreaDitte", typeof(bool), true),
            new PropertyColumnMapping(true, "NonEliminaDitte", "NonEliminaDitte", typeof(bool), true),
            new PropertyColumnMapping(true, "NonEsportaDitte", "NonEsportaDitte", typeof(bool), true),
            new PropertyColumnMapping(true, "NonImportaDitte", "NonImportaDitte", typeof(bool), true),
            new PropertyColumnMapping(true, "NonVisDatiAmministrativi", "NonVisDatiAmministrativi", typeof(int), true),
            new PropertyColumnMapping(true, "Password", "Password", typeof(string), true),
            new PropertyColumnMapping(true, "Ricorda", "Ricorda", typeof(bool), true),
            new PropertyColumnMapping(true, "Scadenza", "Scadenza", typeof(string), true),
            new PropertyColumnMapping(true, "Tipo", "Tipo", typeof(int), true),
            new PropertyColumnMapping(true, "UserName", "UserName", typeof(string), true),
            new PropertyColumnMapping(true, "UtenteDefault", "UtenteDefault", typeof(bool), true),
            new PropertyColumnMapping(true, "VisRigheOrizzontali", "VisRigheOrizzontali", typeof(int), true),
            new PropertyColumnMapping(true, "VisSoloAssistenzeProprie", "VisSoloAssistenzeProprie", typeof(int), true),
            new PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping(true, "Disabilitato", "Disabilitato", typeof(int), true),
            new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
        };

        /// <summary>
        /// Holds only UserName and uses the three-argument overload, without the trailing bool the
        /// other arrays pass.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("UserName", "UserName", typeof(string))
        };

        /// <summary>
        /// Holds only Tipo, with the same arguments as its entry in MappingsSet.
        /// </summary>
        public static readonly PropertyColumnMapping[] TipoMapping = new[]
        {
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true)
        };

        /// <summary>
        /// Same 26 properties, names and types as DefaultMappings, built with the overload that
        /// omits the leading bool.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
            new PropertyColumnMapping("AbilParticolari", "AbilParticolari", typeof(string), true),
            new PropertyColumnMapping("Accesso", "Accesso", typeof(string), true),
            new PropertyColumnMapping("CodiceLicenza", "CodiceLicenza", typeof(string), true),
            new PropertyColumnMapping("Cognome", "Cognome", typeof(string), true),
            new PropertyColumnMapping("CreatoDa", "CreatoDa", typeof(string), true),
            new PropertyColumnMapping("CreatoIl", "CreatoIl", typeof(DateTime), true),
            new PropertyColumnMapping("Foto", "Foto", typeof(string), true),
            new PropertyColumnMapping("LicenzaAccettata", "LicenzaAccettata", typeof(bool), true),
            new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
            new PropertyColumnMapping("NonCreaDitte", "NonCreaDitte", typeof(bool), true),
            new PropertyColumnMapping("NonEliminaDitte", "NonEliminaDitte", typeof(bool), true),
            new PropertyColumnMapping("NonEsportaDitte", "NonEsportaDitte", typeof(bool), true),
            new PropertyColumnMapping("NonImportaDitte", "NonImportaDitte", typeof(bool), true),
            new PropertyColumnMapping("NonVisDatiAmministrativi", "NonVisDatiAmministrativi", typeof(int), true),
            new PropertyColumnMapping("Password", "Password", typeof(string), true),
            new PropertyColumnMapping("Ricorda", "Ricorda", typeof(bool), true),
            new PropertyColumnMapping("Scadenza", "Scadenza", typeof(string), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
            new PropertyColumnMapping("UtenteDefault", "UtenteDefault", typeof(bool), true),
            new PropertyColumnMapping("VisRigheOrizzontali", "VisRigheOrizzontali", typeof(int), true),
            new PropertyColumnMapping("VisSoloAssistenzeProprie", "VisSoloAssistenzeProprie", typeof(int), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("Disabilitato", "Disabilitato", typeof(int), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        };

        #region Ridefinisci Equals

        /// <summary>
        /// Has no null check on other: Equals(object) calls it only after ruling out null and a
        /// different runtime type. Strings go through the static string.Equals, which is ordinal
        /// and case-sensitive and treats two nulls as equal, so "abc" and "ABC" differ while null
        /// and null match.
        /// </summary>
        protected bool Equals(Utenti other)
        {
            // CreatoIl is compared with DateTime.Equals, which looks at ticks only, so the same
            // instant stored with a different Kind still counts as equal.
            return string.Equals(ImageUtente, other.ImageUtente)
                && string.Equals(AbilParticolari, other.AbilParticolari)
                && string.Equals(Accesso, other.Accesso)
                && string.Equals(CodiceLicenza, other.CodiceLicenza)
                && string.Equals(Cognome, other.Cognome)
                && string.Equals(CreatoDa, other.CreatoDa)
                && CreatoIl.Equals(other.CreatoIl)
                && string.Equals(Foto, other.Foto)
                && LicenzaAccettata == other.LicenzaAccettata
                && string.Equals(Nome, other.Nome)
                && NonCreaDitte == other.NonCreaDitte
                && NonEliminaDitte == other.NonEliminaDitte
                && NonEsportaDitte == other.NonEsportaDitte
                && NonImportaDitte == other.NonImportaDitte
                && NonStampareDenominazione == other.NonStampareDenominazione
                && NonVisDatiAmministrativi == other.NonVisDatiAmministrativi
                && string.Equals(Password, other.Password)
                && Ricorda == other.Ricorda
                && string.Equals(Scadenza, other.Scadenza)
                && Tipo == other.Tipo
                && string.Equals(UserName, other.UserName)
                && UtenteDefault == other.UtenteDefault
                && VisRigheOrizzontali == other.VisRigheOrizzontali
                && VisSoloAssistenzeProprie == other.VisSoloAssistenzeProprie
                && Eliminato == other.Eliminato
                && Disabilitato == other.Disabilitato;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a plain
            // Utenti even with identical fields, and the result is the same whichever side is
            // called.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Utenti)obj);
        }

        /// <summary>
        /// Built from the same fields as Equals, so equal instances give equal hashes; every field
        /// is settable, so changing one after the object is stored in a hash-based collection
        /// changes its hash and lookups can miss it.
        /// </summary>
        public override int GetHashCode()
        {
            // Lets the repeated multiplication by 397 wrap around on overflow instead of throwing
            // when overflow checking is turned on.
            unchecked
            {
                // The first field seeds the value without a multiplication. Each later line
                // multiplies the running value by 397 and XORs in the next field: a running 1
                // followed by a field hash of 2 gives 1 * 397 ^ 2 = 399.
                int hashCode = (AbilParticolari != null ? AbilParticolari.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Accesso != null ? Accesso.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceLicenza != null ? CodiceLicenza.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Cognome != null ? Cognome.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CreatoDa != null ? CreatoDa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CreatoIl.GetHashCode();
                hashCode = (hashCode * 397) ^ (Foto != null ? Foto.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ LicenzaAccettata.GetHashCode();
                hashCode = (hashCode * 397) ^ (Nome != null ? Nome.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ NonCreaDitte.GetHashCode();
                hashCode = (hashCode * 397) ^ NonEliminaDitte.GetHashCode();
                hashCode = (hashCode * 397) ^ NonEsportaDitte.GetHashCode();
                hashCode = (hashCode * 397) ^ NonImportaDitte.GetHashCode();
                // Int fields are XORed in as their own value, while bools and DateTime go through
                // GetHashCode and null strings count as 0.
                hashCode = (hashCode * 397) ^ NonStampareDenominazione;
                hashCode = (hashCode * 397) ^ NonVisDatiAmministrativi;
                hashCode = (hashCode * 397) ^ (Password != null ? Password.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Ricorda.GetHashCode();
                hashCode = (hashCode * 397) ^ (Scadenza != null ? Scadenza.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Tipo;
                hashCode = (hashCode * 397) ^ (UserName != null ? UserName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ UtenteDefault.GetHashCode();
                hashCode = (hashCode * 397) ^ VisRigheOrizzontali;
                hashCode = (hashCode * 397) ^ VisSoloAssistenzeProprie;
                hashCode = (hashCode * 397) ^ Eliminato;
                hashCode = (hashCode * 397) ^ Disabilitato;
                // Comes last here but first in Equals; line order changes the hash value but not
                // its agreement with Equals, since both cover the same fields.
                hashCode = (hashCode * 397) ^ (ImageUtente != null ? ImageUtente.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion
    }
}
