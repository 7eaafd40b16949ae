/*
 * Code and description pair with no logic; DefaultMappings maps both properties to same-named
 * string columns, each flagged true, for loading from storage.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class AddizionaliComunaliEsenzioniParticolari
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Codice", "Codice", typeof(String), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true)
        };
    }
}
