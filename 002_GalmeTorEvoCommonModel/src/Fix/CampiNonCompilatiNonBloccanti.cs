/*
 * Pairs one field-enablement record with a message. Both are set only in the constructor, which
 * only this assembly or derived types can call.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiNonCompilatiNonBloccanti
    {
        protected internal CampiNonCompilatiNonBloccanti(Anagrafica_AbilitazioneCampiEvo abil, string messaggio)
        {
            this.Anagrafica_AbilitazioneCampiEvo = abil;
            this.Messaggio = messaggio;
        }

        public Anagrafica_AbilitazioneCampiEvo Anagrafica_AbilitazioneCampiEvo { get; private set; }
        public string Messaggio { get; private set; }
    }
}
