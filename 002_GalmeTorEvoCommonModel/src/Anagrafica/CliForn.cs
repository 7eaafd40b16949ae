/*
 * Defines a mutable record class made almost entirely of auto-properties, plus static arrays that
 * pair its property names with column names through PropertyColumnMapping. PIVA and CodFisc
 * normalise their stored text every time they are read, and Descrizione is built from RagSoc and
 * Nome. Equality is by value: Equals(CliForn) compares a long list of properties, and GetHashCode
 * folds the same list into one number. Both read through the property getters, so normalised
 * values decide the result. The == and != operators route through object.Equals, which checks for
 * null and then calls the virtual Equals(object).
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Instances compare by content, not by reference, and the hash depends on mutable properties.
    /// An instance used as a key in a dictionary or hash set must not change any compared property
    /// while it is stored there, or it can no longer be found. Adding a property means deciding
    /// whether it joins Equals, GetHashCode and DefaultMappings, and keeping Equals and GetHashCode
    /// in step with each other.
    /// </summary>
    public class CliForn
    {
        public string AbbinamentoDitte { get; set; }
        public string AbbinamentoDitteDV { get; set; }
        public string AbbinamentoDitteOld { get; set; }
        public string AbbinamentoDitteRinominate { get; set; }
        /// <summary>
        /// Al is a non-nullable DateTime, so a new instance starts at DateTime.MinValue until it is
        /// assigned. Equals and GetHashCode see that default like any other value.
        /// </summary>
        public DateTime Al { get; set; }
        public string AltraAssPrev { get; set; }
        public string BancaAppoggio { get; set; }
        public string CAPNascita { get; set; }
        public string CausalePrestCod { get; set; }
        public string CausalePrestDescr { get; set; }
        public string Cellulare { get; set; }
        public string CFestero { get; set; }
        public string CittaEstera { get; set; }
        public string CittaNascita { get; set; }
        public string CodAttPerc { get; set; }
        public string CodCliForn { get; set; }
        public string CodCliFornNewEVO { get; set; }
        public string CodCliFornRinominato { get; set; }
        public string CodDitta { get; set; }
        public string CodDittaImportataEVO { get; set; }

        /// <summary>
        /// Holds PIVA exactly as assigned, including null, spaces and lower case. It starts as "",
        /// so a new instance reads back "" rather than null. Code in this class should go through
        /// PIVA, not this field, so that comparisons see the normalised text.
        /// </summary>
        string _pIva = "";

        public string PIVA
        {
            // Normalises on every read. Null and "" both return "". Any other text is trimmed and
            // upper-cased, so a stored " ab12 " reads back as "AB12", and "   " trims to "". The
            // getter therefore never returns null, and two instances whose raw values differ only
            // in case or surrounding spaces compare equal.
            get { if (_pIva == null || _pIva == "") return ""; else return _pIva.Trim().ToUpper(); }
            set
            {
                // Stores the raw value without validating or normalising it. The cleanup happens
                // only in the getter, so the field may keep null or untrimmed text indefinitely.
                _pIva = value;
            }
        }

        /// <summary>
        /// Raw backing store for CodFisc, initialised to "" so that an untouched instance reads
        /// back "" rather than null. Like _pIva, it keeps whatever was assigned until the getter
        /// normalises it.
        /// </summary>
        string _codFisc = "";

        public string CodFisc
        {
            // Uses the same rule as PIVA. Null and "" give "", and anything else is trimmed and
            // upper-cased, so " abc " reads as "ABC". Because Equals and GetHashCode use this
            // getter, null and "" count as the same value for equality.
            get { if (_codFisc == null || _codFisc == "") return ""; else return _codFisc.Trim().ToUpper(); }
            set
            {
                // Stores the assigned value untouched; normalisation is deferred to the getter.
                _codFisc = value;
            }
        }
        public string CodiceNaz { get; set; }
        public string CodiceOld { get; set; }
        public string CodiceStato { get; set; }
        public string CodiceStatoPI { get; set; }
        public string CodInps { get; set; }
        public string CodRegNascita { get; set; }
        public string CodTributo { get; set; }
        public bool ComuneInPN { get; set; }
        public string ContrPrevCod { get; set; }
        public string ContrPrevDesc { get; set; }
        /// <summary>
        /// DataNascita is a non-nullable DateTime, so an unset value is DateTime.MinValue, not
        /// null. Equals and GetHashCode include it, so that default takes part in comparisons.
        /// </summary>
        public DateTime DataNascita { get; set; }
        public string Denominazione { get; set; }
        /// <summary>
        /// Read-only and computed on each call; it has no backing field. It does not appear in
        /// Equals, GetHashCode or DefaultMappings, because its value follows from RagSoc and Nome.
        /// </summary>
        public string Descrizione
        {
            get
            {
                // String.Format writes a null argument as empty text, and the final Trim removes
                // the joining space when either part is missing. For example, RagSoc "X" with Nome
                // null gives "X " and then "X". Both null gives " " and then "". RagSoc "X" with
                // Nome "Y" gives "X Y".
                return String.Format("{0} {1}", RagSoc, Nome).Trim();
            }
        }

        public string DF_CAP { get; set; }
        public string DF_Citta { get; set; }
        public string DF_CodCom { get; set; }
        public string DF_CodIstat { get; set; }
        public long DF_CodReg { get; set; }
        public string DF_Prov { get; set; }
        public string DF_Reg { get; set; }
        public string DF_Via { get; set; }
        public bool DisabilitaBlackList { get; set; }
        public bool Elaborato { get; set; }
        public bool Eliminato { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Id is a long that defaults to 0 on a new instance. It is one of the compared fields, so
        /// two instances with different Id values are never equal even when every other property
        /// matches.
        /// </summary>
        public long Id { get; set; }
        public long IdDocInformativa { get; set; }
        /// <summary>
        /// Declared as short. DefaultMappings registers this property with typeof(short), so that
        /// entry's type must change together with this one.
        /// </summary>
        public short ImportataFileEsterno { get; set; }
        public string IndirizzoEstero { get; set; }
        public string EsteroNumCivico { get; set; }
        public bool isCliente { get; set; }
        public bool isFornitore { get; set; }
        public string LuogoDest { get; set; }
        public string ModalitaOperativaItalia { get; set; }
        public string ModPagamento { get; set; }
        public string NazioneDescr { get; set; }
        public string Nome { get; set; }
        public string OrdinaPerCF { get; set; }
        /// <summary>
        /// The four Perc values are doubles and are compared with double.Equals in Equals. That
        /// means NaN counts as equal to NaN, and exact binary equality is required, so values that
        /// differ only by rounding are not equal.
        /// </summary>
        public double PercCaricoPerc { get; set; }
        public double PercContrCassaOrd { get; set; }
        public double PercImponibile { get; set; }
        public double PercRitenute { get; set; }
        public bool ProvenienzaDaPiaco { get; set; }
        public string ProvEstera { get; set; }
        public string ProvNascita { get; set; }
        public string RagSoc { get; set; }
        public string RegNascita { get; set; }
        public string Res_CAP { get; set; }
        public string Res_Citta { get; set; }
        public string Res_CodCom { get; set; }
        public string Res_CodIstat { get; set; }
        public long Res_CodReg { get; set; }
        public string Res_Prov { get; set; }
        public string Res_Reg { get; set; }
        public string Res_Via { get; set; }
        public string Res_ViaNumeroCivico { get; set; }
        public string Ritenute { get; set; }
        public string RitenuteDescr { get; set; }
        public bool Seleziona { get; set; }
        public string Sesso { get; set; }
        public string SessoDescr { get; set; }
        public string StatoDescr { get; set; }
        public bool Stor { get; set; }
        public long Sub { get; set; }
        public string Telefono { get; set; }
        public string Telefono2 { get; set; }
        public string Tipo { get; set; }
        public string TributoDescr { get; set; }

        #region Equals & GetHashCode

        /// <summary>
        /// Performs the property-by-property comparison. It assumes other is non-null and is
        /// reached only from Equals(object) after the null and type checks. A direct call from a
        /// subclass with null would throw. Strings compare ordinally with string.Equals, so two
        /// nulls are equal and null differs from "". PIVA and CodFisc are the exception: they are
        /// read through their normalising getters.
        /// </summary>
        protected bool Equals(CliForn other)
        {
            // The chain stops at the first mismatch because && short-circuits. Value-type members
            // use == or their own Equals, while string members use the static string.Equals so
            // that a null on either side does not throw.
            return string.Equals(AbbinamentoDitte, other.AbbinamentoDitte) && string.Equals(AbbinamentoDitteDV, other.AbbinamentoDitteDV) && string.Equals(AbbinamentoDitteOld, other.AbbinamentoDitteOld) && string.Equals(AbbinamentoDitteRinominate, other.AbbinamentoDitteRinominate) && Al.Equals(other.Al) && string.Equals(AltraAssPrev, other.AltraAssPrev) && string.Equals(BancaAppoggio, other.BancaAppoggio) && string.Equals(CAPNascita, other.CAPNascita) && string.Equals(CausalePrestCod, other.CausalePrestCod) && string.Equals(CausalePrestDescr, other.CausalePrestDescr) && string.Equals(Cellulare, other.Cellulare) && string.Equals(CFestero, other.CFestero) && string.Equals(CittaEstera, other.CittaEstera) && string.Equals(CittaNascita, other.CittaNascita) && string.Equals(CodAttPerc, other.CodAttPerc) && string.Equals(CodCliForn, other.CodCliForn) && string.Equals(CodCliFornNewEVO, other.CodCliFornNewEVO) && string.Equals(CodCliFornRinominato, other.CodCliFornRinominato) && string.Equals(CodDitta, other.CodDitta) && string.Equals(CodDittaImportataEVO, other.CodDittaImportataEVO) && string.Equals(CodFisc, other.CodFisc) && string.Equals(CodiceNaz, other.CodiceNaz) && string.Equals(CodiceOld, other.CodiceOld) && string.Equals(CodiceStato, other.CodiceStato) && string.Equals(CodiceStatoPI, other.CodiceStatoPI) && string.Equals(CodInps, other.CodInps) && string.Equals(CodRegNascita, other.CodRegNascita) && string.Equals(CodTributo, other.CodTributo) && ComuneInPN == other.ComuneInPN && string.Equals(ContrPrevCod, other.ContrPrevCod) && string.Equals(ContrPrevDesc, other.ContrPrevDesc) && DataNascita.Equals(other.DataNascita) && string.Equals(Denominazione, other.Denominazione) && string.Equals(DF_CAP, other.DF_CAP) && string.Equals(DF_Citta, other.DF_Citta) && string.Equals(DF_CodCom, other.DF_CodCom) && string.Equals(DF_CodIstat, other.DF_CodIstat) && DF_CodReg == other.DF_CodReg && string.Equals(DF_Prov, other.DF_Prov) && string.Equals(DF_Reg, other.DF_Reg) && string.Equals(DF_Via, other.DF_Via) && DisabilitaBlackList == other.DisabilitaBlackList && Elaborato == other.Elaborato && Eliminato == other.Eliminato && string.Equals(Email, other.Email) && string.Equals(Fax, other.Fax) && Id == other.Id && IdDocInformativa == other.IdDocInformativa && ImportataFileEsterno == other.ImportataFileEsterno && string.Equals(IndirizzoEstero, other.IndirizzoEstero) && isCliente == other.isCliente && isFornitore == other.isFornitore && string.Equals(LuogoDest, other.LuogoDest) && string.Equals(ModalitaOperativaItalia, other.ModalitaOperativaItalia) && string.Equals(ModPagamento, other.ModPagamento) && string.Equals(NazioneDescr, other.NazioneDescr) && string.Equals(Nome, other.Nome) && string.Equals(OrdinaPerCF, other.OrdinaPerCF) && PercCaricoPerc.Equals(other.PercCaricoPerc) && PercContrCassaOrd.Equals(other.PercContrCassaOrd) && PercImponibile.Equals(other.PercImponibile) && PercRitenute.Equals(other.PercRitenute) && string.Equals(PIVA, other.PIVA) && ProvenienzaDaPiaco == other.ProvenienzaDaPiaco && string.Equals(ProvEstera, other.ProvEstera) && string.Equals(ProvNascita, other.ProvNascita) && string.Equals(RagSoc, other.RagSoc) && string.Equals(RegNascita, other.RegNascita) && string.Equals(Res_CAP, other.Res_CAP) && string.Equals(Res_Citta, other.Res_Citta) && string.Equals(Res_CodCom, other.Res_CodCom) && string.Equals(Res_CodIstat, other.Res_CodIstat) && Res_CodReg == other.Res_CodReg && string.Equals(Res_Prov, other.Res_Prov) && string.Equals(Res_Reg, other.Res_Reg) && string.Equals(Res_Via, other.Res_Via) && string.Equals(Res_ViaNumeroCivico, other.Res_ViaNumeroCivico) && string.Equals(Ritenute, other.Ritenute) && string.Equals(RitenuteDescr, other.RitenuteDescr) && Seleziona == other.Seleziona && string.Equals(Sesso, other.Sesso) && string.Equals(SessoDescr, other.SessoDescr) && string.Equals(StatoDescr, other.StatoDescr) && Stor == other.Stor && Sub == other.Sub && string.Equals(Telefono, other.Telefono) && string.Equals(Telefono2, other.Telefono2) && string.Equals(Tipo, other.Tipo) && string.Equals(TributoDescr, other.TributoDescr);
        }

        /// <summary>
        /// Returns false for null and true for the same reference without comparing anything.
        /// Otherwise it requires the exact same runtime type. A subclass instance is therefore
        /// never equal to a plain CliForn, even if every compared property matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing GetType() values rather than using an "is" test keeps equality symmetric
            // across subclasses. The cast is then guaranteed to succeed before the protected
            // overload runs.
            return obj.GetType() == GetType() && Equals((CliForn)obj);
        }

        /// <summary>
        /// Combines the properties that Equals compares, in a fixed order, into one int. Each step
        /// multiplies the running value by 397 and XORs in the next property's hash. Equal
        /// instances thus always produce equal hashes, which dictionaries and hash sets rely on.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 across dozens of steps overflows int quickly. The unchecked block
            // lets it wrap silently instead of throwing OverflowException under a checked build.
            unchecked
            {
                // A null string contributes 0. With AbbinamentoDitte null the seed is 0, and the
                // next step gives 0 * 397 ^ h, which is just the hash h of AbbinamentoDitteDV.
                var hashCode = (AbbinamentoDitte != null ? AbbinamentoDitte.GetHashCode() : 0);
                // Worked step: with a running value of 2 and a next hash of 5, the result is 2 *
                // 397 = 794, then 794 ^ 5 = 791. Because the order of these lines changes the
                // result, reordering them changes every hash.
                hashCode = (hashCode * 397) ^ (AbbinamentoDitteDV != null ? AbbinamentoDitteDV.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AbbinamentoDitteOld != null ? AbbinamentoDitteOld.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AbbinamentoDitteRinominate != null ? AbbinamentoDitteRinominate.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Al.GetHashCode();
                hashCode = (hashCode * 397) ^ (AltraAssPrev != null ? AltraAssPrev.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BancaAppoggio != null ? BancaAppoggio.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CAPNascita != null ? CAPNascita.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CausalePrestCod != null ? CausalePrestCod.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CausalePrestDescr != null ? CausalePrestDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Cellulare != null ? Cellulare.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CFestero != null ? CFestero.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CittaEstera != null ? CittaEstera.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CittaNascita != null ? CittaNascita.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodAttPerc != null ? CodAttPerc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodCliForn != null ? CodCliForn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodCliFornNewEVO != null ? CodCliFornNewEVO.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodCliFornRinominato != null ? CodCliFornRinominato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodDitta != null ? CodDitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodDittaImportataEVO != null ? CodDittaImportataEVO.GetHashCode() : 0);
                // Reads CodFisc through its getter, which never returns null. The null test
                // therefore always passes, and an unset value hashes as "".
                hashCode = (hashCode * 397) ^ (CodFisc != null ? CodFisc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceNaz != null ? CodiceNaz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceOld != null ? CodiceOld.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceStato != null ? CodiceStato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceStatoPI != null ? CodiceStatoPI.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodInps != null ? CodInps.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodRegNascita != null ? CodRegNascita.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodTributo != null ? CodTributo.GetHashCode() : 0);
                // A bool hashes to 1 for true and 0 for false, so each flag shifts the result by
                // at most one bit before the next multiplication.
                hashCode = (hashCode * 397) ^ ComuneInPN.GetHashCode();
                hashCode = (hashCode * 397) ^ (ContrPrevCod != null ? ContrPrevCod.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ContrPrevDesc != null ? ContrPrevDesc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ DataNascita.GetHashCode();
                hashCode = (hashCode * 397) ^ (Denominazione != null ? Denominazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_CAP != null ? DF_CAP.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_Citta != null ? DF_Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_CodCom != null ? DF_CodCom.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_CodIstat != null ? DF_CodIstat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ DF_CodReg.GetHashCode();
                hashCode = (hashCode * 397) ^ (DF_Prov != null ? DF_Prov.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_Reg != null ? DF_Reg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DF_Via != null ? DF_Via.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ DisabilitaBlackList.GetHashCode();
                hashCode = (hashCode * 397) ^ Elaborato.GetHashCode();
                hashCode = (hashCode * 397) ^ Eliminato.GetHashCode();
                hashCode = (hashCode * 397) ^ (Email != null ? Email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Fax != null ? Fax.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Id.GetHashCode();
                hashCode = (hashCode * 397) ^ IdDocInformativa.GetHashCode();
                hashCode = (hashCode * 397) ^ ImportataFileEsterno.GetHashCode();
                hashCode = (hashCode * 397) ^ (IndirizzoEstero != null ? IndirizzoEstero.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ isCliente.GetHashCode();
                hashCode = (hashCode * 397) ^ isFornitore.GetHashCode();
                hashCode = (hashCode * 397) ^ (LuogoDest != null ? LuogoDest.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ModalitaOperativaItalia != null ? ModalitaOperativaItalia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ModPagamento != null ? ModPagamento.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (NazioneDescr != null ? NazioneDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Nome != null ? Nome.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OrdinaPerCF != null ? OrdinaPerCF.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PercCaricoPerc.GetHashCode();
                hashCode = (hashCode * 397) ^ PercContrCassaOrd.GetHashCode();
                hashCode = (hashCode * 397) ^ PercImponibile.GetHashCode();
                hashCode = (hashCode * 397) ^ PercRitenute.GetHashCode();
                // PIVA is read through its normalising getter, as in Equals. " ab " and "AB"
                // therefore hash identically, which keeps the hash consistent with equality.
                hashCode = (hashCode * 397) ^ (PIVA != null ? PIVA.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ProvenienzaDaPiaco.GetHashCode();
                hashCode = (hashCode * 397) ^ (ProvEstera != null ? ProvEstera.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ProvNascita != null ? ProvNascita.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RagSoc != null ? RagSoc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RegNascita != null ? RegNascita.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_CAP != null ? Res_CAP.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_Citta != null ? Res_Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_CodCom != null ? Res_CodCom.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_CodIstat != null ? Res_CodIstat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Res_CodReg.GetHashCode();
                hashCode = (hashCode * 397) ^ (Res_Prov != null ? Res_Prov.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_Reg != null ? Res_Reg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_Via != null ? Res_Via.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Res_ViaNumeroCivico != null ? Res_ViaNumeroCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Ritenute != null ? Ritenute.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RitenuteDescr != null ? RitenuteDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Seleziona.GetHashCode();
                hashCode = (hashCode * 397) ^ (Sesso != null ? Sesso.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (SessoDescr != null ? SessoDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (StatoDescr != null ? StatoDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Stor.GetHashCode();
                hashCode = (hashCode * 397) ^ Sub.GetHashCode();
                hashCode = (hashCode * 397) ^ (Telefono != null ? Telefono.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Telefono2 != null ? Telefono2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Tipo != null ? Tipo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TributoDescr != null ? TributoDescr.GetHashCode() : 0);
                // The result depends on string hash codes, which the runtime may randomise per
                // process in some .NET versions. It should not be stored or compared across runs.
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals. That returns true when both sides are the same reference
        /// or both null, false when only one is null, and otherwise calls left.Equals(right), so
        /// neither operand needs a null check here.
        /// </summary>
        public static bool operator ==(CliForn left, CliForn right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never both be true for the
        /// same pair.
        /// </summary>
        public static bool operator !=(CliForn left, CliForn right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Mappings

        /// <summary>
        /// Each entry passes a property name, a column name, a CLR type and a flag. Here the
        /// property and column names are always identical and the flag is true in every entry. The
        /// declared type of each entry must match the type of the property with that name. Being
        /// readonly only stops the field from being reassigned; the array's elements can still be
        /// replaced by any caller.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("AbbinamentoDitte", "AbbinamentoDitte", typeof(string), true),
            new PropertyColumnMapping("AbbinamentoDitteDV", "AbbinamentoDitteDV", typeof(string), true),
            new PropertyColumnMapping("AbbinamentoDitteOld", "AbbinamentoDitteOld", typeof(string), true),
            new PropertyColumnMapping("AbbinamentoDitteRinominate", "AbbinamentoDitteRinominate", typeof(string), true),
            new PropertyColumnMapping("Al", "Al", typeof(DateTime), true),
            new PropertyColumnMapping("AltraAssPrev", "AltraAssPrev", typeof(string), true),
            new PropertyColumnMapping("BancaAppoggio", "BancaAppoggio", typeof(string), true),
            new PropertyColumnMapping("CAPNascita", "CAPNascita", typeof(string), true),
            new PropertyColumnMapping("CausalePrestCod", "CausalePrestCod", typeof(string), true),
            new PropertyColumnMapping("CausalePrestDescr", "CausalePrestDescr", typeof(string), true),
            new PropertyColumnMapping("Cellulare", "Cellulare", typeof(string), true),
            new PropertyColumnMapping("CFestero", "CFestero", typeof(string), true),
            new PropertyColumnMapping("CittaEstera", "CittaEstera", typeof(string), true),
            new PropertyColumnMapping("CittaNascita", "CittaNascita", typeof(string), true),
            new PropertyColumnMapping("CodAttPerc", "CodAttPerc", typeof(string), true),
            new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true),
            new PropertyColumnMapping("CodCliFornRinominato", "CodCliFornRinominato", typeof(string), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
            new PropertyColumnMapping("CodiceNaz", "CodiceNaz", typeof(string), true),
            new PropertyColumnMapping("CodiceOld", "CodiceOld", typeof(string), true),
            new PropertyColumnMapping("CodiceStato", "CodiceStato", typeof(string), true),
            new PropertyColumnMapping("CodiceStatoPI", "CodiceStatoPI", typeof(string), true),
            new PropertyColumnMapping("CodInps", "CodInps", typeof(string), true),
            new PropertyColumnMapping("CodRegNascita", "CodRegNascita", typeof(string), true),
            new PropertyColumnMapping("CodTributo", "CodTributo", typeof(string), true),
            new PropertyColumnMapping("ComuneInPN", "ComuneInPN", typeof(bool), true),
            new PropertyColumnMapping("ContrPrevCod", "ContrPrevCod", typeof(string), true),
            new PropertyColumnMapping("ContrPrevDesc", "ContrPrevDesc", typeof(string), true),
            new PropertyColumnMapping("DataNascita", "DataNascita", typeof(DateTime), true),
            new PropertyColumnMapping("Denominazione", "Denominazione", typeof(string), true),
            new PropertyColumnMapping("DF_CAP", "DF_CAP", typeof(string), true),
            new PropertyColumnMapping("DF_Citta", "DF_Citta", typeof(string), true),
            new PropertyColumnMapping("DF_CodCom", "DF_CodCom", typeof(string), true),
            new PropertyColumnMapping("DF_CodIstat", "DF_CodIstat", typeof(string), true),
            new PropertyColumnMapping("DF_CodReg", "DF_CodReg", typeof(long), true),
            new PropertyColumnMapping("DF_Prov", "DF_Prov", typeof(string), true),
            new PropertyColumnMapping("DF_Reg", "DF_Reg", typeof(string), true),
            new PropertyColumnMapping("DF_Via", "DF_Via", typeof(string), true),
            new PropertyColumnMapping("DisabilitaBlackList", "DisabilitaBlackList", typeof(bool), true),
            new PropertyColumnMapping("Elaborato", "Elaborato", typeof(bool), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(bool), true),
            new PropertyColumnMapping("Email", "Email", typeof(string), true),
            new PropertyColumnMapping("Fax", "Fax", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(long), true),
            new PropertyColumnMapping("IdDocInformativa", "IdDocInformativa", typeof(long), true),
            new PropertyColumnMapping("IndirizzoEstero", "IndirizzoEstero", typeof(string), true),
            new PropertyColumnMapping("isCliente", "isCliente", typeof(bool), true),
            new PropertyColumnMapping("isFornitore", "isFornitore", typeof(bool), true),
            new PropertyColumnMapping("LuogoDest", "LuogoDest", typeof(string), true),
            new PropertyColumnMapping("ModalitaOperativaItalia", "ModalitaOperativaItalia", typeof(string), true),
            new PropertyColumnMapping("ModPagamento", "ModPagamento", typeof(string), true),
            new PropertyColumnMapping("NazioneDescr", "NazioneDescr", typeof(string), true),
            new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
            new PropertyColumnMapping("OrdinaPerCF", "OrdinaPerCF", typeof(string), true),
            new PropertyColumnMapping("PercCaricoPerc", "PercCaricoPerc", typeof(double), true),
            new PropertyColumnMapping("PercContrCassaOrd", "PercContrCassaOrd", typeof(double), true),
            new PropertyColumnMapping("PercImponibile", "PercImponibile", typeof(double), true),
            new PropertyColumnMapping("PercRitenute", "PercRitenute", typeof(double), true),
            new PropertyColumnMapping("PIVA", "PIVA", typeof(string), true),
            new PropertyColumnMapping("ProvEstera", "ProvEstera", typeof(string), true),
            new PropertyColumnMapping("ProvNascita", "ProvNascita", typeof(string), true),
            new PropertyColumnMapping("RagSoc", "RagSoc", typeof(string), true),
            new PropertyColumnMapping("RegNascita", "RegNascita", typeof(string), true),
            new PropertyColumnMapping("Res_CAP", "Res_CAP", typeof(string), true),
            new PropertyColumnMapping("Res_Citta", "Res_Citta", typeof(string), true),
            new PropertyColumnMapping("Res_CodCom", "Res_CodCom", typeof(string), true),
            new PropertyColumnMapping("Res_CodIstat", "Res_CodIstat", typeof(string), true),
            new PropertyColumnMapping("Res_CodReg", "Res_CodReg", typeof(long), true),
            new PropertyColumnMapping("Res_Prov", "Res_Prov", typeof(string), true),
            new PropertyColumnMapping("Res_Reg", "Res_Reg", typeof(string), true),
            new PropertyColumnMapping("Res_Via", "Res_Via", typeof(string), true),
            new PropertyColumnMapping("Ritenute", "Ritenute", typeof(string), true),
            new PropertyColumnMapping("RitenuteDescr", "RitenuteDescr", typeof(string), true),
            new PropertyColumnMapping("Sesso", "Sesso", typeof(string), true),
            new PropertyColumnMapping("SessoDescr", "SessoDescr", typeof(string), true),
            new PropertyColumnMapping("StatoDescr", "StatoDescr", typeof(string), true),
            new PropertyColumnMapping("Stor", "Stor", typeof(bool), true),
            new PropertyColumnMapping("Sub", "Sub", typeof(long), true),
            new PropertyColumnMapping("Telefono", "Telefono", typeof(string), true),
            new PropertyColumnMapping("Telefono2", "Telefono2", typeof(string), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true),
            new PropertyColumnMapping("TributoDescr", "TributoDescr", typeof(string), true),
            new PropertyColumnMapping("ImportataFileEsterno", "ImportataFileEsterno", typeof(short), true),
            new PropertyColumnMapping("CodDittaImportataEVO", "CodDittaImportataEVO", typeof(string), true)
        };

        /// <summary>
        /// Contains a single entry, AbbinamentoDitte, typed string with the flag true. It is a
        /// separate array from DefaultMappings, so editing one does not affect the other.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("AbbinamentoDitte", "AbbinamentoDitte", typeof(string), true)
        };

        /// <summary>
        /// Contains a single entry, CodCliForn, typed string with the flag true. As with the other
        /// arrays, readonly protects only the field reference, not its contents, so shared callers
        /// must not modify the elements.
        /// </summary>
        public readonly static PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true)
        };

        #endregion
    }
}
