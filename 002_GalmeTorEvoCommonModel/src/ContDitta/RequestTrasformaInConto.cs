/*
 * Carries the inputs for the transform-into-account request: year, customer/supplier type and
 * record, parent ContPiaco account, company and activity codes, origin, IdCont, IdPiaco and
 * regime.
 */
using GalmeTor.Evo.Common.Model.DatiEvo;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class RequestTrasformaInConto
    {
        public short Anno
        {
            get;
            set;
        }

        public short TipologiaCliForn
        {
            get;
            set;
        }

        public AnagraficaClienteFornitore AnaCliForn
        {
            get;
            set;
        }

        public ContPiaco ContoPadre
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public short Provenienza
        {
            get;
            set;
        }

        /// <summary>
        /// IdCont and Anno are short here while other requests use int, so values coming from those
        /// need an explicit narrowing cast.
        /// </summary>
        public short IdCont
        {
            get;
            set;
        }
        public short IdPiaco
        {
            get;
            set;
        }

        public string CodAtt
        {
            get;
            set;
        }

        public short RegimeCont
        {
            get;
            set;
        }
    }
}
