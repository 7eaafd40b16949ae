/*
 * Carries one BeAmmE record as a flat set of public settable properties, and declares in
 * DefaultMappings how each property lines up with a database column of the same name and CLR type.
 * The class has no logic of its own beyond ToString, which prints a short summary built from five
 * fields. Code that uses it sets the properties and reads them back. The only state shared across
 * instances is the static readonly DefaultMappings array, which every user of the class sees as
 * the same array object.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	/// <summary>
	/// No constructor is declared, so a new instance starts with language defaults: 0 for numbers,
	/// false for bools, null for strings and DateTime.MinValue for dates. No setter validates or
	/// converts, so any value assigned, including a negative amount or a null string, is kept as
	/// given.
	/// </summary>
	public class BeAmmE
    {
        /// <summary>
        /// Declared double, matching the typeof(double) in its DefaultMappings entry; like every
        /// double here it defaults to 0 until set.
        /// </summary>
        public double AmmDedotto { get; set; }
        /// <summary>
        /// Anno is an int while the three year fields below are short (range -32768 to 32767); each
        /// DefaultMappings entry repeats the property's type, so changing a property type means
        /// changing its entry too.
        /// </summary>
        public int Anno { get; set; }
        public short AnnoCessione { get; set; }
        public short AnnoDocum { get; set; }
        public short AnnoEntrInFunz { get; set; }
        /// <summary>
        /// String properties start as null, not empty, and nothing here replaces null, so readers
        /// of CausaCess and the other strings must handle null.
        /// </summary>
        public string CausaCess { get; set; }
        public string CespiteDesc { get; set; }
        public string Classe { get; set; }
        public string Cliente { get; set; }
        public string CodAtt { get; set; }
        public string CodClasse { get; set; }
        public string CodCliente { get; set; }
        public string CodFornitore { get; set; }
        public string CodSottospecie { get; set; }
        public string ContoCostoBene { get; set; }
        public double CostoAmmortizzabile { get; set; }
        public double CostoAmmortizzabileCiv { get; set; }
        public double CostoNonDeducibile { get; set; }
        /// <summary>
        /// The dates are non-nullable DateTime, so an unset date holds DateTime.MinValue rather
        /// than null; ToString prints DataCessione and DataEntrInFunz as they are, MinValue
        /// included.
        /// </summary>
        public DateTime DataCessione { get; set; }
        public DateTime DataDocum { get; set; }
        public DateTime DataEntrInFunz { get; set; }
        public DateTime DataIncDecr { get; set; }
        public double DecrementoCivile { get; set; }
        public double DecrementoFiscale { get; set; }
        public string DescrAgg { get; set; }
        public string Descrizione { get; set; }
        public string EscludiDaStuParam { get; set; }
        public double FdoAmmAccelerato { get; set; }
        public double FdoAmmAnticipato { get; set; }
        public double FdoAmmDeducibile { get; set; }
        public double FondoCiv { get; set; }
        public double FondoFisc { get; set; }
        public string Fornitore { get; set; }
        public int Giorni { get; set; }
        public string GruppoBene { get; set; }
        /// <summary>
        /// Id and the IdCont, IdGruppo, IdIncDecr, IDPadre and IdPertinenza fields below are int
        /// and default to 0, so an identifier that was never set can't be told apart from one set
        /// to 0.
        /// </summary>
        public int Id { get; set; }
        public int IdCont { get; set; }
        public int IdGruppo { get; set; }
        public int IdIncDecr { get; set; }
        /// <summary>
        /// Spelled IDPadre with a capital D, unlike its neighbours; its DefaultMappings entry uses
        /// the same spelling for both names, and since entries are plain strings a rename must be
        /// repeated there by hand.
        /// </summary>
        public int IDPadre { get; set; }
        public int IdPertinenza { get; set; }
        /// <summary>
        /// IdSpecie is a string, not an int like the other Id fields, and its mapping entry
        /// declares typeof(string) to match.
        /// </summary>
        public string IdSpecie { get; set; }
        public string ImmaterialeDesc { get; set; }
        /// <summary>
        /// Importata, and further down Leasing and Nota_Credito, are bool and default to false.
        /// </summary>
        public bool Importata { get; set; }
        public double ImpTotaleDaPNota { get; set; }
        public double ImpTotCiv { get; set; }
        public double ImpTotFisc { get; set; }
        public bool Leasing { get; set; }
        public string Link_Immagine { get; set; }
        public double MinusPlus { get; set; }

        /// <summary>
        /// Names with underscores such as N_Fatt_Acq, N_U and Link_Immagine are copied literally
        /// into both names of their mapping entries.
        /// </summary>
        public string N_Fatt_Acq { get; set; }
        public string N_Fatt_Vend { get; set; }
        public int N_U { get; set; }
        public bool Nota_Credito { get; set; }
        public string NumeroIva { get; set; }
        public int NumOrd { get; set; }
        /// <summary>
        /// NuovoProgressivo, OldProgressivoImp and the Progressivo fields below are separate ints;
        /// nothing here links or updates one from another.
        /// </summary>
        public int NuovoProgressivo { get; set; }
        public int OldProgressivoImp { get; set; }
        public string PadreDesc { get; set; }
        /// <summary>
        /// The Perc fields are doubles with no range check, so the class holds whatever scale is
        /// assigned; nothing here converts between scales.
        /// </summary>
        public double Perc1AnnoScelta { get; set; }
        public double PercAccelerataScelta { get; set; }
        public double PercAmm { get; set; }
        public double PercAmmCiv { get; set; }
        public double PercAnticipataScelta { get; set; }
        /// <summary>
        /// Progr1 and Progr1Vendita are double, while Progr1_2 and Progr1_2_Vendita are int and
        /// Progr1Vendita_Conto is a string; the mapping entries keep each of these types.
        /// </summary>
        public double Progr1 { get; set; }
        public int Progr1_2 { get; set; }
        public int Progr1_2_Vendita { get; set; }
        public double Progr1Vendita { get; set; }
        public string Progr1Vendita_Conto { get; set; }
        public int Progressivo { get; set; }
        public int ProgressivoOLD { get; set; }
        public int ProgrIncrem { get; set; }
        public string PrtIva2 { get; set; }
        public double QuotaAmmDeducibile { get; set; }
        public string Risultato { get; set; }
        public int SottoGruppo { get; set; }
        public string SottospecieDesc { get; set; }
        public double SvalutazioneCivile { get; set; }
        public double SvalutazioneFiscale { get; set; }
        public string Tipo { get; set; }
        public int TitoloPossesso { get; set; }
        /// <summary>
        /// TotValBeneCiv and TotValBeneFisc are stored values, not computed from the other fields,
        /// so they change only when assigned.
        /// </summary>
        public double TotValBeneCiv { get; set; }
        public double TotValBeneFisc { get; set; }
        public int Ubicazione { get; set; }
        public double UsoPromiscuo { get; set; }
        /// <summary>
        /// UtilizzoDesc is declared int, and its mapping entry also uses typeof(int).
        /// </summary>
        public int UtilizzoDesc { get; set; }
        public double ValoreBeneCiv { get; set; }
        public double ValoreBeneFisc { get; set; }
        /// <summary>
        /// ValoreCessione, ValoreCessioneCiv and ValoreCessioneFisc are three independent doubles;
        /// nothing here keeps them consistent, so each must be set on its own.
        /// </summary>
        public double ValoreCessione { get; set; }
        public double ValoreCessioneCiv { get; set; }
        public double ValoreCessioneFisc { get; set; }
        public double ValoreFiscale { get; set; }
        public double VenditaNonDedotta { get; set; }

        /// <summary>
        /// The last four properties sit after a blank line, and DefaultMappings also lists them
        /// last, in the same order.
        /// </summary>
        public short OrdineAccettato { get; set; }
        public DateTime DataConsegna { get; set; }
        /// <summary>
        /// OrdineAccettato is short and SoggettoIperAmmTo is int, while DataConsegna and
        /// DataInizioIper are DateTime defaulting to DateTime.MinValue; each mapping entry declares
        /// the same type.
        /// </summary>
        public int SoggettoIperAmmTo { get; set; }
        public DateTime DataInizioIper { get; set; }


        /// <summary>
        /// Builds a one-line summary from five properties only, so two records differing in any
        /// other field print the same text. Interpolation formats the two dates with the current
        /// culture, so the output differs between machines with different culture settings.
        /// </summary>
        public override string ToString()
        {
            // For example, Anno 10, NumOrd 5 and IdCont 12 with both dates unset give "Anno: 10
            // NumOrd: 5 IdCont: 12 DataEntrInFunz: " followed by DateTime.MinValue in the current
            // culture's format, then the same for DataCessione.
            return $"Anno: {Anno} NumOrd: {NumOrd} IdCont: {IdCont} DataEntrInFunz: {DataEntrInFunz} DataCessione: {DataCessione}";
        }

        /// <summary>
        /// Holds one entry per property, in declaration order. Each entry gives the property name,
        /// a column name identical to it, the property's CLR type and a trailing true. The array is
        /// static readonly, so the reference can't be reassigned but its elements can, and any such
        /// change affects every user of the class. Because names are plain strings, adding,
        /// renaming or retyping a property needs a matching edit here.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {

            new PropertyColumnMapping(cModelName: "AmmDedotto",  cDataBaseName: "AmmDedotto", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Anno",  cDataBaseName: "Anno", typeof(int), true),
            new PropertyColumnMapping(cModelName: "AnnoCessione",  cDataBaseName: "AnnoCessione", typeof(short), true),
            new PropertyColumnMapping(cModelName: "AnnoDocum",  cDataBaseName: "AnnoDocum", typeof(short), true),
            new PropertyColumnMapping(cModelName: "AnnoEntrInFunz",  cDataBaseName: "AnnoEntrInFunz", typeof(short), true),
            new PropertyColumnMapping(cModelName: "CausaCess",  cDataBaseName: "CausaCess", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CespiteDesc",  cDataBaseName: "CespiteDesc", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Classe",  cDataBaseName: "Classe", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Cliente",  cDataBaseName: "Cliente", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CodAtt",  cDataBaseName: "CodAtt", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CodClasse",  cDataBaseName: "CodClasse", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CodCliente",  cDataBaseName: "CodCliente", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CodFornitore",  cDataBaseName: "CodFornitore", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CodSottospecie",  cDataBaseName: "CodSottospecie", typeof(string), true),
            new PropertyColumnMapping(cModelName: "ContoCostoBene",  cDataBaseName: "ContoCostoBene", typeof(string), true),
            new PropertyColumnMapping(cModelName: "CostoAmmortizzabile",  cDataBaseName: "CostoAmmortizzabile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "CostoAmmortizzabileCiv",  cDataBaseName: "CostoAmmortizzabileCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "CostoNonDeducibile",  cDataBaseName: "CostoNonDeducibile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "DataCessione",  cDataBaseName: "DataCessione", typeof(DateTime), true),
            new PropertyColumnMapping(cModelName: "DataDocum",  cDataBaseName: "DataDocum", typeof(DateTime), true),
            new PropertyColumnMapping(cModelName: "DataEntrInFunz",  cDataBaseName: "DataEntrInFunz", typeof(DateTime), true),
            new PropertyColumnMapping(cModelName: "DataIncDecr",  cDataBaseName: "DataIncDecr", typeof(DateTime), true),
            new PropertyColumnMapping(cModelName: "DecrementoCivile",  cDataBaseName: "DecrementoCivile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "DecrementoFiscale",  cDataBaseName: "DecrementoFiscale", typeof(double), true),
            new PropertyColumnMapping(cModelName: "DescrAgg",  cDataBaseName: "DescrAgg", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Descrizione",  cDataBaseName: "Descrizione", typeof(string), true),
            new PropertyColumnMapping(cModelName: "EscludiDaStuParam",  cDataBaseName: "EscludiDaStuParam", typeof(string), true),
            new PropertyColumnMapping(cModelName: "FdoAmmAccelerato",  cDataBaseName: "FdoAmmAccelerato", typeof(double), true),
            new PropertyColumnMapping(cModelName: "FdoAmmAnticipato",  cDataBaseName: "FdoAmmAnticipato", typeof(double), true),
            new PropertyColumnMapping(cModelName: "FdoAmmDeducibile",  cDataBaseName: "FdoAmmDeducibile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "FondoCiv",  cDataBaseName: "FondoCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "FondoFisc",  cDataBaseName: "FondoFisc", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Fornitore",  cDataBaseName: "Fornitore", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Giorni",  cDataBaseName: "Giorni", typeof(int), true),
            new PropertyColumnMapping(cModelName: "GruppoBene",  cDataBaseName: "GruppoBene", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IdCont",  cDataBaseName: "IdCont", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IdGruppo",  cDataBaseName: "IdGruppo", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IdIncDecr",  cDataBaseName: "IdIncDecr", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IDPadre",  cDataBaseName: "IDPadre", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IdPertinenza",  cDataBaseName: "IdPertinenza", typeof(int), true),
            new PropertyColumnMapping(cModelName: "IdSpecie",  cDataBaseName: "IdSpecie", typeof(string), true),
            new PropertyColumnMapping(cModelName: "ImmaterialeDesc",  cDataBaseName: "ImmaterialeDesc", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Importata",  cDataBaseName: "Importata", typeof(bool), true),
            new PropertyColumnMapping(cModelName: "ImpTotaleDaPNota",  cDataBaseName: "ImpTotaleDaPNota", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ImpTotCiv",  cDataBaseName: "ImpTotCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ImpTotFisc",  cDataBaseName: "ImpTotFisc", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Leasing",  cDataBaseName: "Leasing", typeof(bool), true),
            new PropertyColumnMapping(cModelName: "Link_Immagine",  cDataBaseName: "Link_Immagine", typeof(string), true),
            new PropertyColumnMapping(cModelName: "MinusPlus",  cDataBaseName: "MinusPlus", typeof(double), true),
            new PropertyColumnMapping(cModelName: "N_Fatt_Acq",  cDataBaseName: "N_Fatt_Acq", typeof(string), true),
            new PropertyColumnMapping(cModelName: "N_Fatt_Vend",  cDataBaseName: "N_Fatt_Vend", typeof(string), true),
            new PropertyColumnMapping(cModelName: "N_U",  cDataBaseName: "N_U", typeof(int), true),
            new PropertyColumnMapping(cModelName: "Nota_Credito",  cDataBaseName: "Nota_Credito", typeof(bool), true),
            new PropertyColumnMapping(cModelName: "NumeroIva",  cDataBaseName: "NumeroIva", typeof(string), true),
            new PropertyColumnMapping(cModelName: "NumOrd",  cDataBaseName: "NumOrd", typeof(int), true),
            new PropertyColumnMapping(cModelName: "NuovoProgressivo",  cDataBaseName: "NuovoProgressivo", typeof(int), true),
            new PropertyColumnMapping(cModelName: "OldProgressivoImp",  cDataBaseName: "OldProgressivoImp", typeof(int), true),
            new PropertyColumnMapping(cModelName: "PadreDesc",  cDataBaseName: "PadreDesc", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Perc1AnnoScelta",  cDataBaseName: "Perc1AnnoScelta", typeof(double), true),
            new PropertyColumnMapping(cModelName: "PercAccelerataScelta",  cDataBaseName: "PercAccelerataScelta", typeof(double), true),
            new PropertyColumnMapping(cModelName: "PercAmm",  cDataBaseName: "PercAmm", typeof(double), true),
            new PropertyColumnMapping(cModelName: "PercAmmCiv",  cDataBaseName: "PercAmmCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "PercAnticipataScelta",  cDataBaseName: "PercAnticipataScelta", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Progr1",  cDataBaseName: "Progr1", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Progr1_2",  cDataBaseName: "Progr1_2", typeof(int), true),
            new PropertyColumnMapping(cModelName: "Progr1_2_Vendita",  cDataBaseName: "Progr1_2_Vendita", typeof(int), true),
            new PropertyColumnMapping(cModelName: "Progr1Vendita",  cDataBaseName: "Progr1Vendita", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Progr1Vendita_Conto",  cDataBaseName: "Progr1Vendita_Conto", typeof(string), true),
            new PropertyColumnMapping(cModelName: "Progressivo",  cDataBaseName: "Progressivo", typeof(int), true),
            new PropertyColumnMapping(cModelName: "ProgressivoOLD",  cDataBaseName: "ProgressivoOLD", typeof(int), true),
            new PropertyColumnMapping(cModelName: "ProgrIncrem",  cDataBaseName: "ProgrIncrem", typeof(int), true),
            new PropertyColumnMapping(cModelName: "PrtIva2",  cDataBaseName: "PrtIva2", typeof(string), true),
            new PropertyColumnMapping(cModelName: "QuotaAmmDeducibile",  cDataBaseName: "QuotaAmmDeducibile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Risultato",  cDataBaseName: "Risultato", typeof(string), true),
            new PropertyColumnMapping(cModelName: "SottoGruppo",  cDataBaseName: "SottoGruppo", typeof(int), true),
            new PropertyColumnMapping(cModelName: "SottospecieDesc",  cDataBaseName: "SottospecieDesc", typeof(string), true),
            new PropertyColumnMapping(cModelName: "SvalutazioneCivile",  cDataBaseName: "SvalutazioneCivile", typeof(double), true),
            new PropertyColumnMapping(cModelName: "SvalutazioneFiscale",  cDataBaseName: "SvalutazioneFiscale", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Tipo",  cDataBaseName: "Tipo", typeof(string), true),
            new PropertyColumnMapping(cModelName: "TitoloPossesso",  cDataBaseName: "TitoloPossesso", typeof(int), true),
            new PropertyColumnMapping(cModelName: "TotValBeneCiv",  cDataBaseName: "TotValBeneCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "TotValBeneFisc",  cDataBaseName: "TotValBeneFisc", typeof(double), true),
            new PropertyColumnMapping(cModelName: "Ubicazione",  cDataBaseName: "Ubicazione", typeof(int), true),
            new PropertyColumnMapping(cModelName: "UsoPromiscuo",  cDataBaseName: "UsoPromiscuo", typeof(double), true),
            new PropertyColumnMapping(cModelName: "UtilizzoDesc",  cDataBaseName: "UtilizzoDesc", typeof(int), true),
            new PropertyColumnMapping(cModelName: "ValoreBeneCiv",  cDataBaseName: "ValoreBeneCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ValoreBeneFisc",  cDataBaseName: "ValoreBeneFisc", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ValoreCessione",  cDataBaseName: "ValoreCessione", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ValoreCessioneCiv",  cDataBaseName: "ValoreCessioneCiv", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ValoreCessioneFisc",  cDataBaseName: "ValoreCessioneFisc", typeof(double), true),
            new PropertyColumnMapping(cModelName: "ValoreFiscale",  cDataBaseName: "ValoreFiscale", typeof(double), true),
            new PropertyColumnMapping(cModelName: "VenditaNonDedotta",  cDataBaseName: "VenditaNonDedotta", typeof(double), true),
            new PropertyColumnMapping(cModelName: "OrdineAccettato",  cDataBaseName: "OrdineAccettato", typeof(short), true),
            new PropertyColumnMapping(cModelName: "DataConsegna",  cDataBaseName: "DataConsegna", typeof(DateTime), true),
            new PropertyColumnMapping(cModelName: "SoggettoIperAmmTo",  cDataBaseName: "SoggettoIperAmmTo", typeof(int), true),
            new PropertyColumnMapping(cModelName: "DataInizioIper",  cDataBaseName: "DataInizioIper", typeof(DateTime), true),
            };
    }
}
