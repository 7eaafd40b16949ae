/*
 * Holds a company activity record made of codes, flags, regime settings and start and end dates,
 * and gives it value equality. Equals compares every property, and for strings it uses
 * IsStringEqual, which treats null, empty and "0" as the same value. GetHashCode folds the same
 * properties together and uses FilterStringHashCode, so those three string values also hash alike.
 * Both activity dates are floored at _minDate when set and again when read. The static mapping
 * arrays tie properties to same-named columns for reading, updating, filtering by Id and two
 * delete variants.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Serializable covers the instance state, including the backing fields of the two dates. The
    /// static _minDate is not part of that state.
    /// </summary>
    [Serializable]
    public class CodAttDitte
    {
        #region *** Equals generati automaticamente ***
        /// <summary>
        /// Compares property by property and stops at the first difference: strings go through
        /// IsStringEqual, ints and most bools through ==, and the dates and LavoratoreAutonomo
        /// through Equals. The dates are read through their getters, so an unset date compares as
        /// 1900-01-01. A null other throws when its first property is read; in this class the only
        /// caller has already ruled null out.
        /// </summary>
        protected bool Equals(CodAttDitte other)
        {
            // Example: two instances that differ only in CodAtt, null on one and "0" on the other,
            // are equal here. FilterStringHashCode gives 0 for both values, so their hash codes
            // match too.
            return IsStringEqual(CodDitta, other.CodDitta) &&
                   IdCont == other.IdCont &&
                   Sub == other.Sub &&
                   Progr == other.Progr &&
                   Stor == other.Stor &&
                   IsStringEqual(CodAtt,  other.CodAtt) &&
                   IsStringEqual(DescCodAtt, other.DescCodAtt) &&
                   RegCont == other.RegCont &&
                   TipoContIva == other.TipoContIva &&
                   IsStringEqual(BeAmmGruppo,  other.BeAmmGruppo) &&
                   IsStringEqual(BeAmmGruppoDescr , other.BeAmmGruppoDescr) &&
                   IsStringEqual(BeAmmSpecie 	,other.BeAmmSpecie) &&
                   IsStringEqual(BeAmmSpecieDescr, other.BeAmmSpecieDescr) &&
                   Default == other.Default &&
                   Eliminata == other.Eliminata &&
                   ContOrdPerOpzione == other.ContOrdPerOpzione &&
                   Principale == other.Principale &&
                   ModNumScarico == other.ModNumScarico &&
                   ContSeparata == other.ContSeparata &&
                   RegIvaSpeciale == other.RegIvaSpeciale &&
                   RegIvaSpeciale_Art32 == other.RegIvaSpeciale_Art32 &&
                   EsenzioneIva == other.EsenzioneIva &&
                   EsenzioneDichIva == other.EsenzioneDichIva &&
                   IsStringEqual(RegMargine_MetForf,other.RegMargine_MetForf) &&
                   ExMinimi == other.ExMinimi &&
                   RegimeIvaPerCassa == other.RegimeIvaPerCassa &&
                   Id == other.Id &&
                   IsProfessionista == other.IsProfessionista &&
                   IsForfetario == other.IsForfetario &&
                   DataInizioAttivita.Equals(other.DataInizioAttivita) &&
                   DataFineAttivita.Equals(other.DataFineAttivita) &&
                   LavoratoreAutonomo.Equals(other.LavoratoreAutonomo) &&
                   IsStringEqual(RegimeFiscale, other.RegimeFiscale) &&
                   IsStringEqual(PathLogo, other.PathLogo) &&
                   OpzioneSemplificata == other.OpzioneSemplificata;
        }

        /// <summary>
        /// Net result: null and empty are interchangeable, "0" counts as equal to null or empty,
        /// and any other pair is compared ordinally and case-sensitively. Example: (null, "0") is
        /// true, ("0", "0") is true and ("A", "a") is false.
        /// </summary>
        private bool IsStringEqual(String str1, String str2)
        {
            // From here on both copies are non-null, while the "0" tests below still read the
            // original str1.
            var checkStr1 = notNull(str1);
            var checkStr2 = notNull(str2);

            if (checkStr1 == null && checkStr2 == null)
                return true;
            if (checkStr1 == string.Empty && checkStr2 == string.Empty)
                return true;
            if (checkStr1 == string.Empty && checkStr2 == null || str1 == null && checkStr2 == string.Empty)
                return true;
            // Covers "0" against a missing value in either order; whenever str1 is "0", checkStr1
            // is "0" as well.
            if (checkStr1 == string.Empty && checkStr2 == "0" || str1 == "0" && checkStr2 == string.Empty)
                return true;
            if (checkStr1 == null && checkStr2 == "0" || str1 == "0" && checkStr2 == null)
                return true;

            // Reached for any pair not settled above: ("", "X") gives false and ("X", "X") gives
            // true.
            return String.Equals(checkStr1, checkStr2);
        }

        private string notNull(string val)
        {
            return val == null ? string.Empty : val;
        }

        /// <summary>
        /// Floor for both activity dates. Any earlier value, including default(DateTime) in a field
        /// that was never set, is replaced by 1 January 1900; the field is static and shared by
        /// every instance.
        /// </summary>
        private static DateTime _minDate = new DateTime(1900, 01, 01);
        /// <summary>
        /// Returns false for null and for objects of any other runtime type, subclasses included,
        /// so equality only holds between instances of exactly the same type. A reference to itself
        /// returns true without comparing properties.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((CodAttDitte) obj);
        }

        /// <summary>
        /// Combines every compared property with the multiply-by-397-then-XOR pattern inside
        /// unchecked, so overflow wraps instead of throwing. Strings go through
        /// FilterStringHashCode to stay consistent with IsStringEqual, so objects that Equals calls
        /// equal get the same hash. All inputs are settable properties, so changing one after an
        /// instance is stored as a dictionary key or in a hash set changes its hash and the
        /// instance can no longer be found there.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // CodDitta hashes both null and "" as 0.
                int hashCode = FilterStringHashCode(CodDitta);
                // Worked step: with CodDitta null the seed is 0, so after this line the hash is
                // simply IdCont; for an IdCont of 5, (0 * 397) ^ 5 gives 5.
                hashCode = (hashCode * 397) ^ IdCont;
                hashCode = (hashCode * 397) ^ Sub;
                hashCode = (hashCode * 397) ^ Progr;
                // bool.GetHashCode gives 1 for true and 0 for false.
                hashCode = (hashCode * 397) ^ Stor.GetHashCode();
                hashCode = (hashCode * 397) ^ FilterStringHashCode(CodAtt);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(DescCodAtt);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(DescCodAtt);
                hashCode = (hashCode * 397) ^ RegCont;
                hashCode = (hashCode * 397) ^ TipoContIva;
                hashCode = (hashCode * 397) ^ FilterStringHashCode(BeAmmGruppo);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(BeAmmGruppoDescr);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(BeAmmSpecie);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(BeAmmSpecieDescr);
                hashCode = (hashCode * 397) ^ Default.GetHashCode();
                hashCode = (hashCode * 397) ^ Eliminata.GetHashCode();
                hashCode = (hashCode * 397) ^ ContOrdPerOpzione.GetHashCode();
                hashCode = (hashCode * 397) ^ Principale.GetHashCode();
                hashCode = (hashCode * 397) ^ ModNumScarico;
                hashCode = (hashCode * 397) ^ ContSeparata.GetHashCode();
                hashCode = (hashCode * 397) ^ RegIvaSpeciale;
                hashCode = (hashCode * 397) ^ RegIvaSpeciale_Art32.GetHashCode();
                hashCode = (hashCode*397) ^ EsenzioneIva.GetHashCode();
                hashCode = (hashCode*397) ^ EsenzioneDichIva.GetHashCode();
                hashCode = (hashCode*397) ^ FilterStringHashCode(RegMargine_MetForf);
                hashCode = (hashCode*397) ^ ExMinimi.GetHashCode();
                hashCode = (hashCode*397) ^ RegimeIvaPerCassa;
                hashCode = (hashCode*397) ^ Id;
                hashCode = (hashCode * 397) ^ IsProfessionista.GetHashCode();
                hashCode = (hashCode * 397) ^ IsForfetario.GetHashCode();
                // Reads through the getter, so an unset date hashes as 1900-01-01, the same value
                // Equals sees.
                hashCode = (hashCode * 397) ^ DataInizioAttivita.GetHashCode();
                hashCode = (hashCode * 397) ^ DataFineAttivita.GetHashCode();
                hashCode = (hashCode * 397) ^ LavoratoreAutonomo.GetHashCode();
                hashCode = (hashCode * 397) ^ FilterStringHashCode(RegimeFiscale);
                hashCode = (hashCode * 397) ^ FilterStringHashCode(PathLogo);
                hashCode = (hashCode * 397) ^ OpzioneSemplificata;

                return hashCode;
            }
        }

        /// <summary>
        /// Returns 0 for null, empty or "0", otherwise the string's own hash code. Example:
        /// FilterStringHashCode("") is 0 and FilterStringHashCode(null) is 0.
        /// </summary>
        public int FilterStringHashCode(string val)
        {
            // The "0" case matters because IsStringEqual treats "0" as equal to null and empty,
            // and equal objects must hash alike.
            return val != null && val != string.Empty && val != "0" ? val.GetHashCode() : 0;
        }

        /// <summary>
        /// Uses the static object.Equals. It returns true when both sides are null or the same
        /// reference and false when only one side is null; otherwise it calls the Equals override
        /// above.
        /// </summary>
        public static bool operator ==(CodAttDitte left, CodAttDitte right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Exact negation of ==, so null handling matches.
        /// </summary>
        public static bool operator !=(CodAttDitte left, CodAttDitte right)
        {
            return !Equals(left, right);
        }


        

        #endregion

        #region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

        public string CodDitta { get; set; }
        public int IdCont { get; set; }
        public int Sub { get; set; }
        public int Progr { get; set; }
        public bool Stor { get; set; }
        public string CodAtt { get; set; }
        public string DescCodAtt { get; set; }
        public int RegCont { get; set; }
        public int TipoContIva { get; set; }
        public string BeAmmGruppo { get; set; }
        public string BeAmmGruppoDescr { get; set; }
        public string BeAmmSpecie { get; set; }
        public string BeAmmSpecieDescr { get; set; }
        public bool Default { get; set; }
        public bool Eliminata { get; set; }
        public bool ContOrdPerOpzione { get; set; }
        public bool Principale { get; set; }
        public int ModNumScarico { get; set; }
        public bool ContSeparata { get; set; }
        public int RegIvaSpeciale { get; set; }
        public bool RegIvaSpeciale_Art32 { get; set; }
        public bool EsenzioneIva { get; set; }
        public bool EsenzioneDichIva { get; set; }
        public string RegMargine_MetForf { get; set; }
        public bool ExMinimi { get; set; }
        public int RegimeIvaPerCassa { get; set; }
        /// <summary>
        /// Id takes part in equality and hashing, so two records with identical data but different
        /// Id are unequal.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// IsProfessionista and IsForfetario appear in none of the mapping arrays, though Equals
        /// and GetHashCode still compare them.
        /// </summary>
        public bool IsProfessionista { get; set; }
        public bool IsForfetario { get; set; }
        /// <summary>
        /// Starts at default(DateTime), year 1, until the property is set; the getter lifts it to
        /// _minDate on the first read.
        /// </summary>
        private DateTime _dataInizioAttivita;
        public DateTime DataInizioAttivita {
            // The getter writes the floor back into the field, so reading has a side effect: after
            // the first read the stored value is 1900-01-01 too.
            get
            {
                if (_dataInizioAttivita < _minDate)
                {
                    _dataInizioAttivita = _minDate;
                }
                return _dataInizioAttivita;
            }
            set
            {
                // Example: setting 1899-12-31 stores 1900-01-01, while 1900-01-01 and any later
                // date is stored as given, time of day included.
                if (value < _minDate)
                {
                    _dataInizioAttivita = _minDate;
                }
                else
                    _dataInizioAttivita = value;
            }
        }
        /// <summary>
        /// Same floor rule as DataInizioAttivita; nothing here requires the end date to fall after
        /// the start date.
        /// </summary>
        private DateTime _dataFineAttivita;
        public DateTime DataFineAttivita
        {
            get
            {
                if (_dataFineAttivita < _minDate)
                {
                    _dataFineAttivita = _minDate;
                }
                return _dataFineAttivita;
            }
            set
            {
                if (value < _minDate)
                {
                    _dataFineAttivita = _minDate;
                }
                else
                    _dataFineAttivita = value;
            }
        }
        public bool LavoratoreAutonomo { get; set; }
        public string RegimeFiscale { get; set; }
        public string PathLogo { get; set; }
        public int OpzioneSemplificata { get; set; }


        /// <summary>
        /// Each entry gives the property name, the column name, the type and a flag, and every
        /// entry passes true. The strings must match the property names exactly, because the
        /// compiler does not check them.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true), 
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true), 
            new PropertyColumnMapping("Sub", "Sub", typeof(int), true), 
            new PropertyColumnMapping("Progr", "Progr", typeof(int), true), 
            new PropertyColumnMapping("Stor", "Stor", typeof(bool), true), 
            new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string), true), 
            new PropertyColumnMapping("DescCodAtt", "DescCodAtt", typeof(string), true), 
            new PropertyColumnMapping("RegCont", "RegCont", typeof(int), true), 
            new PropertyColumnMapping("TipoContIva", "TipoContIva", typeof(int), true), 
            new PropertyColumnMapping("BeAmmGruppo", "BeAmmGruppo", typeof(string), true), 
            new PropertyColumnMapping("BeAmmGruppoDescr", "BeAmmGruppoDescr", typeof(string), true), 
            new PropertyColumnMapping("BeAmmSpecie", "BeAmmSpecie", typeof(string), true), 
            new PropertyColumnMapping("BeAmmSpecieDescr", "BeAmmSpecieDescr", typeof(string), true), 
            new PropertyColumnMapping("Default", "Default", typeof(bool), true), 
            new PropertyColumnMapping("Eliminata", "Eliminata", typeof(bool), true), 
            new PropertyColumnMapping("ContOrdPerOpzione", "ContOrdPerOpzione", typeof(bool), true), 
            new PropertyColumnMapping("Principale", "Principale", typeof(bool), true), 
            new PropertyColumnMapping("ModNumScarico", "ModNumScarico", typeof(int), true), 
            new PropertyColumnMapping("ContSeparata", "ContSeparata", typeof(bool), true), 
            new PropertyColumnMapping("RegIvaSpeciale", "RegIvaSpeciale", typeof(int), true), 
            new PropertyColumnMapping("RegIvaSpeciale_Art32", "RegIvaSpeciale_Art32", typeof(bool), true), 
            new PropertyColumnMapping("EsenzioneIva", "EsenzioneIva", typeof(bool), true), 
            new PropertyColumnMapping("EsenzioneDichIva", "EsenzioneDichIva", typeof(bool), true),
            new PropertyColumnMapping("RegMargine_MetForf", "RegMargine_MetForf", typeof(string), true),
            new PropertyColumnMapping("ExMinimi", "ExMinimi", typeof(bool), true),
            new PropertyColumnMapping("RegimeIvaPerCassa", "RegimeIvaPerCassa", typeof(int), true), 
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("DataInizioAttivita", "DataInizioAttivita", typeof(DateTime), true),
            new PropertyColumnMapping("DataFineAttivita", "DataFineAttivita", typeof(DateTime), true),
            new PropertyColumnMapping("LavoratoreAutonomo", "LavoratoreAutonomo", typeof(bool), true),
            new PropertyColumnMapping("RegimeFiscale", "RegimeFiscale", typeof(string), true),
            new PropertyColumnMapping("PathLogo", "PathLogo", typeof(string), true),
            new PropertyColumnMapping("OpzioneSemplificata", "OpzioneSemplificata", typeof(int), true)
        };


        /// <summary>
        /// The first 26 entries carry an extra leading true argument and the last six do not. Id is
        /// absent, so it is not among the columns listed here.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[] 
	    {
            new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true), 
		    new PropertyColumnMapping(true, "IdCont", "IdCont", typeof(int), true), 
		    new PropertyColumnMapping(true, "Sub", "Sub", typeof(int), true), 
		    new PropertyColumnMapping(true, "Progr", "Progr", typeof(int), true), 
		    new PropertyColumnMapping(true, "Stor", "Stor", typeof(bool), true), 
		    new PropertyColumnMapping(true, "CodAtt", "CodAtt", typeof(string), true), 
		    new PropertyColumnMapping(true, "DescCodAtt", "DescCodAtt", typeof(string), true), 
		    new PropertyColumnMapping(true, "RegCont", "RegCont", typeof(int), true), 
		    new PropertyColumnMapping(true, "TipoContIva", "TipoContIva", typeof(int), true), 
		    new PropertyColumnMapping(true, "BeAmmGruppo", "BeAmmGruppo", typeof(string), true), 
		    new PropertyColumnMapping(true, "BeAmmGruppoDescr", "BeAmmGruppoDescr", typeof(string), true), 
		    new PropertyColumnMapping(true, "BeAmmSpecie", "BeAmmSpecie", typeof(string), true), 
		    new PropertyColumnMapping(true, "BeAmmSpecieDescr", "BeAmmSpecieDescr", typeof(string), true), 
		    new PropertyColumnMapping(true, "Default", "Default", typeof(bool), true), 
            new PropertyColumnMapping(true, "Eliminata", "Eliminata", typeof(bool), true), 
            new PropertyColumnMapping(true, "ContOrdPerOpzione", "ContOrdPerOpzione", typeof(bool), true), 
            new PropertyColumnMapping(true, "Principale", "Principale", typeof(bool), true), 
            new PropertyColumnMapping(true, "ModNumScarico", "ModNumScarico", typeof(int), true), 
            new PropertyColumnMapping(true, "ContSeparata", "ContSeparata", typeof(bool), true), 
            new PropertyColumnMapping(true, "RegIvaSpeciale", "RegIvaSpeciale", typeof(int), true), 
            new PropertyColumnMapping(true, "RegIvaSpeciale_Art32", "RegIvaSpeciale_Art32", typeof(bool), true), 
            new PropertyColumnMapping(true, "EsenzioneIva", "EsenzioneIva", typeof(bool), true), 
            new PropertyColumnMapping(true, "EsenzioneDichIva", "EsenzioneDichIva", typeof(bool), true), 
            new PropertyColumnMapping(true, "RegMargine_MetForf", "RegMargine_MetForf", typeof(string), true), 
            new PropertyColumnMapping(true, "ExMinimi", "ExMinimi", typeof(bool), true), 
		    new PropertyColumnMapping(true, "RegimeIvaPerCassa", "RegimeIvaPerCassa", typeof(int), true), 
            new PropertyColumnMapping("DataInizioAttivita", "DataInizioAttivita", typeof(DateTime), true),
            new PropertyColumnMapping("DataFineAttivita", "DataFineAttivita", typeof(DateTime), true),
            new PropertyColumnMapping("LavoratoreAutonomo", "LavoratoreAutonomo", typeof(bool), true),
            new PropertyColumnMapping("RegimeFiscale", "RegimeFiscale", typeof(string), true),
           new PropertyColumnMapping("PathLogo", "PathLogo", typeof(string), true),
            new PropertyColumnMapping("OpzioneSemplificata", "OpzioneSemplificata", typeof(int), true)
	    };

        /// <summary>
        /// Holds Id alone, typed int like the property. The two delete arrays below use CodDitta
        /// and Sub, and CodDitta alone, instead of Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new[]
	    {	
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
	    };
		/// <summary>
		///		Mappatura per la cancellazione generata automaticamente
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMapping = new[]
        {
		    new PropertyColumnMapping("CodDitta", "CodDitta", typeof (string), true),
		    new PropertyColumnMapping("Sub", "Sub", typeof (int), true),
		};
		/// <summary>
		///		Mappatura per la cancellazione generata automaticamente
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingsAll = new[]
        {
		    new PropertyColumnMapping("CodDitta", "CodDitta", typeof (string), true),
		};
        #endregion
    }
}
