/*
 * Bundles a ConsoleTelematica_Telematico and a ConsoleTelematica_Ditta in one serializable object
 * that has no column mappings of its own.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    [Serializable]
    public class ConsoleTelematicaItem
    {
        public ConsoleTelematica_Telematico ConsoleTelematicaTelematico { get; set; }
        public ConsoleTelematica_Ditta ConsoleTelematicaDitta { get; set; }

        public ConsoleTelematicaItem() { }
    }
}
