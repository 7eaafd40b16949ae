using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_InsDatiBil_Conti" table
    /// </summary>
    [Table("Cont_InsDatiBil_Conti")]
    public class Cont_InsDatiBil_Conti
    {
        /// <summary>
        /// Anno -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// Colonna -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Colonna
        {
            get;
            set;
        }

        /// <summary>
        /// Conto -> access all<br />
        /// sql type: 'Varchar(15)' c# type: 'System.String'
        /// </summary>
        public string Conto
        {
            get;
            set;
        }

        /// <summary>
        /// ContoPadre -> access all<br />
        /// sql type: 'Varchar(15)' c# type: 'System.String'
        /// </summary>
        public string ContoPadre
        {
            get;
            set;
        }

        /// <summary>
        /// DataSalvataggio -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string DataSalvataggio
        {
            get;
            set;
        }

        /// <summary>
        /// Descrizione -> access all<br />
        /// sql type: 'Varchar(80)' c# type: 'System.String'
        /// </summary>
        public string Descrizione
        {
            get;
            set;
        }

        /// <summary>
        /// IdCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int IdCont
        {
            get;
            set;
        }

        /// <summary>
        /// Importo -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Importo
        {
            get;
            set;
        }

        /// <summary>
        /// Scaricato -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Scaricato
        {
            get;
            set;
        }

        /// <summary>
        /// UserSalvataggio -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string UserSalvataggio
        {
            get;
            set;
        }

        #region overrides

        /// <summary>
        /// Delegates to static Equals, which handles null on either side before calling the virtual
        /// Equals, so comparing a null with == never throws.
        /// </summary>
        public static bool operator !=(Cont_InsDatiBil_Conti left, Cont_InsDatiBil_Conti right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Cont_InsDatiBil_Conti left, Cont_InsDatiBil_Conti right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived instance never equals a base instance
        /// even when every field matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Cont_InsDatiBil_Conti)obj);
        }

        /// <summary>
        /// Combines all ten fields that Equals compares, keeping equal objects on equal hashes.
        /// Changing a property after the object is put in a hash set or used as a dictionary key
        /// leaves it in the wrong bucket.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 is allowed to wrap around; unchecked stops an OverflowException
            // when the project is built with overflow checking.
            unchecked
            {
                // Null strings count as 0, so a null field and an empty string can hash
                // differently while still adding the same amount as any other string hashing to 0.
                int result = Anno;
                result = (result * 397) ^ (Colonna != null ? Colonna.GetHashCode() : 0);
                result = (result * 397) ^ (Conto != null ? Conto.GetHashCode() : 0);
                result = (result * 397) ^ (ContoPadre != null ? ContoPadre.GetHashCode() : 0);
                result = (result * 397) ^ (DataSalvataggio != null ? DataSalvataggio.GetHashCode() : 0);
                result = (result * 397) ^ (Descrizione != null ? Descrizione.GetHashCode() : 0);
                result = (result * 397) ^ IdCont;
                // double.GetHashCode matches double.Equals used below; two NaN values are equal to
                // each other here, unlike with ==.
                result = (result * 397) ^ Importo.GetHashCode();
                result = (result * 397) ^ Scaricato;
                result = (result * 397) ^ (UserSalvataggio != null ? UserSalvataggio.GetHashCode() : 0);
                return result;
            }
        }

        /// <summary>
        /// Field-by-field value equality. Importo is compared exactly, so amounts that differ only
        /// by rounding error are not equal. A null other throws; the object overload filters nulls
        /// out before calling this.
        /// </summary>
        protected bool Equals(Cont_InsDatiBil_Conti other)
        {
            return Anno == other.Anno 
                && string.Equals(Colonna, other.Colonna) 
                && string.Equals(Conto, other.Conto) 
                && string.Equals(ContoPadre, other.ContoPadre) 
                && string.Equals(DataSalvataggio, other.DataSalvataggio) 
                && string.Equals(Descrizione, other.Descrizione) 
                && IdCont == other.IdCont 
                && Importo.Equals(other.Importo) 
                && Scaricato == other.Scaricato 
                && string.Equals(UserSalvataggio, other.UserSalvataggio);
        }
        #endregion

        /// <summary>
        /// Parameterless constructor for the data layer. DeleteMappings clears a whole year for a
        /// company, while DeleteMappingsSingleRecord also narrows by ContoPadre.
        /// </summary>
        public Cont_InsDatiBil_Conti()
        {

        }

		/// <summary>
        /// Default mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true),
            new PropertyColumnMapping("Colonna", "Colonna", typeof(System.String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(System.String), true),
            new PropertyColumnMapping("ContoPadre", "ContoPadre", typeof(System.String), true),
            new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(System.String), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("Importo", "Importo", typeof(System.Double), true),
            new PropertyColumnMapping("Scaricato", "Scaricato", typeof(System.Int32), true),
            new PropertyColumnMapping("UserSalvataggio", "UserSalvataggio", typeof(System.String), true)
        };
		
		/// <summary>
        /// Delete mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true)
        };
		
		/// <summary>
        /// Delete mapping for a single record.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsSingleRecord = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("ContoPadre", "ContoPadre", typeof(System.String), true)
        };

    }
}
