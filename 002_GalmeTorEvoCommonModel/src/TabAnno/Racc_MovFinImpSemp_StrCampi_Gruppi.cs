/*
 * Models one row that groups field sections, with an int Id, an Int32 link value, Int16 codes and
 * flags, a section name and an APCR string. It pairs each of its fourteen properties with a
 * same-named column through DefaultMappings. The [Serializable] mark means runtime serializers
 * that honour that attribute include every auto-property's backing field. The map uses two
 * PropertyColumnMapping constructor overloads side by side, so a new entry needs the right form
 * picked.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    [Serializable]
    public class Racc_MovFinImpSemp_StrCampi_Gruppi
    {
        /// <summary>
        /// Id is int and IdMovFinStrCampi is Int32. The twelve other numeric members are Int16, so
        /// they only hold values from -32768 to 32767.
        /// </summary>
        public int Id { get; set; }
        public Int32 IdMovFinStrCampi { get; set; }
        public Int16 IdPadre { get; set; }
        public Int16 TabRedditiOTabIrap { get; set; }
        public string Sezione { get; set; }
        public Int16 TipoSezione { get; set; }
        public Int16 IdSezione { get; set; }
        public Int16 Ordine { get; set; }
        /// <summary>
        /// These three flags, and the two that follow, are Int16 values rather than bool.
        /// </summary>
        public Int16 VisualizzaInColonneImportiCivilistici { get; set; }
        public Int16 VisualizzaInColonneImportiRedditi { get; set; }
        public Int16 VisualizzaInColonneImportiIrap { get; set; }
        public Int16 NonSommareInCompetenza { get; set; }
        public Int16 FiltraCassaCompetenza { get; set; }
        public string APCR { get; set; }

        public Racc_MovFinImpSemp_StrCampi_Gruppi() { }

        /// <summary>
        /// Id and IdPadre use the four-argument constructor, while the other twelve entries add a
        /// leading true through a five-argument overload. Whatever that leading argument means is
        /// decided inside PropertyColumnMapping, so a new entry should copy the form of the
        /// neighbour it resembles.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping(true, "IdMovFinStrCampi", "IdMovFinStrCampi", typeof(int), true),
            new PropertyColumnMapping("IdPadre", "IdPadre", typeof(Int16), true),
            new PropertyColumnMapping(true, "TabRedditiOTabIrap", "TabRedditiOTabIrap", typeof(Int16), true),
            new PropertyColumnMapping(true, "Sezione", "Sezione", typeof(string), true),
            new PropertyColumnMapping(true, "TipoSezione", "TipoSezione", typeof(Int16), true),
            new PropertyColumnMapping(true, "IdSezione", "IdSezione", typeof(Int16), true),
            new PropertyColumnMapping(true, "Ordine", "Ordine", typeof(Int16), true),
            new PropertyColumnMapping(true, "VisualizzaInColonneImportiCivilistici", "VisualizzaInColonneImportiCivilistici", typeof(Int16), true),
            new PropertyColumnMapping(true, "VisualizzaInColonneImportiRedditi", "VisualizzaInColonneImportiRedditi", typeof(Int16), true),
            new PropertyColumnMapping(true, "VisualizzaInColonneImportiIrap", "VisualizzaInColonneImportiIrap", typeof(Int16), true),
            new PropertyColumnMapping(true, "NonSommareInCompetenza", "NonSommareInCompetenza", typeof(Int16), true),
            new PropertyColumnMapping(true, "FiltraCassaCompetenza", "FiltraCassaCompetenza", typeof(Int16), true),
            new PropertyColumnMapping(true, "APCR", "APCR", typeof(string), true)
        };
    }
}
