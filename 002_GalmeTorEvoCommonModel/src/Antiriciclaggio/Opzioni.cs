/*
 * Carries twelve settable option values keyed by an int Id and publishes four static
 * PropertyColumnMapping arrays that name them. DefaultMappings lists all twelve, SetMappings every
 * one but Id, and DeleteMappings and MappingsWhereId only Id. The six int option fields and
 * UltimoCodiceDittaAperto use the leading-true overload, while the first four fields and Id use
 * the plain form.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class Opzioni
    {
        /// <summary>
        /// Id is an int here and is mapped with typeof(System.Int32), unlike the long Id of
        /// ImportazioneDitte.
        /// </summary>
        public int Id { get; set; }
        public string Categoria { get; set; }
        /// <summary>
        /// CentroServizi is the only bool; the other flag-like options, such as
        /// VisualizzaCodiceCliente, are int and default to 0.
        /// </summary>
        public bool CentroServizi { get; set; }
        public string CodiceCentro { get; set; }
        public string Professionisti { get; set; }
        public int RapportiInCorso { get; set; }
        public int Tipologia { get; set; }
        public int VisualizzaCodiceCliente { get; set; }
        public int TipologiaVideoCodiceCliente { get; set; }
        public int AnagraficaDataIdentificazione { get; set; }
        public int PrestazioneDataRegistrazione { get; set; }
        /// <summary>
        /// UltimoCodiceDittaAperto is the only string built with the leading-true overload, in both
        /// DefaultMappings and SetMappings.
        /// </summary>
        public string UltimoCodiceDittaAperto { get; set; }

        public Opzioni() { }

        /// <summary>
        /// Entry order does not follow declaration order: Id comes second to last, between
        /// PrestazioneDataRegistrazione and UltimoCodiceDittaAperto.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Categoria", "Categoria", typeof(System.String), true),
            new PropertyColumnMapping("CentroServizi", "CentroServizi", typeof(System.Boolean), true),
            new PropertyColumnMapping("CodiceCentro", "CodiceCentro", typeof(System.String), true),
            new PropertyColumnMapping("Professionisti", "Professionisti", typeof(System.String), true),
            new PropertyColumnMapping(true, "RapportiInCorso", "RapportiInCorso", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "Tipologia", "Tipologia", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "VisualizzaCodiceCliente", "VisualizzaCodiceCliente", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "TipologiaVideoCodiceCliente", "TipologiaVideoCodiceCliente", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "AnagraficaDataIdentificazione", "AnagraficaDataIdentificazione", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "PrestazioneDataRegistrazione", "PrestazioneDataRegistrazione", typeof(System.Int32), true),
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "UltimoCodiceDittaAperto", "UltimoCodiceDittaAperto", typeof(System.String), true)
         };
        /// <summary>
        /// SetMappings places Tipologia after PrestazioneDataRegistrazione instead of after
        /// RapportiInCorso as DefaultMappings does, so the two arrays hold the same eleven non-Id
        /// properties in different orders.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Categoria", "Categoria", typeof(System.String), true),
            new PropertyColumnMapping("CentroServizi", "CentroServizi", typeof(System.Boolean), true),
            new PropertyColumnMapping("CodiceCentro", "CodiceCentro", typeof(System.String), true),
            new PropertyColumnMapping("Professionisti", "Professionisti", typeof(System.String), true),
            new PropertyColumnMapping(true, "RapportiInCorso", "RapportiInCorso", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "VisualizzaCodiceCliente", "VisualizzaCodiceCliente", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "TipologiaVideoCodiceCliente", "TipologiaVideoCodiceCliente", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "AnagraficaDataIdentificazione", "AnagraficaDataIdentificazione", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "PrestazioneDataRegistrazione", "PrestazioneDataRegistrazione", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "Tipologia", "Tipologia", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "UltimoCodiceDittaAperto", "UltimoCodiceDittaAperto", typeof(System.String), true)
         };
        /// <summary>
        /// DeleteMappings and MappingsWhereId are separate one-entry arrays with identical content,
        /// so a change to the Id mapping has to be made in both.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true)
         };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true)
         };
   }
}
