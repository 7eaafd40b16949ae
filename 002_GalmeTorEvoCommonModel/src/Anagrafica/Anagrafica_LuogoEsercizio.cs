/*
 * Describes a business location address for a company code and Sub number, and defines value
 * equality over every address field except Id. Equals, GetHashCode and the == and != operators all
 * use the same field set. Two instances loaded from different rows with identical address data
 * therefore compare equal even when their Id values differ. The static mapping arrays list the
 * property and column pairs used for reads, updates, the Id-based filter and deletes. Most string
 * setters skip an assignment when the value is unchanged. They have no other effect, so they act
 * like plain assignments.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// With [Serializable], a binary serializer writes the private backing fields below, and it
    /// also writes the hidden fields of the auto-properties.
    /// </summary>
    [Serializable]
    public class Anagrafica_LuogoEsercizio
    {
        private string _codDitta;

        private int _sub;

        private string _cap;

        private string _citta;

        private int _codReg;

        private string _frazione;

        private string _numCivico;

        private string _regione;

        private string _tipologia;

        private string _via;
        private string _prov;

        /// <summary>
        /// Compares the twelve address fields plus CodDitta and Sub, and leaves out Id. This field
        /// list must stay in step with GetHashCode, or equal objects could hash differently.
        /// `other` is not checked for null here, because the only caller is Equals(object), which
        /// has already rejected null.
        /// </summary>
        protected bool Equals(Anagrafica_LuogoEsercizio other)
        {
            return string.Equals(this.CodDitta, other.CodDitta) && this.Sub == other.Sub && string.Equals(this.CAP, other.CAP) && string.Equals(this.Citta, other.Citta) && string.Equals(this.CodCom, other.CodCom) && string.Equals(this.CodIstat, other.CodIstat) && this.CodReg == other.CodReg && string.Equals(this.Frazione, other.Frazione) && string.Equals(this.NumCivico, other.NumCivico) && string.Equals(this.Prov, other.Prov) && string.Equals(this.Regione, other.Regione) && string.Equals(this.Tipologia, other.Tipologia) && string.Equals(this.Via, other.Via);
        }
        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class is never equal
        /// to a base-class instance with the same data.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((Anagrafica_LuogoEsercizio)obj);
        }

        /// <summary>
        /// Folds the same fields that Equals compares, in a fixed order, multiplying by 397 before
        /// each XOR. A null string adds 0. `unchecked` lets the multiplication wrap on overflow
        /// instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (this.CodDitta != null ? this.CodDitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Sub;
                hashCode = (hashCode * 397) ^ (this.CAP != null ? this.CAP.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Citta != null ? this.Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.CodCom != null ? this.CodCom.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.CodIstat != null ? this.CodIstat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.CodReg;
                hashCode = (hashCode * 397) ^ (this.Frazione != null ? this.Frazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.NumCivico != null ? this.NumCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Prov != null ? this.Prov.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Regione != null ? this.Regione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Tipologia != null ? this.Tipologia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Via != null ? this.Via.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals, which returns true for two nulls and false when only one
        /// side is null. Otherwise it calls the overridden Equals(object), so comparing against
        /// null never throws.
        /// </summary>
        public static bool operator ==(Anagrafica_LuogoEsercizio left, Anagrafica_LuogoEsercizio right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Anagrafica_LuogoEsercizio left, Anagrafica_LuogoEsercizio right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Id is the row key: WhereMappings filters on it and UpdateMappings leaves it out, but
        /// Equals and GetHashCode ignore it.
        /// </summary>
        public int Id { get; set; }

        public string CodDitta
        {
            get
            {
                return this._codDitta;
            }

            set
            {
                // A repeated value only skips the assignment. The result is the same either way,
                // and no notification or other side effect depends on it.
                if (value == this._codDitta)
                {
                    return;
                }

                this._codDitta = value;
            }
        }

        public int Sub
        {
            get
            {
                return this._sub;
            }

            set
            {
                if (value == this._sub)
                {
                    return;
                }

                this._sub = value;
            }
        }

        public string CAP
        {
            get
            {
                return this._cap;
            }

            set
            {
                if (value == this._cap)
                {
                    return;
                }

                this._cap = value;
            }
        }

        public string Citta
        {
            get
            {
                return this._citta;
            }

            set
            {
                if (value == this._citta)
                {
                    return;
                }

                this._citta = value;
            }
        }

        public string CodCom { get; set; }

        public string CodIstat { get; set; }

        /// <summary>
        /// This setter, unlike most of the others here, assigns without first checking for an
        /// unchanged value. The outcome is the same.
        /// </summary>
        public int CodReg
        {
            get
            {
                return this._codReg;
            }

            set
            {
                this._codReg = value;
            }
        }

        public string Frazione
        {
            get
            {
                return this._frazione;
            }

            set
            {
                if (value == this._frazione)
                {
                    return;
                }

                this._frazione = value;
            }
        }

        public string NumCivico
        {
            get
            {
                return this._numCivico;
            }

            set
            {
                if (value == this._numCivico)
                {
                    return;
                }

                this._numCivico = value;
            }
        }

        public string Prov { get; set; }

        public string Regione
        {
            get
            {
                return this._regione;
            }

            set
            {
                if (value == this._regione)
                {
                    return;
                }

                this._regione = value;
            }
        }

        public string Tipologia
        {
            get
            {
                return this._tipologia;
            }

            set
            {
                if (value == this._tipologia)
                {
                    return;
                }

                this._tipologia = value;
            }
        }

        public string Via
        {
            get
            {
                return this._via;
            }

            set
            {
                if (value == this._via)
                {
                    return;
                }

                this._via = value;
            }
        }

        #region Mappings

        /// <summary>
        /// Lists all fourteen properties, Id included, each mapped to a column of the same name.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
                                                                         {
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int)),
                                                                             new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                             new PropertyColumnMapping("Sub", "Sub", typeof(int)),
                                                                             new PropertyColumnMapping("CAP", "CAP", typeof(string)),
                                                                             new PropertyColumnMapping("Citta", "Citta", typeof(string)),
                                                                             new PropertyColumnMapping("CodCom", "CodCom", typeof(string)),
                                                                             new PropertyColumnMapping("CodIstat", "CodIstat", typeof(string)),
                                                                             new PropertyColumnMapping("CodReg", "CodReg", typeof(int)),
                                                                             new PropertyColumnMapping("Frazione", "Frazione", typeof(string)),
                                                                             new PropertyColumnMapping("NumCivico", "NumCivico", typeof(string)),
                                                                             new PropertyColumnMapping("Prov", "Prov", typeof(string)),
                                                                             new PropertyColumnMapping("Regione", "Regione", typeof(string)),
                                                                             new PropertyColumnMapping("Tipologia", "Tipologia", typeof(string)),
                                                                             new PropertyColumnMapping("Via", "Via", typeof(string))
                                                                         };

        /// <summary>
        /// Same columns as DefaultMappings minus Id, each built with the leading `true` argument.
        /// Id is the column that WhereMappings uses to pick the row.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[]
                                                                         {
                                                                             new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Sub", "Sub", typeof(int)),
                                                                             new PropertyColumnMapping(true, "CAP", "CAP", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Citta", "Citta", typeof(string)),
                                                                             new PropertyColumnMapping(true, "CodCom", "CodCom", typeof(string)),
                                                                             new PropertyColumnMapping(true, "CodIstat", "CodIstat", typeof(string)),
                                                                             new PropertyColumnMapping(true, "CodReg", "CodReg", typeof(int)),
                                                                             new PropertyColumnMapping(true, "Frazione", "Frazione", typeof(string)),
                                                                             new PropertyColumnMapping(true, "NumCivico", "NumCivico", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Prov", "Prov", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Regione", "Regione", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Tipologia", "Tipologia", typeof(string)),
                                                                             new PropertyColumnMapping(true, "Via", "Via", typeof(string))
                                                                         };

        /// <summary>
        /// Id alone, so an operation built with this array targets one row.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
                                                                       {
                                                                           new PropertyColumnMapping("Id", "Id", typeof(int))
                                                                       };

        /// <summary>
        /// Keyed on the pair CodDitta and Sub. Each entry passes the extra `true, false` arguments.
        /// </summary>
        public static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
                                                               {
                                                                   new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string),true,false),
                                                                   new PropertyColumnMapping(true, "Sub", "Sub", typeof(int),true,false),
                                                               };

        /// <summary>
        /// Differs from DeleteMappings only by leaving out Sub, so it matches on CodDitta alone.
        /// </summary>
        public static PropertyColumnMapping[] DeleteMappingsAll = new PropertyColumnMapping[]
                                                               {
                                                                   new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string),true,false)
                                                               };

        #endregion
    }
}
