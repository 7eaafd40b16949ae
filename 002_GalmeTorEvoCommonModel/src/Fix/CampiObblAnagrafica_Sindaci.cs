/*
 * Holds a statutory-auditor record and its linked field-enablement entries, as an
 * ICampiObbligatoriMultimodulo, with an empty list created at construction.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using System.Collections.Generic;
namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblAnagrafica_Sindaci : ICampiObbligatoriMultimodulo
    {
        public CampiObblAnagrafica_Sindaci(Anagrafica_Sindaci sind)
        {
            Anagrafica_Sindaci = sind;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        /// <summary>
        /// Chains to the single-argument constructor so the list is still created. It then sets the
        /// incompatibility flag, which is otherwise false and cannot be changed from outside.
        /// </summary>
        public CampiObblAnagrafica_Sindaci(Anagrafica_Sindaci sind, bool soggettoNonCompatibileConQualifica) : this(sind)
        {
            this.SoggettoNonCompatibileConQualifica = soggettoNonCompatibileConQualifica;
        }

        public Anagrafica_Sindaci Anagrafica_Sindaci { get; set; }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
        public bool SoggettoNonCompatibileConQualifica { get; private set; }
    }
}
