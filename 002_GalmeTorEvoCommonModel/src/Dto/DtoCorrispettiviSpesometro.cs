/*
 * Pairs two lists, ordinary receipt records and their spesometro counterparts, both created empty
 * so callers can Add at once.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoCorrispettiviSpesometro
    {
        public DtoCorrispettiviSpesometro()
        {
            ListaContCorrispettivi = new List<Cont_Corrispettivi>();
            ListaContSpesometroCorrispettivi = new List<Cont_Spesometro_Corrispettivi>();
        }

        public List<Cont_Corrispettivi> ListaContCorrispettivi { get; set; }
        public List<Cont_Spesometro_Corrispettivi> ListaContSpesometroCorrispettivi { get; set; }
    }
}
