/*
 * PeriodicitaIva carries one VAT-periodicity row whose RegimiContabili is a semicolon-separated
 * list of accounting-regime numbers. PeriodicitaIvaExt copies such a row and splits that list
 * once, on first use. RegimeContabileAbilitato then uses the cached list to decide whether an
 * activity's regime fits this periodicity in a given year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Anagrafica;
using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;

namespace GalmeTor.Evo.Common.Model.Tab
{
	[Serializable]
	[DataContract]
	public class PeriodicitaIva
	{
		[DataMember]
		public int Dal { get; set; }
		[DataMember]
		public int Al { get; set; }
		[DataMember]
		public TipologiaPeriodicita TipologiaPeriodicita { get; set; }
		[DataMember]
		public string TipologiaPeriodicitaDesc { get; set; }
		[DataMember]
		public string RegimiContabili { get; set; }

		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
	  {
				new PropertyColumnMapping("Dal", "Dal", typeof(int), true),
				new PropertyColumnMapping("Al", "Al", typeof(int), true),
				new PropertyColumnMapping("TipologiaPeriodicita", "TipologiaPeriodicita", typeof(TipologiaPeriodicita), true),
				new PropertyColumnMapping("TipologiaPeriodicitaDesc", "TipologiaPeriodicitaDesc", typeof(string), true),
				new PropertyColumnMapping("RegimiContabili", "RegimiContabili", typeof(string), true)
		};
	}

	[Serializable]
	[DataContract]
	public class PeriodicitaIvaExt : PeriodicitaIva
	{
		/// <summary>
		/// Cache for the split regime list; it is filled on first read and is not refreshed if
		/// RegimiContabili changes afterwards.
		/// </summary>
		[DataMember]
		private List<string> _regimiContabili;

		public PeriodicitaIvaExt()
		{
		}

		/// <summary>
		/// Copies all five base properties; a property added to PeriodicitaIva must also be copied
		/// here, or it stays at its default.
		/// </summary>
		public PeriodicitaIvaExt(PeriodicitaIva periodicitaIva)
		{
			this.Dal = periodicitaIva.Dal;
			this.Al = periodicitaIva.Al;
			this.TipologiaPeriodicita = periodicitaIva.TipologiaPeriodicita;
			this.TipologiaPeriodicitaDesc = periodicitaIva.TipologiaPeriodicitaDesc;
			this.RegimiContabili = periodicitaIva.RegimiContabili;
		}

		[DataMember]
		private List<string> RegimiContabiliList
		{
			get
			{
				// RegimiContabili must be non-null here because Split is called on it; an empty
				// string gives a list with one empty entry, which no regime number matches.
				if (this._regimiContabili == null)
					this._regimiContabili = ((IEnumerable<string>)this.RegimiContabili.Split(new char[1] { ';' })).ToList<string>();
				return this._regimiContabili;
			}
			set
			{
				this._regimiContabili = value;
			}
		}

		public bool RegimeContabileAbilitato(AnagraficaExt.CodAttDitteExt codAtt, int anno)
		{
			// For 2008 the answer ignores codAtt and depends only on the periodicity type.
			if (anno == 2008)
			{
				TipologiaPeriodicita periodicita = this.TipologiaPeriodicita;
				return periodicita == TipologiaPeriodicita.Trimestrale || periodicita == TipologiaPeriodicita.Semestrale || periodicita == TipologiaPeriodicita.VersamentiTrimestrali;
			}
			if (codAtt.ExMinimi && this.TipologiaPeriodicita == TipologiaPeriodicita.Annuale)
				return true;
			// Compares as text: RegCont 3 with RegimiContabili "1;3;5" yields true, while an entry
			// written " 3" would not match.
			return this.RegimiContabiliList.Contains(codAtt.RegCont.ToString());
		}
	}
}
