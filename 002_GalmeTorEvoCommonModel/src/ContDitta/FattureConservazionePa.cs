/*
 * Holds a narrower view of the same table that Fatture maps, with twenty-one properties whose
 * names and types match members of Fatture, and declares its own DefaultMappings with one entry
 * per property. The static TableName names that table for whatever builds queries from this class.
 * The class is marked Serializable and has no logic of its own, so unlike Fatture it offers no
 * NumerazioneFatturazioneEvo derived from NumDefin.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Runtime serialization picks up the backing fields of every instance property, all of them
    /// primitives, strings or DateTime; the static TableName and DefaultMappings are not part of a
    /// serialized instance.
    /// </summary>
    [Serializable]
    public class FattureConservazionePa
    {
        /// <summary>
        /// Non-nullable DateTime, as in Fatture, so an unset date reads as DateTime.MinValue and an
        /// absent date cannot be represented.
        /// </summary>
        public DateTime Data { get; set; }

        public DateTime DataDoc { get; set; }

        public DateTime DataEsportazione { get; set; }

        public DateTime DataInvio { get; set; }

        /// <summary>
        /// Starts at 0 on a new instance; nothing here treats it as a key or checks it.
        /// </summary>
        public int Id { get; set; }

        public string IdCausale { get; set; }

        public int IdCont { get; set; }

        /// <summary>
        /// Only the raw integer is kept; any text form such as the one Fatture builds lazily must
        /// be produced by the caller.
        /// </summary>
        public int NumDefin { get; set; }

        public int PA { get; set; }

        /// <summary>
        /// A string like its counterpart in Fatture, so no date parsing happens here.
        /// </summary>
        public string PA_DataCreazione { get; set; }

        public int PA_IsFileInviato { get; set; }

        public string PA_NomeClient { get; set; }

        public string PA_NomeFile { get; set; }

        public int PA_Stato { get; set; }

        public string PA_Utente { get; set; }

        public string PA_VersioneFE { get; set; }

        public double Progr1 { get; set; }

        public short ProtIVA { get; set; }

        public int RegimeCont { get; set; }

        public int Sub { get; set; }

        public string SubDescr { get; set; }

        /// <summary>
        /// A plain static field, not readonly, so an assignment anywhere changes the table name for
        /// every use of this class.
        /// </summary>
        public static String TableName = "Fatture";

        /* ELENCO DELLE COLONNE */
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                                                                             new PropertyColumnMapping("Data", "Data", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataDoc", "DataDoc", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataEsportazione", "DataEsportazione", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataInvio", "DataInvio", typeof(DateTime)),
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int)),
                                                                             new PropertyColumnMapping("IdCausale", "IdCausale", typeof(string)),
                                                                             new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                             new PropertyColumnMapping("NumDefin", "NumDefin", typeof(int)),
                                                                             new PropertyColumnMapping("PA", "PA", typeof(int)),
                                                                             new PropertyColumnMapping("PA_DataCreazione", "PA_DataCreazione", typeof(string)),
                                                                             new PropertyColumnMapping("PA_IsFileInviato", "PA_IsFileInviato", typeof(int)),
                                                                             new PropertyColumnMapping("PA_NomeClient", "PA_NomeClient", typeof(string)),
                                                                             new PropertyColumnMapping("PA_NomeFile", "PA_NomeFile", typeof(string)),
                                                                             new PropertyColumnMapping("PA_Stato", "PA_Stato", typeof(int)),
                                                                             new PropertyColumnMapping("PA_Utente", "PA_Utente", typeof(string)),
                                                                             new PropertyColumnMapping("PA_VersioneFE", "PA_VersioneFE", typeof(string)),
                                                                             new PropertyColumnMapping("Progr1", "Progr1", typeof(double)),
                                                                             new PropertyColumnMapping("ProtIVA", "ProtIVA", typeof(short)),
                                                                             new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(int)),
                                                                             new PropertyColumnMapping("Sub", "Sub", typeof(int)),
                                                                             new PropertyColumnMapping("SubDescr", "SubDescr", typeof(string))
                                                                         };

    }
}
