/*
 * Reports whether an accounting feature is in use and which kind, optionally for a year; ToString
 * gives the Italian label that AllUtilizziCont joins into its text.
 */
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	public class UtilizzatoInContabiltaResponse
	{
		public UtilizzatoInContabiltaResponse(bool utilizzato, TipoUtilizzoContabilita tipoUtilizzoContabilita)
		{
			Utilizzato = utilizzato;
			TipoUtilizzoContabilita = tipoUtilizzoContabilita;
		}

		public UtilizzatoInContabiltaResponse(bool utilizzato, TipoUtilizzoContabilita tipoUtilizzoContabilita, Int32 anno)
		{
			Utilizzato = utilizzato;
			TipoUtilizzoContabilita = tipoUtilizzoContabilita;
			Anno = anno;
		}

		/// <summary>
		/// The parameterless and bool-only constructors leave TipoUtilizzoContabilita at the enum's
		/// zero value and Anno at 0.
		/// </summary>
		public UtilizzatoInContabiltaResponse()
		{
		}

		public UtilizzatoInContabiltaResponse(bool utilizzato)
			=> Utilizzato = utilizzato;

		public bool Utilizzato
		{
			get;
			set;
		}

		public TipoUtilizzoContabilita TipoUtilizzoContabilita
		{
			get;
			set;
		}

		public Int32 Anno
		{
			get;
			set;
		}

		public override string ToString()
		{
			switch (TipoUtilizzoContabilita)
			{
				case TipoUtilizzoContabilita.PrimaNota:
					return "Prima nota";

				case TipoUtilizzoContabilita.BeniAmmortizzabili:
					return "Beni ammortizzabili";

				// NonUtilizzato and any value not listed give an empty label, so
				// AllUtilizziCont.ToString still emits a bare line break for them.
				case TipoUtilizzoContabilita.NonUtilizzato:
					return string.Empty;

				case TipoUtilizzoContabilita.FattureId:
					return "Fatture ID";

				case TipoUtilizzoContabilita.Fatture:
					return "Fatture";

				case TipoUtilizzoContabilita.FattureDDT:
					return "Fatture DDT";

				case TipoUtilizzoContabilita.Corrispettivi:
					return "Corrispettivi";

				default:
					return string.Empty;
			}
		}
	}
}
