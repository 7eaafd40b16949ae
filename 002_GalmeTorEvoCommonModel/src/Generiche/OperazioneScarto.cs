/*
 * Declares four implicit values from 0, where FunzioneGB is the default.
 */
namespace GalmeTor.Evo.Common.Model.Generiche
{
    public enum OperazioneScarto
    {
        FunzioneGB,
        SitoAgenzia,
        SitoCommissioneEuropea,
        SitoCommissioneEuropeaUNAVAILABLE
    }
}
