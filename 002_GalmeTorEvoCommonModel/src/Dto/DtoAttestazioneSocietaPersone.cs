/*
 * Bundles five lists of attestation records for a partnership: the main attestations,
 * building-recovery expenses, foreign income, tax credits and partner base losses.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Dati;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoAttestazioneSocietaPersone
    {
        /// <summary>
        /// All five lists start empty so callers can Add at once; the public setters can still
        /// replace any of them with null.
        /// </summary>
        public DtoAttestazioneSocietaPersone()
        {
            ListaAttestazioneSocietaPersone = new List<AttestazioneSocietaPersone>();
            ListaAttestazioneSpeseRecuperoEdilizio = new List<AttestazioneSpeseRecuperoEdilizio>();
            ListaAttestazioneRedditoEstero = new List<AttestazioneRedditoEstero>();
            ListaAttestazioneCreditiImpostaRu = new List<AttestazioneCreditiImpostaRu>();
            ListaAttestazioneSocioPerditaBase = new List<AttestazioneSocioPerditaBase>();
        }

        public List<AttestazioneSocietaPersone> ListaAttestazioneSocietaPersone { get; set; }
        public List<AttestazioneSpeseRecuperoEdilizio> ListaAttestazioneSpeseRecuperoEdilizio { get; set; }
        public List<AttestazioneRedditoEstero> ListaAttestazioneRedditoEstero { get; set; }
        public List<AttestazioneCreditiImpostaRu> ListaAttestazioneCreditiImpostaRu { get; set; }
        public List<AttestazioneSocioPerditaBase> ListaAttestazioneSocioPerditaBase { get; set; }



    }
}
