/*
 * A list built by wrapping each source row in a Percentuali_CompensazioniExt, keeping the source
 * order; a null source throws.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Tab.TabExt
{
    public class ListPercentualiCompensazioniExt : List<Percentuali_CompensazioniExt>
    {
        public ListPercentualiCompensazioniExt(List<Percentuali_Compensazioni> listPercentuali)
            : base(listPercentuali.Select(p => new Percentuali_CompensazioniExt(p)).ToList())
        {
            
        }
    }
}
