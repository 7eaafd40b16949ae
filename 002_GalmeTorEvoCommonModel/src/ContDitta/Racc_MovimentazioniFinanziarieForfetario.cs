/*
 * Holds one serializable record with Id, IdCont, Anno, Campo, Conto, CassaComp and an integer
 * deletion flag, plus three static tables that pair its property names with column names and types
 * for the mapping layer. DefaultMappings lists every mapped column, MappingsWhereId holds only Id,
 * and MappingsSet repeats DefaultMappings without Id, so a caller can pick rows by Id and write
 * the other columns separately. Only properties named in these tables travel through them.
 */
using System;
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// DataContract serialization carries only members marked DataMember, so isEliminato is not
    /// sent and is rebuilt from Eliminato on the receiving side.
    /// </summary>
    [DataContract]
    public class Racc_MovimentazioniFinanziarieForfetario
    {
        #region Public Properties

        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int Id
        { get; set; }

        /// <summary>
        /// Campo
        /// </summary>
        [DataMember]
        public string Campo
        { get; set; }

        /// <summary>
        /// Conto
        /// </summary>
        [DataMember]
        public string Conto
        { get; set; }

        /// <summary>
        /// CassaComp
        /// </summary>
        [DataMember]
        public int CassaComp
        { get; set; }

        /// <summary>
        /// Eliminato
        /// </summary>
        [DataMember]
        public int Eliminato
        { get; set; }

        /// <summary>
        /// True only when Eliminato is exactly 1; 0, 2 or any other value reads as not deleted.
        /// </summary>
        public bool isEliminato
        {
            get { return Eliminato == 1; }
        }

        /// <summary>
        /// DataUltimaModifica is the only mapping entry built with the extra leading flag argument.
        /// </summary>
        [DataMember]
        public DateTime DataUltimaModifica
        { get; set; }

        [DataMember]
        public int IdCont
        { get; set; }

        [DataMember]
        public int Anno
        { get; set; }

        /// <summary>
        /// CampoRE, IdMovFin and IdGruppo are serialized but appear in none of the mapping tables,
        /// so they are not read from or written to columns through them.
        /// </summary>
        [DataMember]
        public string CampoRE
        { get; set; }

        [DataMember]
        public int IdMovFin
        { get; set; }

        [DataMember]
        public int IdGruppo
        { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public Racc_MovimentazioniFinanziarieForfetario()
        {
        }

        /// <summary>
        /// Mapping predefinito
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
			new PropertyColumnMapping("Id", "id", typeof(int), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Campo", "Campo", typeof(string), true),
			new PropertyColumnMapping("Conto", "Conto", typeof(string), true),
			new PropertyColumnMapping("CassaComp", "CassaComp", typeof(int), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
			new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true),
        };

        /// <summary>
        /// Mapping predefinito
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
			new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        /// <summary>
        /// Mapping di aggiornamento
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
			new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Campo", "Campo", typeof(string), true),
			new PropertyColumnMapping("Conto", "Conto", typeof(string), true),
			new PropertyColumnMapping("CassaComp", "CassaComp", typeof(int), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
			new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true),        
        };
        #endregion
    }
}
