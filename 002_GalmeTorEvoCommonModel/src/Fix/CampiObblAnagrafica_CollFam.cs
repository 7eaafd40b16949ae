/*
 * Holds a family-collaborator record and its linked field-enablement entries, as an
 * ICampiObbligatoriMultimodulo. The constructor creates an empty list, so callers can add to it
 * without first checking for null.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblAnagrafica_CollFam : ICampiObbligatoriMultimodulo
    {
        public CampiObblAnagrafica_CollFam(Anagrafica_CollaboratoriFamiliari collFam)
        {
            Anagrafica_CollaboratoriFamiliari = collFam;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        public Anagrafica_CollaboratoriFamiliari Anagrafica_CollaboratoriFamiliari { get; set; }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
