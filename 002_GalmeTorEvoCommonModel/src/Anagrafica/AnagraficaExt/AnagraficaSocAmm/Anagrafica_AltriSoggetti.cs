using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    /// <summary>
    /// Flat record of one other subject of a company (partner, director, auditor or family
    /// collaborator): ListAltri_SoggettiStrategy splits a list of these by role and the role
    /// classes convert back to it with GetAnagrafica_AltriSoggetti.
    /// </summary>
    [Serializable]
    public class Anagrafica_AltriSoggetti
    {
        public int Id { get; set; }
        public int Sub { get; set; }
        public string CodFisc { get; set; }
        public TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm { get; set; }
        public TipologiaCollaboratoreFamiliare TipologiaCollaboratoreFamiliare { get; set; }
        public int OccPrev { get; set; }
        public DateTime DataCarica { get; set; }
        public DateTime InizioCarica { get; set; }
        public DateTime FineCarica { get; set; }
        public double PercPartecipazione { get; set; }
        public double ValoreQuota { get; set; }
        public double ValoreNominale { get; set; }
        public double CapitaleSociale { get; set; }
        public int NumeroAzioni { get; set; }
        public string Qualifica { get; set; }
        public string Soggetto { get; set; }
        public int Presidente { get; set; }
    }
}
