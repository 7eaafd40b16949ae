/*
 * Carries four settable values keyed by an int Id and publishes four static PropertyColumnMapping
 * arrays. DefaultMappings and SetMappings both list all four properties in declaration order,
 * while DeleteMappings and MappingsWhereId list only Id.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class OpzioniValutazioneRischio
    {
        public int Id { get; set; }
        public string Utente { get; set; }
        public int Predefinito { get; set; }
        public int IdCont { get; set; }

        public OpzioniValutazioneRischio() { }

        /// <summary>
        /// Id is the only entry in this file whose last argument is false; Utente, Predefinito and
        /// IdCont pass true, and SetMappings repeats the same pattern.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false),
            new PropertyColumnMapping("Utente", "Utente", typeof(System.String), true),
            new PropertyColumnMapping("Predefinito", "Predefinito", typeof(System.Int32), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true)
         };
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false),
            new PropertyColumnMapping("Utente", "Utente", typeof(System.String), true),
            new PropertyColumnMapping("Predefinito", "Predefinito", typeof(System.Int32), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true)
         };
        /// <summary>
        /// Here the second name is "ID" in upper case while the first is "Id", unlike the Id
        /// entries in DefaultMappings and SetMappings, which pass "Id" twice; MappingsWhereId below
        /// does the same.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "ID", typeof(System.Int32), true)
         };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "ID", typeof(System.Int32), true)
         };
   }
}
