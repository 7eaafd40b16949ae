/*
 * Carries Id, Anno, a TipoDocumento, UserName, DataUltimaElaborazione and IsDaAggiornare, with no
 * mapping arrays of its own.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class DocStatoDocumenti
	{
		public long Id { get; set; }
		public int Anno { get; set; }
		public TipoDocumento TipoDoc { get; set; }
		public string UserName { get; set; }

		public DateTime DataUltimaElaborazione { get; set; }
		public bool IsDaAggiornare { get; set; }
	}
}
