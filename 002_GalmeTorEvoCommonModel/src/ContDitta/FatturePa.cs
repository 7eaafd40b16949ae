/*
 * Extends FattureConservazionePa with two string properties and a DefaultMappings that returns the
 * base class's entries plus one for PaUlterioreDesc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [Serializable()]
    public class FatturePa : FattureConservazionePa
    {
public string PaUlterioreDesc { get; set; }
public string TipoFatturaPa { get; set; }

		/// <summary>
		/// Builds a fresh array on every get, and TipoFatturaPa gets no entry.
		/// </summary>
		public static new PropertyColumnMapping[] DefaultMappings {   get {      List<PropertyColumnMapping> p = new List<PropertyColumnMapping>(FattureConservazionePa.DefaultMappings);      p.Add(new PropertyColumnMapping("PaUlterioreDesc","PaUlterioreDesc",typeof(string),true));      return p.ToArray();           } }
	}
}
