/*
 * Wraps one list of transparency participation records, created empty by the constructor.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Dati;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoGestionePartecipazioneTrasparenzaBase
    {
        public DtoGestionePartecipazioneTrasparenzaBase()
        {
            ListaGestioneTrasparenza = new List<GestionePartecipazioneTrasparenza>();
        }

        public List<GestionePartecipazioneTrasparenza> ListaGestioneTrasparenza { get; set; }
    }
}
