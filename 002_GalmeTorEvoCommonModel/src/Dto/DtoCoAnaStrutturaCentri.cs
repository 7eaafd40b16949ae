/*
 * Carries the analytic cost-accounting structure items that are waiting to be saved, as nine
 * separate lists. Each list has its own presence flag, and IsDatiDaAggiornarePresenti combines
 * them into one answer. The constructor initializes nothing, so every list starts null and a null
 * list counts as having nothing to save.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.DatiEvo;
using GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoCoAnaStrutturaCentri
    {
        public DtoCoAnaStrutturaCentri()
        {
        }

        /// <summary>
        /// By De Morgan this is true when any of the first eight lists has at least one item, or
        /// when ListaCoAnaContSch does. Example: only ListaCoAnaRegola holds one rule, so its
        /// negated flag is false, the conjunction is false, and its negation makes the whole result
        /// true.
        /// </summary>
        public bool IsDatiDaAggiornarePresenti => !(!IsCoAnaDimensioniCdPDaSalvarePresenti
                                                    && !IsCoAnaCdPDaSalvarePresenti
                                                    && !IsCoAnaCombinazioneDaSalvarePresenti
                                                    && !IsCoAnaCdCDaSalvarePresenti
                                                    && !IsCoAnaCdCCdPDaSalvarePresenti
                                                    && !IsCoAnaSottocontiAnaliticaDaSalvarePresenti
                                                    && !IsCoAnaRegoleDaSalvarePresenti
                                                    && !IsCoAnaRegoleDettaglioDaSalvarePresenti)
                                                    || IsCoAnaContSchDaSalvarePresenti;
        
        /// <summary>
        /// Each flag treats null and empty alike as absent, which is why the lists can be left
        /// unassigned.
        /// </summary>
        public bool IsCoAnaDimensioniCdPDaSalvarePresenti => ListaCoAnaDimensioniCdP != null && ListaCoAnaDimensioniCdP.Any();
        public bool IsCoAnaCdPDaSalvarePresenti => ListaCoAnaCdP != null && ListaCoAnaCdP.Any();
        public bool IsCoAnaCombinazioneDaSalvarePresenti => ListaCoAnaCombinazioneCdP != null && ListaCoAnaCombinazioneCdP.Any();
        public bool IsCoAnaCdCDaSalvarePresenti => ListaCoAnaCdC != null && ListaCoAnaCdC.Any();
        public bool IsCoAnaCdCCdPDaSalvarePresenti => ListaCoAnaCdCCdP != null && ListaCoAnaCdCCdP.Any();
        public bool IsCoAnaSottocontiAnaliticaDaSalvarePresenti => ListaCoAnaSottocontoAnalitica != null && ListaCoAnaSottocontoAnalitica.Any();
        public bool IsCoAnaRegoleDaSalvarePresenti => ListaCoAnaRegola != null && ListaCoAnaRegola.Any();
        public bool IsCoAnaRegoleDettaglioDaSalvarePresenti => ListaCoAnaRegolaDettaglio != null && ListaCoAnaRegolaDettaglio.Any();
        public bool IsCoAnaContSchDaSalvarePresenti => ListaCoAnaContSch != null && ListaCoAnaContSch.Any();


        public List<ICoAna_DimensioneCdP> ListaCoAnaDimensioniCdP { get; set; }
        public List<ICoAna_CdP> ListaCoAnaCdP { get; set; }
        public List<ICoAna_CombinazioneCdP> ListaCoAnaCombinazioneCdP { get; set; }
        public List<ICoAna_CdC> ListaCoAnaCdC { get; set; }
        public List<ICoAna_CdCCdP> ListaCoAnaCdCCdP { get; set; }
        /// <summary>
        /// This list holds the concrete type, unlike its siblings, which hold interfaces.
        /// </summary>
        public List<CoAna_SottocontoAnalitica> ListaCoAnaSottocontoAnalitica { get; set; }

        public List<ICoAna_Regola> ListaCoAnaRegola { get; set; }
        public List<ICoAna_RegolaDettaglio> ListaCoAnaRegolaDettaglio { get; set; }

        public List<ICoAna_ContSch> ListaCoAnaContSch { get; set; }


        /// <summary>
        /// Not part of IsDatiDaAggiornarePresenti, so setting it alone does not make the DTO report
        /// data to save.
        /// </summary>
        public bool ForzaResetStruttura { get; set; }
    }
}
