/*
 * Holds one record whose raw stored values live in the Core properties, while companion view
 * properties convert them for display and editing. The conversions are: byte codes shown as
 * strings with "-" for 0, a 1900 sentinel birth date shown as null, and Provincia and the birth
 * date hidden when SoggettoCore is 3. Static PropertyColumnMapping arrays pair properties with
 * column names and types: a full set, an insert set, and several key sets for deletes. Equality
 * and hashing compare the view values, not the Core ones, and ignore Id and Selezionato.
 */
using System;
using System.Runtime.Serialization.Formatters;
using GalmeTor.Evo.Common.Model.GbUtils;
using System.Dynamic;
using System.Linq.Expressions;

using GalmeTor.Evo.Common.Model.ModelUtils;

using GalmeTor.Evo.Common.Model.Attributes;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class Dichiarativi_Dati_AmministratoreSindaco
    {

        public int Anno { get; set; }
        
        /// <summary>
        /// Text view of CaricaCore: 0 reads as "-" and any other code as its decimal digits, so 12
        /// reads "12". The setter reverses this: "-" stores 0, and anything else goes through
        /// Utils.ToByte.
        /// </summary>
        public string Carica
        {
            get
            {
                if ( this.CaricaCore == 0 )

                    return "-";

                else

                    return this.CaricaCore.ToString();
            }
            set
            {
                if ( value == "-" )

                    this.CaricaCore = Utils.ToByte ( 0 );
                else

                    this.CaricaCore = Utils.ToByte ( value );
            }
        }
        
        /// <summary>
        /// Stored value behind Carica; the mappings bind this, not Carica, to the Carica column.
        /// </summary>
        public byte CaricaCore { get; set; }

        public string CodiceFiscale { get; set; }
        
        public string CodMsk { get; set; }
        
        public string Cognome { get; set; }
        
        public string ComuneNascita_StatoEstero { get; set; }

        /// <summary>
        /// Sentinel used by the DataNascita getter: a stored birth date equal to it reads as null.
        /// </summary>
        private static readonly DateTime GB_MinDate = new DateTime ( 1900, 1, 1, 0, 0, 0, 0 ); 
        public string CognomeNome
        {
            // string.Format turns a null part into an empty string, so a missing Nome leaves a
            // trailing space.
            get { return string.Format ( "{0} {1}", this.Cognome, this.Nome ); }
        }
       
        public DateTime? DataNascita
        {
            get
            {
                // Null in two cases: SoggettoCore is 3, whatever date is stored, or the stored
                // date equals this class's GB_MinDate. With any other SoggettoCore, any other
                // stored date is returned as is.
                return this.SoggettoCore != 3 ? this.DataNascitaCore != GB_MinDate ? this.DataNascitaCore : (DateTime?) null : (DateTime?) null ;
            }
            set
            {
                // DataNascitaCore is not nullable, so a null value is kept as the
                // ModelGbConstantValue.GB_MinDate sentinel; non-null values go through
                // Utils.ToDateTime.
                if ( value != null )

                    this.DataNascitaCore = Utils.ToDateTime ( value ) ;

                else

                    this.DataNascitaCore = ModelGbConstantValue.GB_MinDate ;
            }
        }

        /// <summary>
        /// Raw birth date bound to the DataNascita column; absence is held as a sentinel date,
        /// never as null.
        /// </summary>
        public DateTime DataNascitaCore { get; set; }
        
        public DateTime? FineCarica { get; set; }
        
        public int Id { get; set; }        
        
        public int IdApp { get; set; }
        
        public DateTime ? InizioCarica { get; set; }
       
        public string Nome { get; set; }
        
        public int Periodo { get; set; }
        
        public string Provincia
        {
            get
            {
                // Reads as empty when SoggettoCore is 3. The setter still stores into
                // ProvinciaCore, so moving Soggetto away from 3 shows the stored value again.
                return this.SoggettoCore == 3 ? string.Empty : this.ProvinciaCore ;
            }
            set
            {
                this.ProvinciaCore = value ;
            }
        }

        public string ProvinciaCore { get; set; }
        
        public string Qualifica { get; set; }

        /// <summary>
        /// Boolean view of SelezionatoCore, converted both ways through Utils; only the byte is
        /// mapped to a column.
        /// </summary>
        public bool Selezionato
        {
            get
            {
                return Utils.ToBoolean ( this.SelezionatoCore ) ;
            }
            set
            {
                this.SelezionatoCore = Utils.ToByte ( value ) ;
            }
        }

        public byte SelezionatoCore { get; set; }
        
        public string Sesso { get; set; }
        
        /// <summary>
        /// Same scheme as Carica, applied to SoggettoCore: 0 reads as "-". The code 3 also blanks
        /// Provincia and DataNascita in their getters.
        /// </summary>
        public string Soggetto
        {
            get
            {
                if ( this.SoggettoCore == 0 )

                    return "-";

                else

                    return this.SoggettoCore.ToString();
            }
            set
            {
                if ( value == "-" )

                    this.SoggettoCore = Utils.ToByte ( 0 );

                else

                    this.SoggettoCore = Utils.ToByte ( value ) ;
            }
        }

        public byte SoggettoCore { get; set; }

        /// <summary>
        /// Full property-to-column list. It names the Core properties wherever a view property
        /// exists, so stored values reach the columns unconverted. Column names differ from
        /// property names only for Id (ID) and the Core fields.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (CaricaCore), "Carica", typeof (byte), true ),
                new PropertyColumnMapping ( nameof (CodiceFiscale), "CodiceFiscale", typeof (String), true ),
                new PropertyColumnMapping ( nameof (CodMsk), "CodMsk", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Cognome), "Cognome", typeof (String), true ),
                new PropertyColumnMapping ( nameof (ComuneNascita_StatoEstero), "ComuneNascita_StatoEstero", typeof (String), true ),
                new PropertyColumnMapping ( nameof (DataNascitaCore), "DataNascita", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (FineCarica), "FineCarica", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (Id), "ID", typeof (int), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
                new PropertyColumnMapping ( nameof (InizioCarica), "InizioCarica", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (Nome), "Nome", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Periodo), "Periodo", typeof (int), true ),
                new PropertyColumnMapping ( nameof (ProvinciaCore), "Provincia", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Qualifica), "Qualifica", typeof (String), true ),
                new PropertyColumnMapping ( nameof (SelezionatoCore), "Selezionato", typeof (byte), true ),
                new PropertyColumnMapping ( nameof (Sesso), "Sesso", typeof (String), true ),
                new PropertyColumnMapping ( nameof (SoggettoCore), "Soggetto", typeof (byte), true ),
            };

        /// <summary>
        /// Key for deleting a single row by its ID column.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Id), "ID", typeof (int), true ),
            };

        /// <summary>
        /// Delete key built from Anno and IdApp; the arrays that follow narrow it further by
        /// CodMsk, Periodo, or both.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsAnnoIdApp = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
            };

        public static readonly PropertyColumnMapping[] DeleteMappingsAnnoIdAppCodMsk = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (CodMsk), "CodMsk", typeof (String), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
            };

        public static readonly PropertyColumnMapping[] DeleteMappingsAnnoIdAppPeriodo = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
                new PropertyColumnMapping ( nameof (Periodo), "Periodo", typeof (int), true ),
            };

        public static readonly PropertyColumnMapping[] DeleteMappingsAnnoIdAppPeriodoCodMsk = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (CodMsk), "CodMsk", typeof (String), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
                new PropertyColumnMapping ( nameof (Periodo), "Periodo", typeof (int), true ),
            };

        /// <summary>
        /// Same entries as DefaultMappings minus Id, so ID is not among the columns supplied on
        /// insert.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping ( nameof (Anno), "Anno", typeof (int), true ),
                new PropertyColumnMapping ( nameof (CaricaCore), "Carica", typeof (byte), true ),
                new PropertyColumnMapping ( nameof (CodiceFiscale), "CodiceFiscale", typeof (String), true ),
                new PropertyColumnMapping ( nameof (CodMsk), "CodMsk", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Cognome), "Cognome", typeof (String), true ),
                new PropertyColumnMapping ( nameof (ComuneNascita_StatoEstero), "ComuneNascita_StatoEstero", typeof (String), true ),
                new PropertyColumnMapping ( nameof (DataNascitaCore), "DataNascita", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (FineCarica), "FineCarica", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (IdApp), "IdApp", typeof (int), true ),
                new PropertyColumnMapping ( nameof (InizioCarica), "InizioCarica", typeof (DateTime), true ),
                new PropertyColumnMapping ( nameof (Nome), "Nome", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Periodo), "Periodo", typeof (int), true ),
                new PropertyColumnMapping ( nameof (ProvinciaCore), "Provincia", typeof (String), true ),
                new PropertyColumnMapping ( nameof (Qualifica), "Qualifica", typeof (String), true ),
                new PropertyColumnMapping ( nameof (SelezionatoCore), "Selezionato", typeof (byte), true ),
                new PropertyColumnMapping ( nameof (Sesso), "Sesso", typeof (String), true ),
                new PropertyColumnMapping ( nameof (SoggettoCore), "Soggetto", typeof (byte), true )
            };

        /// <summary>
        /// Both operators call static object.Equals, which returns true for two nulls and false
        /// when only one side is null before reaching the override, so comparing with null never
        /// throws.
        /// </summary>
        public static bool operator !=(Dichiarativi_Dati_AmministratoreSindaco left, Dichiarativi_Dati_AmministratoreSindaco right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Dichiarativi_Dati_AmministratoreSindaco left, Dichiarativi_Dati_AmministratoreSindaco right)
        {
            return Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a base instance, even with identical fields.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Dichiarativi_Dati_AmministratoreSindaco) obj);
        }

        public override int GetHashCode()
        {
            // Mixes the same sixteen fields that Equals compares, by multiply-by-397 then XOR.
            // unchecked lets overflowing products wrap instead of throwing. Null or empty strings,
            // and dates not after ModelGbConstantValue.GB_MinDate, add 0.
            unchecked
            {
                // Example: Anno 2024 seeds 2024, and the next step computes 2024*397 = 803528 XOR
                // the Carica hash.
                int hashCode = this.Anno;
                // Carica is always "-" or the digits of CaricaCore, so it is never empty and
                // always contributes a string hash.
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Carica) ? this.Carica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.CodiceFiscale) ? this.CodiceFiscale.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.CodMsk) ? this.CodMsk.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Cognome) ? this.Cognome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.ComuneNascita_StatoEstero) ? this.ComuneNascita_StatoEstero.GetHashCode() : 0);
                // A null DataNascita makes the lifted comparison false, so it adds 0, the same as
                // a date at or before the sentinel.
                hashCode = (hashCode*397) ^ (this.DataNascita > ModelGbConstantValue.GB_MinDate ? this.DataNascita.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ this.IdApp.GetHashCode();
                hashCode = (hashCode*397) ^ (this.InizioCarica > ModelGbConstantValue.GB_MinDate ? this.InizioCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (this.FineCarica > ModelGbConstantValue.GB_MinDate ? this.FineCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Nome) ? this.Nome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ this.Periodo.GetHashCode();
                // Uses the Provincia view, so with SoggettoCore 3 the stored ProvinciaCore does
                // not affect the hash, in line with Equals.
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Provincia) ? this.Provincia.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Qualifica) ? this.Qualifica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Sesso) ? this.Sesso.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(this.Soggetto) ? this.Soggetto.GetHashCode() : 0);

                return hashCode;
            }
        }

        /// <summary>
        /// Compares view properties field by field. Carica, Soggetto, DataNascita and Provincia are
        /// read through their getters, so two records with SoggettoCore 3 that differ only in
        /// ProvinciaCore or DataNascitaCore are equal. other is dereferenced without a check, so
        /// callers must rule out null first, as Equals(object) does.
        /// </summary>
        protected bool Equals(Dichiarativi_Dati_AmministratoreSindaco other)
        {
            return this.Anno == other.Anno && CommonFunction.StringEquals(this.Carica, other.Carica) && 
                    CommonFunction.StringEquals(this.CodiceFiscale, other.CodiceFiscale) && 
                    CommonFunction.StringEquals(this.CodMsk, other.CodMsk) && 
                    CommonFunction.StringEquals(this.Cognome, other.Cognome) && 
                    CommonFunction.StringEquals(this.ComuneNascita_StatoEstero, other.ComuneNascita_StatoEstero) && 
                    CommonFunction.NullableDateTimeEquals ( this.DataNascita, other.DataNascita) && 
                    CommonFunction.NullableDateTimeEquals(this.FineCarica, other.FineCarica) && 
                    this.IdApp == other.IdApp && 
                    CommonFunction.NullableDateTimeEquals(this.InizioCarica, other.InizioCarica) && 
                    CommonFunction.StringEquals(this.Nome, other.Nome) && 
                    this.Periodo == other.Periodo && 
                    CommonFunction.StringEquals(this.Provincia, other.Provincia) && 
                    CommonFunction.StringEquals(this.Qualifica, other.Qualifica) && 
                     CommonFunction.StringEquals(this.Sesso, other.Sesso) && 
                     CommonFunction.StringEquals(this.Soggetto, other.Soggetto);
        }
    }
}
