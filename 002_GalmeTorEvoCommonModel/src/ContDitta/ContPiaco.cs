/*
 * Holds one account record as a serializable object of auto-properties, plus static arrays of
 * PropertyColumnMapping that each pair a property name with an identical column name and a CLR
 * type. Some arrays list nearly every stored property, others only one or a few fields, and a
 * group built with the shorter constructor names only Conto and IdCont. None of the arrays is read
 * by code in this class, so callers choose which one to pass. On top of the stored values the
 * class derives display text from the name and residence fields, and signed amounts whose sign
 * comes from the APCR code.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Values are stored as given, with no validation; only Generalita, GeneralitaACapo,
    /// GeneralitaACapoMaxCaratteri and the five *Segno properties compute anything. Anno and
    /// TableName appear in none of the mapping arrays below, and the two GruppoForfetario
    /// properties appear only in DefaultMappingsV1.
    /// </summary>
    [Serializable]
	public class ContPiaco
	{
        /// <summary>
        /// Holds only the Conto entry, built with the same trailing true argument as the Conto
        /// entry in DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsConto =
		{
			new PropertyColumnMapping("Conto", "Conto", typeof(String), true)
		};
		/// <summary>
		/// Lists every stored property except Anno, TableName and the two GruppoForfetario ones,
		/// each with the same name for property and column. readonly fixes only the array
		/// reference: the array is shared by every caller, and its elements can still be replaced
		/// through it.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings =
		{
			new PropertyColumnMapping("APCR", "APCR", typeof(String), true)
			, new PropertyColumnMapping("BloccaAggDaBase", "BloccaAggDaBase", typeof(Int32), true)
			, new PropertyColumnMapping("C", "C", typeof(Boolean), true)
			, new PropertyColumnMapping("CausaliIva_Pref", "CausaliIva_Pref", typeof(String), true)
			, new PropertyColumnMapping("CEE", "CEE", typeof(String), true)
			, new PropertyColumnMapping("CEEA", "CEEA", typeof(String), true)
			, new PropertyColumnMapping("CEED", "CEED", typeof(String), true)
			, new PropertyColumnMapping("CodAtt", "CodAtt", typeof(String), true)
			, new PropertyColumnMapping("CodFisc", "CodFisc", typeof(String), true)
			, new PropertyColumnMapping("Codifica_A", "Codifica_A", typeof(String), true)
			, new PropertyColumnMapping("Codifica_D", "Codifica_D", typeof(String), true)
			, new PropertyColumnMapping("ContiComuni", "ContiComuni", typeof(String), true)
			, new PropertyColumnMapping("Conto", "Conto", typeof(String), true)
			, new PropertyColumnMapping("ContoIva", "ContoIva", typeof(String), true)
			, new PropertyColumnMapping("ContoPreferenziale", "ContoPreferenziale", typeof(String), true)
			, new PropertyColumnMapping("ContoRif", "ContoRif", typeof(String), true)
			, new PropertyColumnMapping("Denominazione", "Denominazione", typeof(String), true)
			, new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true)
			, new PropertyColumnMapping("DescrizioneRif", "DescrizioneRif", typeof(String), true)
			, new PropertyColumnMapping("DocRiepilogativo", "DocRiepilogativo", typeof(Int32), true)
			, new PropertyColumnMapping("F", "F", typeof(Boolean), true)
			, new PropertyColumnMapping("IdCO", "IdCO", typeof(String), true)
			, new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32), true)
			, new PropertyColumnMapping("IdIv", "IdIv", typeof(String), true)
			, new PropertyColumnMapping("IdPiaco", "IdPiaco", typeof(Int32), true)
			, new PropertyColumnMapping("ImpDetrFisc", "ImpDetrFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("ImpDetrIrap", "ImpDetrIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("Importo", "Importo", typeof(Decimal), true)
			, new PropertyColumnMapping("LimitaDetrBeAmm", "LimitaDetrBeAmm", typeof(Boolean), true)
			, new PropertyColumnMapping("Millometro", "Millometro", typeof(Decimal), true)
			, new PropertyColumnMapping("Nascosto", "Nascosto", typeof(Boolean), true)
			, new PropertyColumnMapping("NoImpDetrFisc", "NoImpDetrFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("NoImpDetrIrap", "NoImpDetrIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("Nome", "Nome", typeof(String), true)
            , new PropertyColumnMapping("NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(Decimal), true)
            , new PropertyColumnMapping("Note", "Note", typeof(String), true)
			, new PropertyColumnMapping("PE", "PE", typeof(String), true)
			, new PropertyColumnMapping("PercFisc", "PercFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("Percipiente", "Percipiente", typeof(Boolean), true)
			, new PropertyColumnMapping("PercIrap", "PercIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("PIVA", "PIVA", typeof(String), true)
			, new PropertyColumnMapping("Prop_Causali_BlackList", "Prop_Causali_BlackList", typeof(Decimal), true)
			, new PropertyColumnMapping("RagSoc", "RagSoc", typeof(String), true)
			, new PropertyColumnMapping("Rateizzabile", "Rateizzabile", typeof(Boolean), true)
			, new PropertyColumnMapping("RedSeContrario", "RedSeContrario", typeof(Boolean), true)
			, new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(Int32), true)
			, new PropertyColumnMapping("Res_CAP", "Res_CAP", typeof(String), true)
			, new PropertyColumnMapping("Res_Citta", "Res_Citta", typeof(String), true)
			, new PropertyColumnMapping("Res_Prov", "Res_Prov", typeof(String), true)
			, new PropertyColumnMapping("Res_Via", "Res_Via", typeof(String), true)
			, new PropertyColumnMapping("RipartAcqImp", "RipartAcqImp", typeof(String), true)
			, new PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(DateTime), true)
			, new PropertyColumnMapping("ValRiapertura", "ValRiapertura", typeof(Double), true)
			, new PropertyColumnMapping("ValRiapertura_Forzato", "ValRiapertura_Forzato", typeof(Int32), true)
            , new PropertyColumnMapping("PubblicaAmministrazione", "PubblicaAmministrazione", typeof(Int32), true)
            , new PropertyColumnMapping("Codice_IPA_PA", "Codice_IPA_PA", typeof(String), true)
            , new PropertyColumnMapping("ImportoRicalcolato", "ImportoRicalcolato", typeof(Decimal), true)
            , new PropertyColumnMapping("Ritenuta", "Ritenuta", typeof(Boolean), true)
            , new PropertyColumnMapping("RitenutaBonifico", "RitenutaBonifico", typeof(Boolean), true)
            , new PropertyColumnMapping("daInsDatiBil_Professionisti", "daInsDatiBil_Professionisti", typeof(Int32), true)
        };

        /// <summary>
        /// A computed property, not a field, so each read builds a fresh array and callers may
        /// change the result without touching DefaultMappings.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappingsV1
        {
            get
            {
                // ToList copies the entries into a new list, which is why the two Add calls below
                // leave the shared DefaultMappings array unchanged.
                var l = DefaultMappings.ToList();

                // The two appended entries go after every DefaultMappings entry, so the result
                // keeps the DefaultMappings order with GruppoForfetarioImpresa and then
                // GruppoForfetarioAutonomo at the end.
                l.Add(new PropertyColumnMapping("GruppoForfetarioImpresa", "GruppoForfetarioImpresa", typeof(String), true));
                l.Add(new PropertyColumnMapping("GruppoForfetarioAutonomo", "GruppoForfetarioAutonomo", typeof(String), true));
                return l.ToArray();
            }
        }

        /// <summary>
        /// Same entries in the same order as DefaultMappings, but it is a separate array, so a
        /// column added to or removed from one of them is not reflected in the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
		{
			new PropertyColumnMapping("APCR", "APCR", typeof(String), true)
			, new PropertyColumnMapping("BloccaAggDaBase", "BloccaAggDaBase", typeof(Int32), true)
			, new PropertyColumnMapping("C", "C", typeof(Boolean), true)
			, new PropertyColumnMapping("CausaliIva_Pref", "CausaliIva_Pref", typeof(String), true)
			, new PropertyColumnMapping("CEE", "CEE", typeof(String), true)
			, new PropertyColumnMapping("CEEA", "CEEA", typeof(String), true)
			, new PropertyColumnMapping("CEED", "CEED", typeof(String), true)
			, new PropertyColumnMapping("CodAtt", "CodAtt", typeof(String), true)
			, new PropertyColumnMapping("CodFisc", "CodFisc", typeof(String), true)
			, new PropertyColumnMapping("Codifica_A", "Codifica_A", typeof(String), true)
			, new PropertyColumnMapping("Codifica_D", "Codifica_D", typeof(String), true)
			, new PropertyColumnMapping("ContiComuni", "ContiComuni", typeof(String), true)
			, new PropertyColumnMapping("Conto", "Conto", typeof(String), true)
			, new PropertyColumnMapping("ContoIva", "ContoIva", typeof(String), true)
			, new PropertyColumnMapping("ContoPreferenziale", "ContoPreferenziale", typeof(String), true)
			, new PropertyColumnMapping("ContoRif", "ContoRif", typeof(String), true)
			, new PropertyColumnMapping("Denominazione", "Denominazione", typeof(String), true)
			, new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true)
			, new PropertyColumnMapping("DescrizioneRif", "DescrizioneRif", typeof(String), true)
			, new PropertyColumnMapping("DocRiepilogativo", "DocRiepilogativo", typeof(Int32), true)
			, new PropertyColumnMapping("F", "F", typeof(Boolean), true)
			, new PropertyColumnMapping("IdCO", "IdCO", typeof(String), true)
			, new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32), true)
			, new PropertyColumnMapping("IdIv", "IdIv", typeof(String), true)
			, new PropertyColumnMapping("IdPiaco", "IdPiaco", typeof(Int32), true)
			, new PropertyColumnMapping("ImpDetrFisc", "ImpDetrFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("ImpDetrIrap", "ImpDetrIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("Importo", "Importo", typeof(Decimal), true)
			, new PropertyColumnMapping("LimitaDetrBeAmm", "LimitaDetrBeAmm", typeof(Boolean), true)
			, new PropertyColumnMapping("Millometro", "Millometro", typeof(Decimal), true)
			, new PropertyColumnMapping("Nascosto", "Nascosto", typeof(Boolean), true)
			, new PropertyColumnMapping("NoImpDetrFisc", "NoImpDetrFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("NoImpDetrIrap", "NoImpDetrIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("Nome", "Nome", typeof(String), true)
            , new PropertyColumnMapping("NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(Decimal), true)
            , new PropertyColumnMapping("Note", "Note", typeof(String), true)
			, new PropertyColumnMapping("PE", "PE", typeof(String), true)
			, new PropertyColumnMapping("PercFisc", "PercFisc", typeof(Decimal), true)
			, new PropertyColumnMapping("Percipiente", "Percipiente", typeof(Boolean), true)
			, new PropertyColumnMapping("PercIrap", "PercIrap", typeof(Decimal), true)
			, new PropertyColumnMapping("PIVA", "PIVA", typeof(String), true)
			, new PropertyColumnMapping("Prop_Causali_BlackList", "Prop_Causali_BlackList", typeof(Decimal), true)
			, new PropertyColumnMapping("RagSoc", "RagSoc", typeof(String), true)
			, new PropertyColumnMapping("Rateizzabile", "Rateizzabile", typeof(Boolean), true)
			, new PropertyColumnMapping("RedSeContrario", "RedSeContrario", typeof(Boolean), true)
			, new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(Int32), true)
			, new PropertyColumnMapping("Res_CAP", "Res_CAP", typeof(String), true)
			, new PropertyColumnMapping("Res_Citta", "Res_Citta", typeof(String), true)
			, new PropertyColumnMapping("Res_Prov", "Res_Prov", typeof(String), true)
			, new PropertyColumnMapping("Res_Via", "Res_Via", typeof(String), true)
			, new PropertyColumnMapping("RipartAcqImp", "RipartAcqImp", typeof(String), true)
			, new PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(DateTime), true)
			, new PropertyColumnMapping("ValRiapertura", "ValRiapertura", typeof(Double), true)
			, new PropertyColumnMapping("ValRiapertura_Forzato", "ValRiapertura_Forzato", typeof(Int32), true)
            , new PropertyColumnMapping("PubblicaAmministrazione", "PubblicaAmministrazione", typeof(Int32), true)
            , new PropertyColumnMapping("Codice_IPA_PA", "Codice_IPA_PA", typeof(String), true)
            , new PropertyColumnMapping("ImportoRicalcolato", "ImportoRicalcolato", typeof(Decimal), true)
            , new PropertyColumnMapping("Ritenuta", "Ritenuta", typeof(Boolean), true)
            , new PropertyColumnMapping("RitenutaBonifico", "RitenutaBonifico", typeof(Boolean), true)
            , new PropertyColumnMapping("daInsDatiBil_Professionisti", "daInsDatiBil_Professionisti", typeof(Int32), true)
		};
		
		/// <summary>
		/// Single-entry list for NonSoggettoASpesometro, typed Decimal to match the property.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSetOnlyNonSoggettoASpesometro =
		{
			new PropertyColumnMapping("NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(Decimal), true)
		};

		/// <summary>
		/// Uses the three-argument constructor, without the trailing true that the set-style arrays
		/// pass. Its content is identical to MappingsWhereContoIdCont below, yet it is a distinct
		/// array instance.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingContoIdCont =
		{
			new PropertyColumnMapping("Conto", "Conto", typeof(String))
      , new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32))  
		};

		/// <summary>
		/// Same Conto and IdCont pair as DeleteMappingContoIdCont, built the same way.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereContoIdCont =
		{
			new PropertyColumnMapping("Conto", "Conto", typeof(String))
      , new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32))  
		};

		/// <summary>
		/// Covers only ContoRif and ValRiapertura. ValRiapertura is typed Double here, matching the
		/// double property, not Decimal.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSetUpdate =
		{
			new PropertyColumnMapping("ContoRif", "ContoRif", typeof(String), true)
      , new PropertyColumnMapping("ValRiapertura", "ValRiapertura", typeof(Double), true)
		};

		/// <summary>
		/// Single entry for the Nascosto flag, typed Boolean to match the property.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSetUpdateNascosto =
		{
			new PropertyColumnMapping("Nascosto", "Nascosto", typeof(Boolean), true)
		};

		/// <summary>
		/// IdCont alone, built with the three-argument constructor like the other key lists.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereIdCont =
		{
			new PropertyColumnMapping("IdCont", "IdCont", typeof(Int32))
		};

		/// <summary>
		/// Conto alone, built with the three-argument constructor like the other key lists.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereConto =
		{
			new PropertyColumnMapping("Conto", "Conto", typeof(String))
		};

		/// <summary>
		/// Unlike the arrays above, this field is not readonly, so the array reference itself can
		/// be reassigned. The lowercase string keyword names the same type as String.
		/// </summary>
		public static PropertyColumnMapping[] SetMappingsCodAtt = 
		{
			new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string),true)
		};
		/// <summary>
		/// Each entry uses the PropertyColumnMapping overload with an extra leading bool, passed
		/// true for every entry. Like SetMappingsCodAtt, the field is not readonly.
		/// </summary>
		public static PropertyColumnMapping[] SetMappingsDatiAnagrafici = 
		{
			new PropertyColumnMapping(true, "CodFisc", "CodFisc", typeof(string), true)
			, new PropertyColumnMapping(true, "PIVA", "PIVA", typeof(string), true)
			, new PropertyColumnMapping(true, "Descrizione", "Descrizione", typeof(string), true)
			, new PropertyColumnMapping(true, "RagSoc", "RagSoc", typeof(string), true)
			, new PropertyColumnMapping(true, "Nome", "Nome", typeof(string), true)
			, new PropertyColumnMapping(true, "Res_Citta", "Res_Citta", typeof(string), true)
			, new PropertyColumnMapping(true, "Res_Via", "Res_Via", typeof(string), true)
			, new PropertyColumnMapping(true, "Res_Prov", "Res_Prov", typeof(string), true)
			, new PropertyColumnMapping(true, "Res_CAP", "Res_CAP", typeof(string), true)
            , new PropertyColumnMapping(true, "Codice_IPA_PA", "Codice_IPA_PA", typeof(string), true)
            , new PropertyColumnMapping(true, "PubblicaAmministrazione", "PubblicaAmministrazione", typeof(int), true)
            , new PropertyColumnMapping(true, "NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(int), true)
        };


		/// <summary>
		/// Anno
		/// </summary>
		public Int32 Anno { get; set; }

		/// <summary>
		/// APCR
		/// </summary>
		public string APCR { get; set; }// nvarchar

		/// <summary>
		/// BloccaAggDaBase
		/// </summary>
		public Int32 BloccaAggDaBase { get; set; }// int

		/// <summary>
		/// C
		/// </summary>
		public Boolean C { get; set; }// bit

		/// <summary>
		/// CausaliIva_Pref
		/// </summary>
		public string CausaliIva_Pref { get; set; }// nvarchar

		/// <summary>
		/// CEE
		/// </summary>
		public string CEE { get; set; }// nvarchar

		/// <summary>
		/// CEEA
		/// </summary>
		public string CEEA { get; set; }// nvarchar

		/// <summary>
		/// CEED
		/// </summary>
		public string CEED { get; set; }// nvarchar

		/// <summary>
		/// CodAtt
		/// </summary>
		public string CodAtt { get; set; }// nvarchar

		/// <summary>
		/// CodFisc
		/// </summary>
		public string CodFisc { get; set; }// nvarchar

		/// <summary>
		/// Codifica_A
		/// </summary>
		public string Codifica_A { get; set; }// nvarchar

		/// <summary>
		/// Codifica_D
		/// </summary>
		public string Codifica_D { get; set; }// nvarchar

		/// <summary>
		/// ContiComuni
		/// </summary>
		public string ContiComuni { get; set; }// nvarchar

		/// <summary>
		/// Conto
		/// </summary>
		public string Conto { get; set; }// nvarchar

		/// <summary>
		/// ContoIva
		/// </summary>
		public string ContoIva { get; set; }// nvarchar

		/// <summary>
		/// ContoPreferenziale
		/// </summary>
		public string ContoPreferenziale { get; set; }// nvarchar

		/// <summary>
		/// ContoRif
		/// </summary>
		public string ContoRif { get; set; }// nvarchar

		/// <summary>
		/// Denominazione
		/// </summary>
		public string Denominazione { get; set; }// nvarchar

		/// <summary>
		/// Descrizione
		/// </summary>
		public string Descrizione { get; set; }// nvarchar

		/// <summary>
		/// DescrizioneRif
		/// </summary>
		public string DescrizioneRif { get; set; }// nvarchar

		/// <summary>
		/// DocRiepilogativo
		/// </summary>
		public Int32 DocRiepilogativo { get; set; }// int

		/// <summary>
		/// F
		/// </summary>
		public Boolean F { get; set; }// bit

		/// <summary>
		/// IdCO
		/// </summary>
		public string IdCO { get; set; }// nvarchar

		/// <summary>
		/// IdCont
		/// </summary>
		public Int32 IdCont { get; set; }// int

		/// <summary>
		/// IdIv
		/// </summary>
		public string IdIv { get; set; }// nvarchar

		/// <summary>
		/// IdPiaco
		/// </summary>
		public Int32 IdPiaco { get; set; }// int

		/// <summary>
		/// ImpDetrFisc
		/// </summary>
		public Decimal ImpDetrFisc { get; set; }// money

		/// <summary>
		/// ImpDetrIrap
		/// </summary>
		public Decimal ImpDetrIrap { get; set; }// money

		/// <summary>
		/// Importo
		/// </summary>
		public Decimal Importo { get; set; }// money

		/// <summary>
		/// LimitaDetrBeAmm
		/// </summary>
		public Boolean LimitaDetrBeAmm { get; set; }// bit

		/// <summary>
		/// Millometro
		/// </summary>
		public Decimal Millometro { get; set; }// money

		/// <summary>
		/// Nascosto
		/// </summary>
		public Boolean Nascosto { get; set; }// bit

		/// <summary>
		/// NoImpDetrFisc
		/// </summary>
		public Decimal NoImpDetrFisc { get; set; }// money

		/// <summary>
		/// NoImpDetrIrap
		/// </summary>
		public Decimal NoImpDetrIrap { get; set; }// money

		/// <summary>
		/// Nome
		/// </summary>
		public string Nome { get; set; }// nvarchar

		/// <summary>
		/// NonSoggettoASpesometro
		/// </summary>
		public Decimal NonSoggettoASpesometro { get; set; }

		/// <summary>
		/// Note
		/// </summary>
		public string Note { get; set; }// nvarchar

		/// <summary>
		/// PE
		/// </summary>
		public string PE { get; set; }// nvarchar

		/// <summary>
		/// PercFisc
		/// </summary>
		public Decimal PercFisc { get; set; }// money

		/// <summary>
		/// Percipiente
		/// </summary>
		public Boolean Percipiente { get; set; }// bit

		/// <summary>
		/// PercIrap
		/// </summary>
		public Decimal PercIrap { get; set; }// money

		/// <summary>
		/// PIVA
		/// </summary>
		public string PIVA { get; set; }// nvarchar

		/// <summary>
		/// Prop_Causali_BlackList
		/// </summary>
		public Decimal Prop_Causali_BlackList { get; set; }// smallmoney

		/// <summary>
		/// RagSoc
		/// </summary>
		public string RagSoc { get; set; }// nvarchar

		/// <summary>
		/// Rateizzabile
		/// </summary>
		public Boolean Rateizzabile { get; set; }// bit

		/// <summary>
		/// RedSeContrario
		/// </summary>
		public Boolean RedSeContrario { get; set; }// bit

		/// <summary>
		/// RegimeCont
		/// </summary>
		public Int32 RegimeCont { get; set; }// int

		/// <summary>
		/// Res_CAP
		/// </summary>
		public string Res_CAP { get; set; }// nvarchar

		/// <summary>
		/// Res_Citta
		/// </summary>
		public string Res_Citta { get; set; }// nvarchar

		/// <summary>
		/// Res_Prov
		/// </summary>
		public string Res_Prov { get; set; }// nvarchar

		/// <summary>
		/// Res_Via
		/// </summary>
		public string Res_Via { get; set; }// nvarchar

		/// <summary>
		/// Generalita
		/// </summary>
		public string Generalita
		{
			// Builds "RagSoc Nome" on one line, then "Via - CAP Citta (Prov)" after it. A null
			// Res_Prov is treated as empty. Example: RagSoc "Rossi", Nome
			// "Mario", Via "Roma 1", CAP "00100", Citta "Roma", Prov "RM" gives "Rossi Mario\nRoma
			// 1 - 00100 Roma (RM)".
			get
			{
				// This initial empty value is overwritten on the next line before it is read.
				string s = string.Empty;

				// string.Format writes a null argument as empty text, so a null RagSoc with Nome
				// "Mario" gives " Mario", which Trim turns into "Mario". When both are null the
				// result is "".
				s = string.Format("{0} {1}", RagSoc, Nome).Trim();
				// The line break is added only when a name exists, so an address-only result does
				// not start with an empty line.
				if (s.Length > 0)
				{
					s += "\n";
				}

				// The parentheses are added only when a province is present, so a missing province
				// leaves no "()" behind.
				string p = Res_Prov ?? string.Empty;
				if (p.Length > 0)
					p = string.Format("({0})", p);

				// Trim removes only leading and trailing whitespace. An empty middle part leaves a
				// double space inside: with CAP null, "Roma 1", "Roma" and "RM" give "Roma 1 -
				// Roma (RM)".
				s = string.Format("{0}{1} - {2} {3} {4}", s, Res_Via, Res_CAP, Res_Citta, p).Trim();

				// With no name and every address field null, the format yields " -   ", which
				// trims to "-" and is cleared here. A name with no address still ends in "\n -",
				// because the line break keeps the dash from being the only text.
				if (s == "-")
					s = string.Empty;

				// Returns "" only for the all-empty case handled just above. Otherwise the name
				// line, when present, comes first and the address line follows.
				return s;
			}
		}

        /// <summary>
        /// Generalita a capo
        /// </summary>
        public string GeneralitaACapo
        {
            // Same layout as Generalita, except the street and the "CAP Citta (Prov)" line are
            // split by a line break instead of " - ". A null Res_Prov is treated as empty.
            get
            {
                string s = string.Empty;

                // Null RagSoc or Nome is written as empty text and the surrounding spaces are
                // trimmed, exactly as in Generalita.
                s = string.Format("{0} {1}", RagSoc, Nome).Trim();
                if (s.Length > 0)
                {
                    s += "\n";
                }

                string p = Res_Prov ?? string.Empty;
                if (p.Length > 0)
                    p = string.Format("({0})", p);

                // With every part empty the format yields "\n  ", and Trim removes the line break
                // as whitespace, so the result is "" without needing the dash check.
                s = string.Format("{0}{1}\n{2} {3} {4}", s, Res_Via, Res_CAP, Res_Citta, p).Trim();

                // Because this layout has no " - ", the check only matches when the single
                // remaining text is a lone "-", for example a Res_Via of "-" with every other
                // field empty.
                if (s == "-")
                    s = string.Empty;

                return s;
            }
        }

        /// <summary>
        /// Generalita a capo
        /// </summary>
        public string GeneralitaACapoMaxCaratteri(int pMaxChar = 60)
        {
            // This initial empty value is overwritten on the next line before it is read.
            string s = string.Empty;

            // Builds the name line in the same way as Generalita, before any length limit is
            // applied.
            s = string.Format("{0} {1}", RagSoc, Nome).Trim();

			// Only the name line is shortened, and the added "..." makes it up to pMaxChar + 3
			// characters long. A 65-character name with the default 60 keeps its first 60
			// characters and ends with "...", 63 in all. A negative pMaxChar makes Substring throw
			// ArgumentOutOfRangeException for any name, even an empty one.
			if (s.Length > pMaxChar)
				s = s.Substring(0, pMaxChar) + "...";

            // The test runs after truncation, but truncation never empties a non-empty name. The
            // only exception is pMaxChar 0, which turns any name into "...".
            if (s.Length > 0)
            {
                s += "\n";
            }

            string p = Res_Prov ?? string.Empty;
            if (p.Length > 0)
                p = string.Format("({0})", p);

            // The address line is not subject to pMaxChar, so its length stays unbounded.
            s = string.Format("{0}{1}\n{2} {3} {4}", s, Res_Via, Res_CAP, Res_Citta, p).Trim();

            // As in GeneralitaACapo, all-empty parts already trim to "", so only a lone "-" is
            // cleared here.
            if (s == "-")
                s = string.Empty;

            return s;
        }

		/// <summary>
		/// RipartAcqImp
		/// </summary>
		public string RipartAcqImp { get; set; }// nvarchar

		/// <summary>
		/// UltimaModifica
		/// </summary>
		public DateTime UltimaModifica { get; set; }// datetime

		/// <summary>
		/// ValRiapertura
		/// </summary>
		public double ValRiapertura { get; set; }// float

		/// <summary>
		/// ValRiapertura_Forzato
		/// </summary>
		public Int32 ValRiapertura_Forzato { get; set; }// int

		/// <summary>
		/// PubblicaAmministrazione
		/// </summary>
		public Int32 PubblicaAmministrazione { get; set; }

		/// <summary>
		/// Codice_IPA_PA
		/// </summary>
		public string Codice_IPA_PA { get; set; }

        /// <summary>
        /// ImpDetrFisc with the sign chosen by APCR through GetImportoSegnoByAPCR. Like the other
        /// *Segno properties, it throws when APCR is null, because that method calls ToUpper on it.
        /// </summary>
        public Decimal ImpDetrFiscSegno
        {
            get
            {
                return GetImportoSegnoByAPCR(this.ImpDetrFisc, APCR);
            }
        }

        /// <summary>
        /// NoImpDetrFisc with the sign chosen by APCR, following the same rules as
        /// ImpDetrFiscSegno.
        /// </summary>
        public Decimal NoImpDetrFiscSegno
        {
            get
            {
                return GetImportoSegnoByAPCR(this.NoImpDetrFisc, APCR);
            }
        }

        /// <summary>
        /// ImpDetrIrap with the sign chosen by APCR, following the same rules as ImpDetrFiscSegno.
        /// </summary>
        public Decimal ImpDetrIrapSegno
        {
            get
            {
                return GetImportoSegnoByAPCR(this.ImpDetrIrap, APCR);
            }
        }

        /// <summary>
        /// NoImpDetrIrap with the sign chosen by APCR, following the same rules as
        /// ImpDetrFiscSegno.
        /// </summary>
        public Decimal NoImpDetrIrapSegno
        {
            get
            {
                return GetImportoSegnoByAPCR(this.NoImpDetrIrap, APCR);
            }
        }

        /// <summary>
        /// Importo with the sign chosen by APCR. It does not use ImportoRicalcolato.
        /// </summary>
        public Decimal ImportoSegno
        {
            get
            {
                return GetImportoSegnoByAPCR(this.Importo, APCR);
            }
        }

        /// <summary>
        /// Static so that the same sign rule can be applied to amounts held outside an instance.
        /// The result is always the input amount, its negation, or zero.
        /// </summary>
        public static decimal GetImportoSegnoByAPCR(decimal importo, string apcr)
        {
            // The code is compared without regard to case. "R" or "P" negates the amount, "A" or
            // "C" keeps it as is, and any other code gives zero: importo 100 with "r" gives -100,
            // with "c" gives 100, and with "X" or "" gives 0. A null apcr throws
            // NullReferenceException before any comparison.
            if (apcr.ToUpper() == "R" || apcr.ToUpper() == "P")
            {
                return (-1) * importo;
            }
            else if (apcr.ToUpper() == "A" || apcr.ToUpper() == "C")
            {
                // Multiplying by +1 returns the amount unchanged; it mirrors the -1 branch above.
                return (+1) * importo;
            }
            else
                return decimal.Zero;
        }

		/// <summary>
		/// Listed in DefaultMappings and MappingsSet as Decimal. No member of this class reads it.
		/// </summary>
		public decimal ImportoRicalcolato { get; set; }

        public bool Ritenuta { get; set; }

        public bool RitenutaBonifico { get; set; }

        public int daInsDatiBil_Professionisti { get; set; }

        /// <summary>
        /// Mapped only by DefaultMappingsV1, so the DefaultMappings and MappingsSet lists leave it
        /// untouched. The same holds for GruppoForfetarioAutonomo below.
        /// </summary>
        public string GruppoForfetarioImpresa { get; set; }

        public string GruppoForfetarioAutonomo { get; set; }

        #region IPersistable

        /// <summary>
        /// Not listed in any mapping array here, so it is set and read only by callers.
        /// </summary>
        public string TableName { get; set; }

		#endregion
	}
}
