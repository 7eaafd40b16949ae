/*
 * Two row models that share Conto, CassaComp, Eliminato, DataUltimaModifica and the id properties,
 * each with static PropertyColumnMapping arrays that pair a property name with a column name and a
 * CLR type. A caller picks one array per operation. The DefaultMappings-style arrays include Id,
 * MappingsSet lists the same entries without Id, and MappingsWhereId holds Id alone. The classes
 * differ in fields: Campo in the first, CampoRedditi and CampoIrap in the second. They also differ
 * in equality key: Anno, IdCont and Conto for the first, and Conto, CampoRedditi and CampoIrap for
 * the second. Nothing in these classes reads the arrays.
 */
using System;
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Serialized through DataContract, so only members marked DataMember are written. The computed
    /// isEliminato is left out and is rebuilt from Eliminato on the other side.
    /// </summary>
    [DataContract()]
    public class Racc_MovimentazioniFinanziarie
    {
        [DataMember()]
        public int Anno { get; set; }
        [DataMember()]
        public string Campo { get; set; }
        [DataMember()]
        public string CampoRE { get; set; }
        [DataMember()]
        public int CassaComp { get; set; }
        [DataMember()]
        public string Conto { get; set; }
        [DataMember()]
        public DateTime DataUltimaModifica { get; set; }
        [DataMember()]
        public int Eliminato { get; set; }
        /// <summary>
        /// True only when Eliminato is exactly 1. A value of 0, 2 or any other number reads as
        /// false.
        /// </summary>
        public bool isEliminato { get { return (this.Eliminato == 1); } }
        [DataMember()]
        public int Id { get; set; }
        [DataMember()]
        public int IdCont { get; set; }
        [DataMember()]
        public int IdGruppo { get; set; }
        [DataMember()]
        public int IdMovFin { get; set; }

        /// <summary>
        /// Full list of mapped properties, key included. Only DataUltimaModifica uses the overload
        /// with a leading true, and what that flag does is decided by PropertyColumnMapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "id", typeof(Int32),true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32),true),
            new PropertyColumnMapping("Anno", "Anno", typeof(Int32),true),
            new PropertyColumnMapping("Campo","Campo", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        /// <summary>
        /// Holds only Id, which is the one entry that DefaultMappings has and MappingsSet lacks.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32))
        };

        /// <summary>
        /// Same entries as DefaultMappings minus Id, in the same order. Keep the two lists in step
        /// when adding or removing a column.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32),true),
            new PropertyColumnMapping("Anno", "Anno", typeof(Int32),true),
            new PropertyColumnMapping("Campo","Campo", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),            
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        /// <summary>
        /// Equality uses only Anno, IdCont and Conto, so rows that differ in Id or Campo still
        /// compare equal. The cast throws InvalidCastException for another type and
        /// NullReferenceException for null. A null Conto on this instance also throws. Conto.Equals
        /// compares ordinally and is case-sensitive.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Anno == ((Racc_MovimentazioniFinanziarie)obj).Anno
                    && IdCont == ((Racc_MovimentazioniFinanziarie)obj).IdCont
                    && Conto.Equals(((Racc_MovimentazioniFinanziarie)obj).Conto);
        }

        public override int GetHashCode()
        {
            // Sums the three hashes. int.GetHashCode returns the value itself, so Anno 2024 and
            // IdCont 7 add up to 2031 before the Conto hash is added. In the default unchecked
            // context the sum wraps silently on overflow. Equal objects share all three parts, so
            // they hash alike, and a null Conto throws.
            return Anno.GetHashCode() + IdCont.GetHashCode() + Conto.GetHashCode();
        }
    }


    /// <summary>
    /// Reduced variant with CampoRedditi and CampoIrap in place of Campo. Its properties carry
    /// DataMember, but the class itself has no DataContract attribute.
    /// </summary>
    public class Racc_MovimentazioneFinanziariaSemplificata
    {
        [DataMember()]
        public int Anno { get; set; }
        [DataMember()]
        public string CampoRedditi { get; set; }
        public string CampoIrap { get; set; }
        [DataMember()]
        public string CampoRE { get; set; }
        [DataMember()]
        public int CassaComp { get; set; }
        [DataMember()]
        public string Conto { get; set; }
        [DataMember()]
        public DateTime DataUltimaModifica { get; set; }
        [DataMember()]
        public int Eliminato { get; set; }
        public bool isEliminato { get { return (this.Eliminato == 1); } }
        [DataMember()]
        public int Id { get; set; }
        [DataMember()]
        public int IdCont { get; set; }
        [DataMember()]
        public int IdGruppo { get; set; }
        [DataMember()]
        public int IdMovFin { get; set; }

        /// <summary>
        /// Base list with Id but with neither Anno nor IdCont. DefaultMappingsContDitta adds Anno
        /// after Id, and DefaultMappingsConIdCont adds Anno and then IdCont. Otherwise the three
        /// arrays share the same entries in the same order.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "id", typeof(Int32),true),
            new PropertyColumnMapping("CampoRedditi", "CampoRedditi", typeof(String), true),
            new PropertyColumnMapping("CampoIrap", "CampoIrap", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        public static readonly PropertyColumnMapping[] DefaultMappingsContDitta = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "id", typeof(Int32),true),
            new PropertyColumnMapping("Anno", "Anno", typeof(Int32),true),
            new PropertyColumnMapping("CampoRedditi", "CampoRedditi", typeof(String), true),
            new PropertyColumnMapping("CampoIrap", "CampoIrap", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        public static readonly PropertyColumnMapping[] DefaultMappingsConIdCont = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "id", typeof(Int32),true),
            new PropertyColumnMapping("Anno", "Anno", typeof(Int32),true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32),true),
            new PropertyColumnMapping("CampoRedditi", "CampoRedditi", typeof(String), true),
            new PropertyColumnMapping("CampoIrap", "CampoIrap", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),            
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32))
        };

        /// <summary>
        /// DefaultMappings without Id, paired with MappingsWhereId, which holds Id alone. Neither
        /// array carries Anno or IdCont.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CampoRedditi", "CampoRedditi", typeof(String), true),
            new PropertyColumnMapping("CampoIrap", "CampoIrap", typeof(String), true),
            new PropertyColumnMapping("Conto", "Conto", typeof(String), true),
            new PropertyColumnMapping("CassaComp", "CassaComp", typeof(Int32), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true),            
            new PropertyColumnMapping(true, "DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true)
        };

        /// <summary>
        /// Equality is on Conto, CampoRedditi and CampoIrap only, which is a different key from the
        /// full model's Anno, IdCont and Conto. A null argument or another type throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Example: two rows with Conto "A", CampoRedditi "R" and CampoIrap null are equal even
            // when Anno or IdCont differ. A HashSet built from them keeps only the first one
            // added.
            return Conto == ((Racc_MovimentazioneFinanziariaSemplificata)obj).Conto
                    && CampoRedditi == ((Racc_MovimentazioneFinanziariaSemplificata)obj).CampoRedditi
                    && CampoIrap == ((Racc_MovimentazioneFinanziariaSemplificata)obj).CampoIrap;
        }

        public override int GetHashCode()
        {
            // Conto must be non-null, or GetHashCode throws. CampoRedditi and CampoIrap are
            // compared with == in Equals, which allows null, so a null value hashes as empty.
            return Conto.GetHashCode() + (CampoRedditi ?? string.Empty).GetHashCode() + (CampoIrap ?? string.Empty).GetHashCode();
        }
    }

}
