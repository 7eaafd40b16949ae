/*
 * Gathers the VAT-usage results for one activity code and year and turns them into a message
 * listing why the VAT periodicity cannot change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	public class AllUtilizziIva : List<UtilizzatoInIvaResponse>
	{
		public AllUtilizziIva(CodAttDitte codAtt, Int32 anno)
		{
			CodAtt = codAtt;
			Anno = anno;
		}

		public Int32 Anno { get; private set; }

		public bool Utilizzato
		{
			get
			{
				if (string.IsNullOrEmpty(CodAtt.CodDitta))
					return false;
				return this.Any(x => x.Utilizzato);
			}
		}

		public CodAttDitte CodAtt { get; private set; }

		public override string ToString()
		{
			string output = "Non è possibile modificare la periodicità iva in quanto : \n\r";
			// Only the first entry of each usage type is listed, one " - " line each; an empty
			// list returns just the header text.
			return this.GroupBy(x => x.TipoUtilizzoIva, (contabilita, responses) => new { contabilita, value = responses.OrderByDescending(x => x.TipoUtilizzoIva).First() }).Select(x => x.value).Aggregate(output, (current, util) => current + Environment.NewLine + " - " + util);
		}
	}
}
