/*
 * Holds a professional fund record and its linked field-enablement entries, as an
 * ICampiObbligatoriMultimodulo, with the list created empty.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblCassaProfessionale  : ICampiObbligatoriMultimodulo
    {
        public CampiObblCassaProfessionale(Anagrafica_CassaProfessionale cassa)
        {
            CassaProfessionale = cassa;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        public Anagrafica_CassaProfessionale CassaProfessionale { get; set; }
        /// <summary>
        /// False unless code in this assembly sets it.
        /// </summary>
        public bool IscrittoCassaDaInput { get; internal set; }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
