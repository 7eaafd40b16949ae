/*
 * Carries the outcome of a compatibility check between regimes: a compatible flag, an optional
 * message, and a second flag that only the InitializeUtilizzato factory raises. All constructors
 * are internal, so code outside this assembly gets instances from the factory or from internal
 * callers.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class RegimeCompatbileResponse
    {
        internal RegimeCompatbileResponse()
        {

        }

        internal RegimeCompatbileResponse(bool isComp)
        {
            this.IsCompatibile = isComp;
        }
        internal RegimeCompatbileResponse(bool isComp, String messaggio)
        {
            this.IsCompatibile = isComp;
            this.Messaggio = messaggio;
        }

        public bool IsCompatibile { get; internal set; }

        public bool UtilizzatoInContENonCompatibile { get; private set; }

        public String Messaggio
        {
            get
            {
                if (IsCompatibile)
                {
                    return _messaggio;
                }
                return _messaggio;
            }
            internal set { _messaggio = value; }
        }

        private string _messaggio;

        /// <summary>
        /// Sets both flags true, while every internal constructor leaves
        /// UtilizzatoInContENonCompatibile false.
        /// </summary>
        public static RegimeCompatbileResponse InitializeUtilizzato(string messaggio)
        {
            return new RegimeCompatbileResponse() { IsCompatibile = true, UtilizzatoInContENonCompatibile = true, Messaggio = messaggio };
        }
    }
}
