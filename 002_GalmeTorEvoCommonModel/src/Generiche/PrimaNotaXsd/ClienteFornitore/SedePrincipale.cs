/*
 * Serializable wrapper holding a single Sede, null until assigned.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore
{
    [Serializable]
    public class SedePrincipale
    {
        public Sede Sede { get; set; }
    }
}
