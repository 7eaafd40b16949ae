/*
 * Serializable address and contact record, used both as SedePrincipale.Sede and as each entry of
 * UlterioreSede.ListaUlterioriSedi. SedeEstera defaults to false. Every other member is a string
 * left null until set, with no format checks.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore
{
    [Serializable]
    public class Sede
    {
        public bool SedeEstera { get; set; }
        public string Indirizzo { get; set; }
        public string NumeroCivico { get; set; }
        public string Cap { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string Nazione { get; set; }
        public string Referente { get; set; }
        public string Telefono { get; set; }
        public string Telefono2 { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public string Pec { get; set; }
        public string Email { get; set; }
        public string Email2 { get; set; }
    }
}
