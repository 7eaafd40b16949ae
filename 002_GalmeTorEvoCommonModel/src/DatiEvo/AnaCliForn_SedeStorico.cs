/*
 * Holds one row of address data with validity bounds Dal and Al, audit fields and the Estero*
 * group, and exposes static PropertyColumnMapping arrays that pair each property with a column of
 * the same name and CLR type. The three DateTime getters raise any value earlier than 01/01/1900
 * to that date and store it, so no read ever returns an earlier date, Equals included. Equals and
 * GetHashCode look only at address content: identifiers, Guids, Eliminato and audit fields are
 * ignored, so two rows with different Id but the same address compare equal. IsSedeItaliana and
 * IsDaSalvare are computed on every read, and a value passed to their setters never reaches a
 * caller.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_SedeStorico
    {
        /// <summary>
        /// Backing fields for Al, Dal and DataModifica. Each getter clamps and writes back, so
        /// after one read a field that was default(DateTime), 01/01/0001, holds 01/01/1900.
        /// </summary>
        private DateTime _al;
        private DateTime _dal;
        private DateTime _dataModifica;
        /// <summary>
        /// Only a cache: the IsSedeItaliana getter recomputes it on every read, so a value assigned
        /// through the setter is overwritten at the next get.
        /// </summary>
        private bool _isSedeItaliana;

        public DateTime Al
        {
            get
            {
                // Convert.ToDateTime parses with the current culture; day and month are both 01,
                // so dd/MM and MM/dd cultures give the same date. Example: a new instance has _al
                // = DateTime.MinValue, the test is true, and Al returns 01/01/1900.
                if (_al < Convert.ToDateTime("01/01/1900"))
                {
                    // The clamped value is stored, so this getter changes state: code reading _al
                    // after any get sees 1900, not the value originally set.
                    _al = Convert.ToDateTime("01/01/1900");
                }
                return _al;
            }
            set { _al = value; }
        }

        public string Cap { get; set; }
        public string Citta { get; set; }
        public string CodComune { get; set; }
        public string CodIstat { get; set; }

        public DateTime Dal
        {
            get
            {
                // Same floor as Al. Equals reads Dal and Al through these getters, so an unset
                // date and an explicit 01/01/1900 compare equal.
                if (_dal < Convert.ToDateTime("01/01/1900"))
                {
                    _dal = Convert.ToDateTime("01/01/1900");
                }
                return _dal;
            }
            set { _dal = value; }
        }

        public DateTime DataModifica
        {
            get
            {
                // Same floor again. DataModifica takes no part in Equals or GetHashCode, so
                // changing it never makes two rows differ.
                if (_dataModifica < Convert.ToDateTime("01/01/1900"))
                {
                    _dataModifica = Convert.ToDateTime("01/01/1900");
                }
                return _dataModifica;
            }
            set { _dataModifica = value; }
        }

        public string DestinatarioDiversoIntestatario { get; set; }

        /// <summary>
        /// Eliminato, like the other audit and identifier properties, is left out of Equals and
        /// GetHashCode.
        /// </summary>
        public int Eliminato { get; set; }

        public short EsteroIdModalitaOperativaItalia { get; set; }

        public string EsteroIndirizzo { get; set; }
        public string EsteroLocalitaResidenza { get; set; }
        public short EsteroNazionalita { get; set; }
        public short EsteroNonProdurreBlackList { get; set; }
        public string EsteroNumCivico { get; set; }
        public string EsteroRappFiscaleDenominazione { get; set; }
        public string EsteroRappFiscaleNome { get; set; }
        public string EsteroRappFiscaleParIva { get; set; }
        public string EsteroRappFiscaleParIvaCodStato { get; set; }
        public string EsteroRappFiscaleParIvaStatoCodiceUnivoco { get; set; }
        public string EsteroRappFiscaleRagSoc { get; set; }
        public string EsteroStabileOrganizzativoCap { get; set; }
        public string EsteroStabileOrganizzativoCitta { get; set; }
        public string EsteroStabileOrganizzativoIndirizzo { get; set; }
        public string EsteroStabileOrganizzativoNumCiv { get; set; }
        public string EsteroStabileOrganizzativoProvincia { get; set; }
        public string EsteroStatoCod { get; set; }
        public string EsteroStatoCodiceUnivoco { get; set; }
        public string EsteroStatoDesc { get; set; }
        public string EsteroStatoFederato { get; set; }
        public string Frazione { get; set; }
        /// <summary>
        /// Guid and Id take no part in equality or hashing. Id has entries in the mapping arrays;
        /// Guid has none.
        /// </summary>
        public Guid Guid { get; set; }
        public int Id { get; set; }

        public int IdAnaCliForn_Anagrafica { get; set; }

        /// <summary>
        /// IdAnaCliForn_Sede is the only entry in DefaultMappings and MappingsSet whose last
        /// constructor argument is false.
        /// </summary>
        public int IdAnaCliForn_Sede { get; set; }
        /// <summary>
        /// IdAnaCliForn_Sede_Guid and IdAnaCliForn_Struttura_Sede_Guid have no entry in any mapping
        /// array below.
        /// </summary>
        public Guid IdAnaCliForn_Sede_Guid { get; set; }

        public int IdAnaCliForn_Struttura_Sede { get; set; }
        public Guid IdAnaCliForn_Struttura_Sede_Guid { get; set; }
        public string Indirizzo { get; set; }

        public bool IsDaSalvare
        {
            get
            {
                // Always true, and the setter discards its argument, so every instance returns
                // true whatever its content, unlike the Id and Descrizione test in
                // AnaCliForn_Struttura_Destinazione.
                return true;
            }
            set { }
        }

        public bool IsSedeItaliana
        {
            get
            {
                // True when at least one of Citta, Cap, Indirizzo or Frazione is non-empty.
                // Example: Cap "00100" with the other three null gives true; all four null or ""
                // gives false. Provincia, NumCivico and every Estero* field have no effect here.
                _isSedeItaliana = (!string.IsNullOrEmpty(Citta)
                || !string.IsNullOrEmpty(Cap)
                || !string.IsNullOrEmpty(Indirizzo)
                || !string.IsNullOrEmpty(Frazione));
                return _isSedeItaliana;
            }
            set { _isSedeItaliana = value; }
        }

        public string NumCivico { get; set; }

        public int Predefinito { get; set; }

        public int Principale { get; set; }
        public string Provincia { get; set; }
        public string RegioneDesc { get; set; }

        public int RegioneId { get; set; }

        public string UtenteModifica { get; set; }
        public string UtenteStoricizzato { get; set; }

        /// <summary>
        /// Logica di equalgs da utilizzare per mangiare la sede del cli/forn in fase di edit
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument yields false, and the same reference yields true at once, skipping
            // the field-by-field comparison.
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so an instance of a derived type never equals a
            // base instance even with identical fields, and a.Equals(b) matches b.Equals(a).
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail after the type check. The protected overload does the field
            // comparison and receives a non-null argument only because of the first check.
            return Equals((AnaCliForn_SedeStorico)obj);
        }

        public override int GetHashCode()
        {
            // Combines fields by multiply-by-397-then-xor; unchecked lets the multiplication wrap
            // on int overflow instead of throwing. A null string contributes 0. For example, with
            // a null Cap the second step yields 0 * 397 ^ 0 = 0.
            unchecked
            {
                var hashCode = 0;
                hashCode = (hashCode * 397) ^ (Cap != null ? Cap.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Citta != null ? Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Frazione != null ? Frazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DestinatarioDiversoIntestatario != null ?
                    DestinatarioDiversoIntestatario.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Indirizzo != null ? Indirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (NumCivico != null ? NumCivico.GetHashCode() : 0);
                // Value-type fields are hashed directly; an int's hash is the int itself, so
                // IdAnaCliForn_Struttura_Sede = 5 XORs 5 into the running value after the
                // multiply.
                hashCode = (hashCode * 397) ^ IdAnaCliForn_Struttura_Sede.GetHashCode();
                hashCode = (hashCode * 397) ^ Principale.GetHashCode();
                hashCode = (hashCode * 397) ^ Predefinito.GetHashCode();
                hashCode = (hashCode * 397) ^ (RegioneDesc != null ? RegioneDesc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ RegioneId.GetHashCode();
                hashCode = (hashCode * 397) ^ (CodComune != null ? CodComune.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodIstat != null ? CodIstat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Provincia != null ? Provincia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStatoCod != null ? EsteroStatoCod.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStatoDesc != null ? EsteroStatoDesc.GetHashCode() : 0);
                // GetHashCode hashes every field Equals compares except Al and Dal. Two objects
                // that are equal agree on all hashed fields, so they still get the same hash.
                // Changing any of these properties while the instance is a key in a Dictionary or
                // HashSet changes its hash, and the collection can no longer find it.
                hashCode = (hashCode * 397) ^ (EsteroNazionalita.GetHashCode());
                hashCode = (hashCode * 397) ^ (EsteroStatoFederato != null ? EsteroStatoFederato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroLocalitaResidenza != null ? EsteroLocalitaResidenza.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroIndirizzo != null ? EsteroIndirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroNumCivico != null ? EsteroNumCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EsteroIdModalitaOperativaItalia.GetHashCode();
                hashCode = (hashCode * 397) ^ EsteroNonProdurreBlackList.GetHashCode();
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoIndirizzo != null ? EsteroStabileOrganizzativoIndirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoNumCiv != null ? EsteroStabileOrganizzativoNumCiv.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoCitta != null ? EsteroStabileOrganizzativoCitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoCap != null ? EsteroStabileOrganizzativoCap.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoProvincia != null ? EsteroStabileOrganizzativoProvincia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleParIvaCodStato != null ? EsteroRappFiscaleParIvaCodStato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleParIva != null ? EsteroRappFiscaleParIva.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleDenominazione != null ? EsteroRappFiscaleDenominazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleRagSoc != null ? EsteroRappFiscaleRagSoc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleNome != null ? EsteroRappFiscaleNome.GetHashCode() : 0);

                return hashCode;
            }
        }

        /// <summary>
        /// Compares Al and Dal through their clamping getters, then the same address, regione,
        /// Estero* and fiscal-representative fields used by GetHashCode. String == and
        /// string.Equals are both ordinal and treat two nulls as equal, but null and "" differ, so
        /// clearing a field to "" counts as a change. Id, Guid, Eliminato, DataModifica,
        /// UtenteModifica, UtenteStoricizzato, IdAnaCliForn_Anagrafica, IdAnaCliForn_Sede and both
        /// *CodiceUnivoco fields are not compared, so rows differing only in those match.
        /// </summary>
        protected bool Equals(AnaCliForn_SedeStorico other) =>
            Al.Equals(other.Al)
            && Dal.Equals(other.Dal)
            && Cap == other.Cap
            && Frazione == other.Frazione
            && Citta == other.Citta
            && IdAnaCliForn_Struttura_Sede == other.IdAnaCliForn_Struttura_Sede
            && Principale == other.Principale
            && DestinatarioDiversoIntestatario == other.DestinatarioDiversoIntestatario
            && Indirizzo == other.Indirizzo
            && NumCivico == other.NumCivico
            && EsteroNumCivico == other.EsteroNumCivico

            && RegioneDesc == other.RegioneDesc
            && RegioneId == other.RegioneId
            && CodComune == other.CodComune
            && CodIstat == other.CodIstat
            && Provincia == other.Provincia
            && EsteroStatoCod == other.EsteroStatoCod
            && EsteroStatoDesc == other.EsteroStatoDesc
            && EsteroNazionalita == other.EsteroNazionalita
            && EsteroStatoFederato == other.EsteroStatoFederato
            && Predefinito == other.Predefinito
            && EsteroLocalitaResidenza == other.EsteroLocalitaResidenza
            && EsteroIndirizzo == other.EsteroIndirizzo
            && EsteroIdModalitaOperativaItalia == other.EsteroIdModalitaOperativaItalia
            && EsteroNonProdurreBlackList == other.EsteroNonProdurreBlackList
            && string.Equals(EsteroStabileOrganizzativoIndirizzo, other.EsteroStabileOrganizzativoIndirizzo)
            && string.Equals(EsteroStabileOrganizzativoNumCiv, other.EsteroStabileOrganizzativoNumCiv)
            && string.Equals(EsteroStabileOrganizzativoCitta, other.EsteroStabileOrganizzativoCitta)
            && string.Equals(EsteroStabileOrganizzativoCap, other.EsteroStabileOrganizzativoCap)
            && string.Equals(EsteroStabileOrganizzativoProvincia, other.EsteroStabileOrganizzativoProvincia)
            && string.Equals(EsteroRappFiscaleParIvaCodStato, other.EsteroRappFiscaleParIvaCodStato)
            && string.Equals(EsteroRappFiscaleParIva, other.EsteroRappFiscaleParIva)
            && string.Equals(EsteroRappFiscaleDenominazione, other.EsteroRappFiscaleDenominazione)
            && string.Equals(EsteroRappFiscaleRagSoc, other.EsteroRappFiscaleRagSoc) && string.Equals(EsteroRappFiscaleNome, other.EsteroRappFiscaleNome);

      

        #region Mapping

        /// <summary>
        /// Has 44 entries, each pairing a property with a column of the same name and type. The
        /// entries from DestinatarioDiversoIntestatario onward use the overload with a leading
        /// true; the earlier ones do not. Guid, the two *_Guid ids, IsDaSalvare and IsSedeItaliana
        /// have no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Al","Al", typeof(DateTime), true),
            new PropertyColumnMapping("Cap","Cap", typeof(string), true),
            new PropertyColumnMapping("Citta","Citta", typeof(string), true),
            new PropertyColumnMapping("CodComune","CodComune", typeof(string), true),
            new PropertyColumnMapping("CodIstat","CodIstat", typeof(string), true),
            new PropertyColumnMapping("Dal","Dal", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato","Eliminato", typeof(int), true),
            new PropertyColumnMapping("EsteroIdModalitaOperativaItalia","EsteroIdModalitaOperativaItalia", typeof(short), true),
            new PropertyColumnMapping("EsteroIndirizzo","EsteroIndirizzo", typeof(string), true),
            new PropertyColumnMapping("EsteroLocalitaResidenza","EsteroLocalitaResidenza", typeof(string), true),
            new PropertyColumnMapping("EsteroNazionalita","EsteroNazionalita", typeof(short), true),
            new PropertyColumnMapping("EsteroNonProdurreBlackList","EsteroNonProdurreBlackList", typeof(short), true),
            new PropertyColumnMapping("EsteroNumCivico","EsteroNumCivico", typeof(string), true),
            new PropertyColumnMapping("EsteroStatoCod","EsteroStatoCod", typeof(string), true),
            new PropertyColumnMapping("EsteroStatoCodiceUnivoco","EsteroStatoCodiceUnivoco", typeof(string), true),
            new PropertyColumnMapping("EsteroStatoDesc","EsteroStatoDesc", typeof(string), true),
            new PropertyColumnMapping("EsteroStatoFederato","EsteroStatoFederato", typeof(string), true),
            new PropertyColumnMapping("Frazione","Frazione", typeof(string), true),
            new PropertyColumnMapping("Id","Id", typeof(int), true),
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica","IdAnaCliForn_Anagrafica", typeof(int), true),
            new PropertyColumnMapping("IdAnaCliForn_Sede","IdAnaCliForn_Sede", typeof(int), false),
            new PropertyColumnMapping("IdAnaCliForn_Struttura_Sede","IdAnaCliForn_Struttura_Sede", typeof(int), true),
            new PropertyColumnMapping("Indirizzo","Indirizzo", typeof(string), true),
            new PropertyColumnMapping("NumCivico","NumCivico", typeof(string), true),
            new PropertyColumnMapping("Principale","Principale", typeof(int), true),
            new PropertyColumnMapping("Provincia","Provincia", typeof(string), true),
            new PropertyColumnMapping("RegioneDesc","RegioneDesc", typeof(string), true),
            new PropertyColumnMapping("RegioneId","RegioneId", typeof(int), true),
            new PropertyColumnMapping("UtenteModifica","UtenteModifica", typeof(string), true),
            new PropertyColumnMapping("UtenteStoricizzato","UtenteStoricizzato", typeof(string), true),
            new PropertyColumnMapping(true,"DestinatarioDiversoIntestatario","DestinatarioDiversoIntestatario", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleDenominazione","EsteroRappFiscaleDenominazione", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleNome","EsteroRappFiscaleNome", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleParIva","EsteroRappFiscaleParIva", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleParIvaCodStato","EsteroRappFiscaleParIvaCodStato", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleParIvaStatoCodiceUnivoco","EsteroRappFiscaleParIvaStatoCodiceUnivoco", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleRagSoc","EsteroRappFiscaleRagSoc", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoCap","EsteroStabileOrganizzativoCap", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoCitta","EsteroStabileOrganizzativoCitta", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoIndirizzo","EsteroStabileOrganizzativoIndirizzo", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoNumCiv","EsteroStabileOrganizzativoNumCiv", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoProvincia","EsteroStabileOrganizzativoProvincia", typeof(string), true),
            new PropertyColumnMapping(true,"Predefinito","Predefinito", typeof(int), true),

        };

        /// <summary>
        /// One entry on IdAnaCliForn_Anagrafica, built with the three-argument overload, whereas
        /// DeleteMappings and MappingsWhereId name only Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = 
        {
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int)),
         };

        /// <summary>
        /// Same single Id entry as MappingsWhereId, but a separate array, so one can be changed
        /// without altering the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof (int)),
        };

        /// <summary>
        /// Has the same 44 properties as DefaultMappings, in alphabetical order, with every entry
        /// built through the leading-true overload. IdAnaCliForn_Sede again carries false as its
        /// last argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping(true,"Al","Al", typeof(DateTime), true),
            new PropertyColumnMapping(true,"Cap","Cap", typeof(string), true),
            new PropertyColumnMapping(true,"Citta","Citta", typeof(string), true),
            new PropertyColumnMapping(true,"CodComune","CodComune", typeof(string), true),
            new PropertyColumnMapping(true,"CodIstat","CodIstat", typeof(string), true),
            new PropertyColumnMapping(true,"Dal","Dal", typeof(DateTime), true),
            new PropertyColumnMapping(true,"DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping(true,"DestinatarioDiversoIntestatario","DestinatarioDiversoIntestatario", typeof(string), true),
            new PropertyColumnMapping(true,"Eliminato","Eliminato", typeof(int), true),
            new PropertyColumnMapping(true,"EsteroIdModalitaOperativaItalia","EsteroIdModalitaOperativaItalia", typeof(short), true),
            new PropertyColumnMapping(true,"EsteroIndirizzo","EsteroIndirizzo", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroLocalitaResidenza","EsteroLocalitaResidenza", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroNazionalita","EsteroNazionalita", typeof(short), true),
            new PropertyColumnMapping(true,"EsteroNonProdurreBlackList","EsteroNonProdurreBlackList", typeof(short), true),
            new PropertyColumnMapping(true,"EsteroNumCivico","EsteroNumCivico", typeof(string), true),
            new PropertyColumnMapping(true, "EsteroRappFiscaleDenominazione", "EsteroRappFiscaleDenominazione", typeof(string), true),
            new PropertyColumnMapping(true, "EsteroRappFiscaleNome", "EsteroRappFiscaleNome", typeof(string), true),
            new PropertyColumnMapping(true, "EsteroRappFiscaleParIva", "EsteroRappFiscaleParIva", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleParIvaCodStato","EsteroRappFiscaleParIvaCodStato", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleParIvaStatoCodiceUnivoco","EsteroRappFiscaleParIvaStatoCodiceUnivoco", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroRappFiscaleRagSoc","EsteroRappFiscaleRagSoc", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoCap","EsteroStabileOrganizzativoCap", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoCitta","EsteroStabileOrganizzativoCitta", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoIndirizzo","EsteroStabileOrganizzativoIndirizzo", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoNumCiv","EsteroStabileOrganizzativoNumCiv", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStabileOrganizzativoProvincia","EsteroStabileOrganizzativoProvincia", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStatoCod","EsteroStatoCod", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStatoCodiceUnivoco","EsteroStatoCodiceUnivoco", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStatoDesc","EsteroStatoDesc", typeof(string), true),
            new PropertyColumnMapping(true,"EsteroStatoFederato","EsteroStatoFederato", typeof(string), true),
            new PropertyColumnMapping(true,"Frazione","Frazione", typeof(string), true),
            new PropertyColumnMapping(true,"Id","Id", typeof(int), true),
            new PropertyColumnMapping(true,"IdAnaCliForn_Anagrafica","IdAnaCliForn_Anagrafica", typeof(int), true),
            new PropertyColumnMapping(true,"IdAnaCliForn_Sede","IdAnaCliForn_Sede", typeof(int), false),
            new PropertyColumnMapping(true,"IdAnaCliForn_Struttura_Sede","IdAnaCliForn_Struttura_Sede", typeof(int), true),
            new PropertyColumnMapping(true,"Indirizzo","Indirizzo", typeof(string), true),
            new PropertyColumnMapping(true,"NumCivico","NumCivico", typeof(string), true),
            new PropertyColumnMapping(true,"Predefinito","Predefinito", typeof(int), true),
            new PropertyColumnMapping(true,"Principale","Principale", typeof(int), true),
            new PropertyColumnMapping(true,"Provincia","Provincia", typeof(string), true),
            new PropertyColumnMapping(true,"RegioneDesc","RegioneDesc", typeof(string), true),
            new PropertyColumnMapping(true,"RegioneId","RegioneId", typeof(int), true),
            new PropertyColumnMapping(true,"UtenteModifica","UtenteModifica", typeof(string), true),
            new PropertyColumnMapping(true,"UtenteStoricizzato","UtenteStoricizzato", typeof(string), true),
        };

        /// <summary>
        /// One Id entry built with the three-argument overload, the same shape as DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id","Id", typeof (int)),
        };

        #endregion
    }
}
