/*
 * Serializable wrapper for a list of Sede; the list starts null.
 */
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore
{
    [Serializable]
    public class UlterioreSede
    {
        public List<Sede> ListaUlterioriSedi { get; set; }
    }
}
