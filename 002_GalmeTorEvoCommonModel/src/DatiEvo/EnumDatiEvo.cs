/*
 * Groups enumerations used as option sets, some values carrying EnumDescription text.
 * TipologiaCliForn starts at 1, so Cliente is 2 and Fornitore 3, and 0 matches no named member.
 */
using GalmeTor.Evo.Common.Model.Attributes;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class EnumDatiEvo
    {
        public enum Provenienza { [EnumDescription("Input")] Input, [EnumDescription("Anagrafica Generale")] AnagraficaGenerale }

        public enum ProvenienzaDatiFatture { [EnumDescription("Non Valorizzata")] NonValorizzata, [EnumDescription("Importata")] Importata, Input, File }
        
        public enum ProvenienzaSelezionaCliForn { Vuoto, SaldiBilancio, Dichiarativi, FattureCorrispettivi, FatturazioneGB, Esterometro, CorrispettiviGiornalieri };

        public enum Situazione { Normale, Cointestatario, CodFiscPIvaEsistente, SenzaCodFiscEPIva };

        public enum TipologiaCliForn { Tutto = 1, Cliente, Fornitore }
    }
}
