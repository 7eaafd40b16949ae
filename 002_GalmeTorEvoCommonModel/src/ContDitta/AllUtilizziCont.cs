/*
 * Gathers the accounting-usage results for one activity code and year; ToString joins one label
 * per usage type, each led by a line break.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	public class AllUtilizziCont : List<UtilizzatoInContabiltaResponse>
	{
		public AllUtilizziCont(CodAttDitte codAtt, Int32 anno)
		{
			CodAtt = codAtt;
			Anno = anno;
		}

		public Int32 Anno { get; private set; }

		public bool Utilizzato
		{
			get
			{
				// With no company code the answer is false whatever the entries say.
				if (string.IsNullOrEmpty(CodAtt.CodDitta))
					return false;
				return this.Any(x => x.Utilizzato);
			}
		}

		public CodAttDitte CodAtt { get; private set; }

		public override string ToString()
		{
			// An empty list yields null, as the null seed is never replaced.
			return this.GroupBy(x => x.TipoUtilizzoContabilita, (contabilita, responses) => new { contabilita, value = responses.OrderByDescending(x => x.TipoUtilizzoContabilita).First() }).Select(x => x.value).Aggregate<UtilizzatoInContabiltaResponse, string>(null, (current, util) => current + Environment.NewLine + util);
		}
	}
}
