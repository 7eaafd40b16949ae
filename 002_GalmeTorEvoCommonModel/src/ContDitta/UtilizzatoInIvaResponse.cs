/*
 * Reports whether a VAT feature is in use and which kind; ToString returns a lowercase clause that
 * completes the header sentence built by AllUtilizziIva.ToString.
 */
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	public class UtilizzatoInIvaResponse
	{

		public UtilizzatoInIvaResponse(bool utilizzato, TipoUtilizzoIva tipoUtilizzoContabilita)
		{
			Utilizzato = utilizzato;
			TipoUtilizzoIva = tipoUtilizzoContabilita;
		}

		public UtilizzatoInIvaResponse(bool utilizzato, TipoUtilizzoIva tipoUtilizzoContabilita, Int32 anno)
		{
			Utilizzato = utilizzato;
			TipoUtilizzoIva = tipoUtilizzoContabilita;
			Anno = anno;
		}

		public UtilizzatoInIvaResponse(bool utilizzato, TipoUtilizzoIva tipoUtilizzoContabilita, Int32 anno, Int32 tipoCont)
		{
			Utilizzato = utilizzato;
			TipoUtilizzoIva = tipoUtilizzoContabilita;
			Anno = anno;
			TipoCont = tipoCont;
		}

		public UtilizzatoInIvaResponse()
		{
		}

		public UtilizzatoInIvaResponse(bool utilizzato) => Utilizzato = utilizzato;

		public bool Utilizzato
		{
			get;
			set;
		}

		public TipoUtilizzoIva TipoUtilizzoIva
		{
			get;
			set;
		}

		public Int32 Anno
		{
			get;
			set;
		}

		/// <summary>
		/// Settable only through the four-argument constructor; every other constructor leaves it
		/// at 0.
		/// </summary>
		public Int32 TipoCont
		{
			get;
			private set;
		}

		public override string ToString()
		{
			switch (TipoUtilizzoIva)
			{
				case TipoUtilizzoIva.LiquidazioneIva:
					return "sono state salvate le liquidazioni Iva";

				case TipoUtilizzoIva.RegistriIvaStampati:
					return "sono stati stampati i registri Iva";

				// Ignoto and unlisted values give an empty clause, yet AllUtilizziIva still adds a
				// " - " line for them.
				case TipoUtilizzoIva.Ignoto:
					return string.Empty;

				default:
					return string.Empty;
			}
		}
	}
}
