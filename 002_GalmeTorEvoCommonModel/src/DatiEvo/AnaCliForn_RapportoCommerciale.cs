/*
 * Holds a record with a nullable double Fido, a Sconti string, six nullable integer ids each
 * beside a Guid property, a row Id, the key IdAnaCliForn_Anagrafica, and bookkeeping columns.
 * Static PropertyColumnMapping arrays pair properties with columns of the same name: a full list
 * with nullable types, a full list with non-nullable types, a seven-column list, and one-entry
 * lists on Id or IdAnaCliForn_Anagrafica. IsDaSalvare is false only while every value it checks
 * stays empty. Equals and GetHashCode cover Fido, the six ids and Sconti, with Sconti normalized
 * through NormalizzaSconti.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    /// <summary>
    /// Serializable so the .NET formatters can write instances field by field, as with the other
    /// record types here.
    /// </summary>
    [Serializable]
    public class AnaCliForn_RapportoCommerciale
    {
        /// <summary>
        /// Backing field for DataModifica, holding DateTime.MinValue until set.
        /// </summary>
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // Reading raises any earlier date, including the default DateTime.MinValue, to 1
                // January 1900 and stores it in the field, so later reads return the same value.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            // The setter stores any date; the floor applies only when the value is read.
            set { dataModifica = value; }
        }

        /// <summary>
        /// Eliminato is in every full list and in MappingsSetModPagEBanca, but IsDaSalvare and
        /// Equals ignore it.
        /// </summary>
        public int Eliminato { get; set; }

        /// <summary>
        /// Starts at 0 rather than null, so a new instance passes the Fido == 0 test in
        /// IsDaSalvare. Assigning null fails that test, because null == 0 is false for a double?,
        /// and IsDaSalvare then returns true.
        /// </summary>
        private double? _fido = 0;
        /// <summary>
        /// Passes the value straight through to _fido with no rounding or range check; negative
        /// values are kept.
        /// </summary>
        public double? Fido
        {
            get
            {
                return _fido;
            }
            set
            {
                _fido = value;
            }
        }

        /// <summary>
        /// Id counts in IsDaSalvare only when it is above zero and is ignored by Equals and
        /// GetHashCode.
        /// </summary>
        public int Id { get; set; }

        public int IdAnaCliForn_Anagrafica { get; set; }

        /// <summary>
        /// Each of the six nullable ids is null when no link is set, and IsDaSalvare treats null as
        /// empty. Equals compares them as int?, so null and 0 are different values.
        /// </summary>
        public int? IdAna_ContiCorrentiDitta { get; set; }


        /// <summary>
        /// The Guid properties sit beside the ids but have no entry in any mapping list and are
        /// used in neither Equals nor GetHashCode.
        /// </summary>
        public Guid GuidBanca { get; set; }

        public int? IdAnaCliForn_CoordinateBancarie { get; set; }


        public Guid GuidCoordinateBancarie { get; set; }

        public int? IdAnaCliForn_Struttura_ModalitaPagamento { get; set; }


        public Guid GuidModalitaPagamento { get; set; }

        public int? IdAnaCliForn_Agente { get; set; }

        public Guid GuidAgente { get; set; }

        public int? IdAnaCliForn_Struttura_IncaricatoTrasporto { get; set; }

        public Guid GuidStruttura_IncaricatoTrasporto { get; set; }

        public int? IdAnaCliForn_Struttura_Porto { get; set; }

        public Guid GuidStruttura_Porto { get; set; }

        /// <summary>
        /// The field starts as "", so Sconti is not null on a new instance. Equals calls Trim on
        /// it only when it is not null, so a null value equals only another null value.
        /// </summary>
        private string _sconto = "";

        /// <summary>
        /// Stored exactly as assigned, including percent signs and spaces. Only Equals and
        /// GetHashCode normalize it, through NormalizzaSconti.
        /// </summary>
        public string Sconti
        {
            get
            {
                return _sconto;
            }
            set
            {
                _sconto = value;
            }
        }

        /// <summary>
        /// UtenteModifica appears in every full list and in MappingsSetModPagEBanca but is not
        /// compared.
        /// </summary>
        public string UtenteModifica { get; set; }

        /// <summary>
        /// Recomputed on every read; the empty setter means assignments have no effect.
        /// </summary>
        public bool IsDaSalvare
        {
            get
            {
                // False only when Id <= 0, Sconti is null or empty, Fido equals 0, and all six ids
                // are null. A new instance gives false. Setting IdAnaCliForn_Agente to 5 gives
                // true. Setting Sconti to " " also gives true, because a blank string is not
                // empty.
                return !(Id <= 0 && string.IsNullOrEmpty(Sconti) && Fido == 0 && IdAna_ContiCorrentiDitta == null && IdAnaCliForn_CoordinateBancarie == null && IdAnaCliForn_Struttura_ModalitaPagamento == null &&
                    IdAnaCliForn_Agente == null && IdAnaCliForn_Struttura_IncaricatoTrasporto == null && IdAnaCliForn_Struttura_Porto == null);
            }
            set
            {
            }
        }

        /// <summary>
        /// Thirteen entries. Fido is declared as double? and the six ids as int?, each with the
        /// leading-true overload, as is Sconti. IdAnaCliForn_Anagrafica alone uses the
        /// three-argument overload here, without the trailing true that every other entry carries.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                                                                               { 
                                                                                   new PropertyColumnMapping("DataModifica",
                                                                                       "DataModifica",
                                                                                       typeof(DateTime),
                                                                                       true),
                                                                                   new PropertyColumnMapping("Eliminato",
                                                                                       "Eliminato",
                                                                                       typeof(int),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"Fido",
                                                                                       "Fido",
                                                                                       typeof(double?),
                                                                                       true),

                                                                                   new PropertyColumnMapping("Id",
                                                                                       "Id", typeof(int),
                                                                                       true),
                                                                                   new PropertyColumnMapping("IdAnaCliForn_Anagrafica",
                                                                                       "IdAnaCliForn_Anagrafica",
                                                                                       typeof(int)),
                                                                                   new PropertyColumnMapping(true,"IdAna_ContiCorrentiDitta",
                                                                                       "IdAna_ContiCorrentiDitta",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"IdAnaCliForn_CoordinateBancarie",
                                                                                       "IdAnaCliForn_CoordinateBancarie",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"IdAnaCliForn_Struttura_ModalitaPagamento",
                                                                                       "IdAnaCliForn_Struttura_ModalitaPagamento",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"IdAnaCliForn_Agente",
                                                                                       "IdAnaCliForn_Agente",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"IdAnaCliForn_Struttura_IncaricatoTrasporto",
                                                                                       "IdAnaCliForn_Struttura_IncaricatoTrasporto",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"IdAnaCliForn_Struttura_Porto",
                                                                                       "IdAnaCliForn_Struttura_Porto",
                                                                                       typeof(int?),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,"Sconti",
                                                                                       "Sconti",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping("UtenteModifica",
                                                                                       "UtenteModifica",
                                                                                       typeof(string),
                                                                                       true),
                                                                               };

        /// <summary>
        /// Only the Id column, built with the three-argument overload.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
                                                                           {
                                                                               new PropertyColumnMapping(
                                                                                                         "Id"
                                                                                                         , "Id"
                                                                                                         , typeof (int))
                                                                           };

        /// <summary>
        /// Only IdAnaCliForn_Anagrafica, so this list names that key and no Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
                                                                                   {
                                                                                       new PropertyColumnMapping(
                                                                                                                 "IdAnaCliForn_Anagrafica"
                                                                                                                 ,
                                                                                                                 "IdAnaCliForn_Anagrafica"
                                                                                                                 ,
                                                                                                                 typeof (int))
                                                                                   };

        /// <summary>
        /// Only the Id column, with the same content as DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
                                                                           {
                                                                               new PropertyColumnMapping(
                                                                                                         "Id"
                                                                                                         , "Id"
                                                                                                         , typeof (int))
                                                                           };

        /// <summary>
        /// The same thirteen columns in the same order as DefaultMappings. Here Fido is declared as
        /// double and the six ids as int rather than nullable types, and IdAnaCliForn_Anagrafica
        /// carries the trailing true. A type change made in one list is not reflected in the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
                                                                        {
                                                                            new PropertyColumnMapping("DataModifica",
                                                                                                      "DataModifica",
                                                                                                      typeof (DateTime),
                                                                                                      true),
                                                                            new PropertyColumnMapping("Eliminato",
                                                                                                      "Eliminato",
                                                                                                      typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "Fido", "Fido",
                                                                                                      typeof (double),
                                                                                                      true),
                                                                            new PropertyColumnMapping("Id",
                                                                                                      "Id", typeof (int)
                                                                                                      , true),
                                                                            new PropertyColumnMapping(
                                                                                                      "IdAnaCliForn_Anagrafica"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Anagrafica"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAna_ContiCorrentiDitta"
                                                                                                      ,
                                                                                                      "IdAna_ContiCorrentiDitta"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_CoordinateBancarie"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_CoordinateBancarie"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_Struttura_ModalitaPagamento"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Struttura_ModalitaPagamento"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_Agente",
                                                                                                      "IdAnaCliForn_Agente"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_Struttura_IncaricatoTrasporto"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Struttura_IncaricatoTrasporto"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_Struttura_Porto"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Struttura_Porto"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "Sconti", "Sconti",
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping(
                                                                                                      "UtenteModifica"
                                                                                                      ,
                                                                                                      "UtenteModifica"
                                                                                                      , typeof (string),
                                                                                                      true)
                                                                        };

        /// <summary>
        /// A seven-column subset of MappingsSet: DataModifica, Eliminato, Id,
        /// IdAnaCliForn_Anagrafica, IdAna_ContiCorrentiDitta,
        /// IdAnaCliForn_Struttura_ModalitaPagamento and UtenteModifica, with the same non-nullable
        /// types. Fido, Sconti and the other four ids are left out.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetModPagEBanca =
                                                                        {
                                                                            new PropertyColumnMapping("DataModifica",
                                                                                                      "DataModifica",
                                                                                                      typeof (DateTime),
                                                                                                      true),
                                                                            new PropertyColumnMapping("Eliminato",
                                                                                                      "Eliminato",
                                                                                                      typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping("Id",
                                                                                                      "Id", typeof (int)
                                                                                                      , true),
                                                                            new PropertyColumnMapping(
                                                                                                      "IdAnaCliForn_Anagrafica"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Anagrafica"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAna_ContiCorrentiDitta"
                                                                                                      ,
                                                                                                      "IdAna_ContiCorrentiDitta"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "IdAnaCliForn_Struttura_ModalitaPagamento"
                                                                                                      ,
                                                                                                      "IdAnaCliForn_Struttura_ModalitaPagamento"
                                                                                                      , typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping(
                                                                                                      "UtenteModifica"
                                                                                                      ,
                                                                                                      "UtenteModifica"
                                                                                                      , typeof (string),
                                                                                                      true)
                                                                        };

        #region Metodi
        /// <summary>
        /// Returns null for null. Otherwise it trims outer white space, then removes every percent
        /// sign, so " 10%+5% " becomes "10+5". Trimming runs first, so a space before a removed
        /// sign stays: "10 %" becomes "10 ", which does not equal "10".
        /// </summary>
        private static string NormalizzaSconti(string sconti)
        {
            return sconti == null ? null : sconti.Trim().Replace("%", "");
        }
        /// <summary>
        /// Compares Fido, the six ids and the normalized Sconti with ==, stopping at the first
        /// mismatch. Nullable comparison makes a null Fido differ from 0. For Sconti, "10%" and "
        /// 10 " both normalize to "10" and match. Id, Eliminato, DataModifica, the Guids,
        /// UtenteModifica and IdAnaCliForn_Anagrafica are not compared.
        /// </summary>
        protected bool Equals(AnaCliForn_RapportoCommerciale other)
        {
            return Fido == other.Fido && IdAna_ContiCorrentiDitta == other.IdAna_ContiCorrentiDitta && IdAnaCliForn_CoordinateBancarie == other.IdAnaCliForn_CoordinateBancarie &&
                IdAnaCliForn_Struttura_ModalitaPagamento == other.IdAnaCliForn_Struttura_ModalitaPagamento &&
                   IdAnaCliForn_Agente == other.IdAnaCliForn_Agente &&
                   IdAnaCliForn_Struttura_IncaricatoTrasporto == other.IdAnaCliForn_Struttura_IncaricatoTrasporto &&
                   IdAnaCliForn_Struttura_Porto == other.IdAnaCliForn_Struttura_Porto &&
                   NormalizzaSconti(Sconti) == NormalizzaSconti(other.Sconti);
        }

        /// <summary>
        /// Null and other runtime types, subclasses included, give false. The same reference gives
        /// true. Otherwise it hands off to the typed comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_RapportoCommerciale)obj);
        }

        /// <summary>
        /// Mixes Fido, the six ids and then Sconti in the order Equals compares them. Each step
        /// multiplies the running value by 397 and XORs in the next part; unchecked lets overflow
        /// wrap. A field without a value contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starting at 0 makes the first step reduce to Fido's own hash.
                int hashCode = 0;
                // On a double? with a value, GetHashCode returns the hash of the contained double;
                // the HasValue test sends null to 0.
                hashCode = (hashCode * 397) ^ (Fido.HasValue ? Fido.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (IdAna_ContiCorrentiDitta.HasValue ? IdAna_ContiCorrentiDitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (IdAnaCliForn_CoordinateBancarie.HasValue ? IdAnaCliForn_CoordinateBancarie.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^
                           (IdAnaCliForn_Struttura_ModalitaPagamento.HasValue ? IdAnaCliForn_Struttura_ModalitaPagamento.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ (IdAnaCliForn_Agente.HasValue ? IdAnaCliForn_Agente.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^
                           (IdAnaCliForn_Struttura_IncaricatoTrasporto.HasValue ? IdAnaCliForn_Struttura_IncaricatoTrasporto.GetHashCode() : 0);

                // Porto is the last id mixed in, matching its place in Equals. Moving any of these
                // lines changes every hash that follows, because each step multiplies the earlier
                // result.
                hashCode = (hashCode * 397) ^ (IdAnaCliForn_Struttura_Porto.HasValue ? IdAnaCliForn_Struttura_Porto.GetHashCode() : 0);
                // The hash uses the trimmed Sconti text with the percent signs removed, as Equals
                // does.
                hashCode = (hashCode * 397) ^ (Sconti != null ? NormalizzaSconti(Sconti).GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion
    }
}
