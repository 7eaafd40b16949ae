/*
 * Groups five lists of attestation records, each typed to a different class from the Dati model,
 * into one transfer object. The constructor starts every list empty, and the public setters let a
 * caller replace any list afterwards.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Dati;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoAttestazioneSocietaCapitali
    {
        /// <summary>
        /// Because every list starts as an empty instance, callers can Add to or enumerate a fresh
        /// object straight away without null checks.
        /// </summary>
        public DtoAttestazioneSocietaCapitali()
        {
            ListAttestazioneSocietaCapitaliBase = new List<AttestazioneSocietaCapitaliBase>();
            ListAttestazioneImpostaSocietaPartecipanteEstera  = new List<AttestazioneImpostaSocietaPartecipanteEstera>();
            ListAttestazioneRedditoEstero = new List<AttestazioneRedditoEsteroSc>();
            ListAttestazioneRedditiAssoggettatiImpostaSostitutiva = new List<AttestazioneRedditiAssoggettatiImpostaSostitutiva>();
            ListAttestazioneUtiliDistribuitiImpreseEsterePartecipate = new List<AttestazioneUtiliDistribuitiImpreseEsterePartecipate>();
        }
        public List<AttestazioneSocietaCapitaliBase> ListAttestazioneSocietaCapitaliBase { set; get; }

        public List<AttestazioneImpostaSocietaPartecipanteEstera> ListAttestazioneImpostaSocietaPartecipanteEstera{ set; get; }
      
        public List<AttestazioneRedditoEsteroSc> ListAttestazioneRedditoEstero{ set; get; }

        public List<AttestazioneRedditiAssoggettatiImpostaSostitutiva> ListAttestazioneRedditiAssoggettatiImpostaSostitutiva { set; get; }

        public List<AttestazioneUtiliDistribuitiImpreseEsterePartecipate> ListAttestazioneUtiliDistribuitiImpreseEsterePartecipate { set; get; }
    }
}
