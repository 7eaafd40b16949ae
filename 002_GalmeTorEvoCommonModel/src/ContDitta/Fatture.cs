/*
 * Holds one invoice row as a plain bag of auto-properties and pairs it with the static
 * DefaultMappings array, which links each listed property to a column of the same name and states
 * its CLR type. Data moves in and out only through the properties; the class runs no queries,
 * checks no ranges and ties no field to another. Three members have no entry in DefaultMappings:
 * DataModifica, isNuovoCalcoloSconto and NumerazioneFatturazioneEvo. The last is the only member
 * with logic: on its first read it is built from NumDefin and then cached.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// There is no constructor, so a new instance starts with null strings, zero numbers, false
    /// flags and DateTime.MinValue dates until each property is assigned.
    /// </summary>
    public class Fatture
    {
        /// <summary>
        /// Like every mapped member, this name is repeated word for word as both strings of its
        /// DefaultMappings entry, so renaming the property means editing that entry too.
        /// </summary>
        public string Agente { get; set; }
        /// <summary>
        /// Typed double both here and in its mapping, so a whole number such as 2 is held as 2.0; a
        /// change of type must be made in both places.
        /// </summary>
        public double AnnoEnasarco { get; set; }
        /// <summary>
        /// CausaleAliq and CausaleImpo are separate doubles with their own columns; nothing here
        /// computes one from the other.
        /// </summary>
        public double CausaleAliq { get; set; }
        public double CausaleImpo { get; set; }
        public string CausalePrest { get; set; }
        public string CodAtt { get; set; }
        /// <summary>
        /// Held as free text; no format or length is checked when it is set.
        /// </summary>
        public string CodiceContoIV { get; set; }
        public string CodUtente { get; set; }
        /// <summary>
        /// The underscore is part of the exact name that the mapping entry repeats, so keep it when
        /// editing either side.
        /// </summary>
        public bool CondomioConQta_Prezzo { get; set; }
        /// <summary>
        /// As with CondomioConQta_Prezzo, the underscore and the digits belong to the name matched
        /// in DefaultMappings.
        /// </summary>
        public string Conto_X15 { get; set; }
        public string ContoCassaPrev { get; set; }
        public string ContoEnasarco { get; set; }
        public string ContoGestSep { get; set; }
        public string ContoRitenutaAcconto { get; set; }
        public string ContoRitenutaENPAM { get; set; }
        /// <summary>
        /// Contr_cassa, Contr_cassa_2 and Contr_cassa_3 are three independent doubles, each with
        /// its own column of the same name; no total across them is kept here.
        /// </summary>
        public double Contr_cassa { get; set; }
        public double Contr_cassa_2 { get; set; }
        public double Contr_cassa_3 { get; set; }
        public double Contr_GestSep { get; set; }
        /// <summary>
        /// DateTime is a non-nullable struct, so this and the other DateTime members cannot hold an
        /// absent date; an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime DataDoc { get; set; }
        public DateTime DataEsportazione { get; set; }
        public DateTime DataInvio { get; set; }
        /// <summary>
        /// Unlike its DateTime neighbours this is a string, and it has no DefaultMappings entry, so
        /// that array gives it no column pair.
        /// </summary>
        public string DataModifica { get; set; }
        public DateTime DataPagamento { get; set; }
        public DateTime DatDataConsegna { get; set; }
        public DateTime DatDataIniTrasp { get; set; }
        public string DesAgente { get; set; }
        public string DesAspetto { get; set; }
        public string DesCausaleTrasp { get; set; }
        public string DescCausale_N8 { get; set; }
        /// <summary>
        /// The six desImballaggi members keep a lower-case first letter, which the mapping strings
        /// repeat exactly; they line up by letter A to F with the numImballaggiCons and
        /// numImballaggiResi shorts.
        /// </summary>
        public string desImballaggiA { get; set; }
        public string desImballaggiB { get; set; }
        public string desImballaggiC { get; set; }
        public string desImballaggiD { get; set; }
        public string desImballaggiE { get; set; }
        public string desImballaggiF { get; set; }
        public string DesNomePropAutomezzo { get; set; }
        public string DesNote { get; set; }
        public string DesPorto { get; set; }
        public string DesTargaAutomezzo { get; set; }
        public string DesTrasportatore { get; set; }
        /// <summary>
        /// A plain bool mapped as typeof(bool); the class does not set it when DataEsportazione
        /// changes, so the two can disagree.
        /// </summary>
        public bool Esportata { get; set; }
        /// <summary>
        /// Mapped like any other column; nothing in this class marks it as a key or rejects 0, the
        /// value every new instance starts with.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// A string, while IdCont and IdSoggettoEsternoTrasporto are ints; callers comparing
        /// identifiers must respect that difference.
        /// </summary>
        public string IdCausale { get; set; }
        public int IdCont { get; set; }
        public int IdSoggettoEsternoTrasporto { get; set; }
        /// <summary>
        /// No rule here ties ImportoPagato to Importo; for example a paid amount of 150 against an
        /// Importo of 100 is stored as given.
        /// </summary>
        public double Importo { get; set; }
        public double ImportoPagato { get; set; }
        /// <summary>
        /// An int, not a double, both here and in its mapping, so any fractional amount assigned
        /// elsewhere must already be converted.
        /// </summary>
        public int ImpostaBollo { get; set; }
        /// <summary>
        /// Kept as a bool with no link to DataInvio; setting one does not change the other.
        /// </summary>
        public bool Inviata { get; set; }
        /// <summary>
        /// An int used for a yes/no-style name, and not listed in DefaultMappings, so the mapping
        /// array never pairs it with a column.
        /// </summary>
        public int isNuovoCalcoloSconto { get; set; }
        /// <summary>
        /// Declared short and mapped as typeof(short), so it can hold any value from -32768 to
        /// 32767, not only 0 and 1.
        /// </summary>
        public short isSpedita { get; set; }
        public string LuogoDestinazione { get; set; }
        public bool ModificataPNota { get; set; }
        public string ModPagamento { get; set; }
        /// <summary>
        /// NumColli is an int with no lower bound; a negative count is accepted.
        /// </summary>
        public int NumColli { get; set; }
        public int NumFattProforma { get; set; }
        /// <summary>
        /// NumDefin is the source for NumerazioneFatturazioneEvo, which reads it only once, on the
        /// first get after the cache is empty.
        /// </summary>
        public int NumDefin { get; set; }

        /// <summary>
        /// Backing cache for NumerazioneFatturazioneEvo; null means not yet built, so assigning
        /// null makes the next read rebuild it from NumDefin.
        /// </summary>
        private string _numerazioneFatturazioneEvo;
        /// <summary>
        /// Returns the cached text or, on first read, NumDefin as text, with 0 turned into an empty
        /// string: NumDefin 0 gives "", NumDefin 42 gives "42". It is not listed in
        /// DefaultMappings.
        /// </summary>
        public string NumerazioneFatturazioneEvo
        {
            get
            {
                // Tests for null, not for empty, so an empty string, whether built from NumDefin 0
                // or assigned by a caller, is returned as is on later reads.
                if (_numerazioneFatturazioneEvo == null)
                    _numerazioneFatturazioneEvo = NumDefin == 0 ? "" : NumDefin.ToString();
                // Later changes to NumDefin are not seen: with NumDefin 5 the first read gives
                // "5"; setting NumDefin to 9 afterwards still reads "5" until this property is set
                // to null.
                return _numerazioneFatturazioneEvo;
            }
            // Stores any value unchanged, so a caller can override the derived text with one that
            // does not match NumDefin.
            set { _numerazioneFatturazioneEvo = value; }
        }

        /// <summary>
        /// The six numImballaggiCons shorts, A to F, each map to their own column; no sum or check
        /// against the Resi counts is kept.
        /// </summary>
        public short numImballaggiConsA { get; set; }
        public short numImballaggiConsB { get; set; }
        public short numImballaggiConsC { get; set; }
        public short numImballaggiConsD { get; set; }
        public short numImballaggiConsE { get; set; }
        public short numImballaggiConsF { get; set; }
        /// <summary>
        /// The numImballaggiResi shorts mirror the Cons ones letter for letter, each with its own
        /// column of the same name.
        /// </summary>
        public short numImballaggiResiA { get; set; }
        public short numImballaggiResiB { get; set; }
        public short numImballaggiResiC { get; set; }
        public short numImballaggiResiD { get; set; }
        public short numImballaggiResiE { get; set; }
        public short numImballaggiResiF { get; set; }
        /// <summary>
        /// NumPesoLordo and NumPesoNetto are independent doubles; a net value larger than the gross
        /// one is not rejected.
        /// </summary>
        public double NumPesoLordo { get; set; }
        public double NumPesoNetto { get; set; }
        public int NumProvv { get; set; }
        public int PA { get; set; }
        /// <summary>
        /// Stored as a string, not a DateTime like Data or DataInvio, so no date parsing or
        /// validation happens on assignment.
        /// </summary>
        public string PA_DataCreazione { get; set; }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        public int PA_IsFileInviato { get; set; }
        public string PA_NomeClient { get; set; }
        public string PA_NomeFile { get; set; }
        /// <summary>
        /// Any int is accepted; no list of allowed states is enforced in this class.
        /// </summary>
        public int PA_Stato { get; set; }
        public string PA_Utente { get; set; }
        public string PA_VersioneFE { get; set; }
        /// <summary>
        /// PercEnasarco and PercEnpam are doubles with no range check, so a value outside 0 to 100
        /// is stored as given.
        /// </summary>
        public double PercEnasarco { get; set; }
        public double PercEnpam { get; set; }
        public double Progr1 { get; set; }
        /// <summary>
        /// A short, so values are limited to -32768 to 32767; the mapping declares the same
        /// typeof(short).
        /// </summary>
        public short ProtIVA { get; set; }
        public int RegimeCont { get; set; }
        public int RegistroIva { get; set; }
        /// <summary>
        /// An int kept separately from the string CodiceContoIV; nothing here keeps the two in
        /// step.
        /// </summary>
        public int ScrittaCodiceContoIV { get; set; }
        public bool StampaIntestazione { get; set; }
        /// <summary>
        /// Sub is an int and SubDescr a separate string; neither is derived from the other.
        /// </summary>
        public int Sub { get; set; }
        public string SubDescr { get; set; }
        /// <summary>
        /// Declared short, and the mapping entry uses typeof(short) to match; change both together.
        /// </summary>
        public short Tipo { get; set; }
        /// <summary>
        /// UtenteModifica is mapped, while the string DataModifica is not, so only this one of the
        /// pair has a column pair in DefaultMappings.
        /// </summary>
        public string UtenteModifica { get; set; }

        /* ELENCO DELLE COLONNE */
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                                                                             new PropertyColumnMapping("Agente", "Agente", typeof(string)),
                                                                             new PropertyColumnMapping("AnnoEnasarco", "AnnoEnasarco", typeof(double)),
                                                                             new PropertyColumnMapping("CausaleAliq", "CausaleAliq", typeof(double)),
                                                                             new PropertyColumnMapping("CausaleImpo", "CausaleImpo", typeof(double)),
                                                                             new PropertyColumnMapping("CausalePrest", "CausalePrest", typeof(string)),
                                                                             new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string)),
                                                                             new PropertyColumnMapping("CodiceContoIV", "CodiceContoIV", typeof(string)),
                                                                             new PropertyColumnMapping("CodUtente", "CodUtente", typeof(string)),
                                                                             new PropertyColumnMapping("CondomioConQta_Prezzo", "CondomioConQta_Prezzo", typeof(bool)),
                                                                             new PropertyColumnMapping("Conto_X15", "Conto_X15", typeof(string)),
                                                                             new PropertyColumnMapping("ContoCassaPrev", "ContoCassaPrev", typeof(string)),
                                                                             new PropertyColumnMapping("ContoEnasarco", "ContoEnasarco", typeof(string)),
                                                                             new PropertyColumnMapping("ContoGestSep", "ContoGestSep", typeof(string)),
                                                                             new PropertyColumnMapping("ContoRitenutaAcconto", "ContoRitenutaAcconto", typeof(string)),
                                                                             new PropertyColumnMapping("ContoRitenutaENPAM", "ContoRitenutaENPAM", typeof(string)),
                                                                             new PropertyColumnMapping("Contr_cassa", "Contr_cassa", typeof(double)),
                                                                             new PropertyColumnMapping("Contr_cassa_2", "Contr_cassa_2", typeof(double)),
                                                                             new PropertyColumnMapping("Contr_cassa_3", "Contr_cassa_3", typeof(double)),
                                                                             new PropertyColumnMapping("Contr_GestSep", "Contr_GestSep", typeof(double)),
                                                                             new PropertyColumnMapping("Data", "Data", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataDoc", "DataDoc", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataEsportazione", "DataEsportazione", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataInvio", "DataInvio", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DataPagamento", "DataPagamento", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DatDataConsegna", "DatDataConsegna", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DatDataIniTrasp", "DatDataIniTrasp", typeof(DateTime)),
                                                                             new PropertyColumnMapping("DesAgente", "DesAgente", typeof(string)),
                                                                             new PropertyColumnMapping("DesAspetto", "DesAspetto", typeof(string)),
                                                                             new PropertyColumnMapping("DesCausaleTrasp", "DesCausaleTrasp", typeof(string)),
                                                                             new PropertyColumnMapping("DescCausale_N8", "DescCausale_N8", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiA", "desImballaggiA", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiB", "desImballaggiB", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiC", "desImballaggiC", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiD", "desImballaggiD", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiE", "desImballaggiE", typeof(string)),
                                                                             new PropertyColumnMapping("desImballaggiF", "desImballaggiF", typeof(string)),
                                                                             new PropertyColumnMapping("DesNomePropAutomezzo", "DesNomePropAutomezzo", typeof(string)),
                                                                             new PropertyColumnMapping("DesNote", "DesNote", typeof(string)),
                                                                             new PropertyColumnMapping("DesPorto", "DesPorto", typeof(string)),
                                                                             new PropertyColumnMapping("DesTargaAutomezzo", "DesTargaAutomezzo", typeof(string)),
                                                                             new PropertyColumnMapping("DesTrasportatore", "DesTrasportatore", typeof(string)),
                                                                             new PropertyColumnMapping("Esportata", "Esportata", typeof(bool)),
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int)),
                                                                             new PropertyColumnMapping("IdCausale", "IdCausale", typeof(string)),
                                                                             new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                             new PropertyColumnMapping("IdSoggettoEsternoTrasporto", "IdSoggettoEsternoTrasporto", typeof(int)),
                                                                             new PropertyColumnMapping("Importo", "Importo", typeof(double)),
                                                                             new PropertyColumnMapping("ImportoPagato", "ImportoPagato", typeof(double)),
                                                                             new PropertyColumnMapping("ImpostaBollo", "ImpostaBollo", typeof(int)),
                                                                             new PropertyColumnMapping("Inviata", "Inviata", typeof(bool)),
                                                                             new PropertyColumnMapping("isSpedita", "isSpedita", typeof(short)),
                                                                             new PropertyColumnMapping("LuogoDestinazione", "LuogoDestinazione", typeof(string)),
                                                                             new PropertyColumnMapping("ModificataPNota", "ModificataPNota", typeof(bool)),
                                                                             new PropertyColumnMapping("ModPagamento", "ModPagamento", typeof(string)),
                                                                             new PropertyColumnMapping("NumColli", "NumColli", typeof(int)),
                                                                             new PropertyColumnMapping("NumDefin", "NumDefin", typeof(int)),
                                                                             new PropertyColumnMapping("NumFattProforma", "NumFattProforma", typeof(int)),
                                                                             new PropertyColumnMapping("numImballaggiConsA", "numImballaggiConsA", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiConsB", "numImballaggiConsB", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiConsC", "numImballaggiConsC", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiConsD", "numImballaggiConsD", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiConsE", "numImballaggiConsE", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiConsF", "numImballaggiConsF", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiA", "numImballaggiResiA", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiB", "numImballaggiResiB", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiC", "numImballaggiResiC", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiD", "numImballaggiResiD", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiE", "numImballaggiResiE", typeof(short)),
                                                                             new PropertyColumnMapping("numImballaggiResiF", "numImballaggiResiF", typeof(short)),
                                                                             new PropertyColumnMapping("NumPesoLordo", "NumPesoLordo", typeof(double)),
                                                                             new PropertyColumnMapping("NumPesoNetto", "NumPesoNetto", typeof(double)),
                                                                             new PropertyColumnMapping("NumProvv", "NumProvv", typeof(int)),
                                                                             new PropertyColumnMapping("PA", "PA", typeof(int)),
                                                                             new PropertyColumnMapping("PA_DataCreazione", "PA_DataCreazione", typeof(string)),
                                                                             new PropertyColumnMapping("PA_IsFileInviato", "PA_IsFileInviato", typeof(int)),
                                                                             new PropertyColumnMapping("PA_NomeClient", "PA_NomeClient", typeof(string)),
                                                                             new PropertyColumnMapping("PA_NomeFile", "PA_NomeFile", typeof(string)),
                                                                             new PropertyColumnMapping("PA_Stato", "PA_Stato", typeof(int)),
                                                                             new PropertyColumnMapping("PA_Utente", "PA_Utente", typeof(string)),
                                                                             new PropertyColumnMapping("PA_VersioneFE", "PA_VersioneFE", typeof(string)),
                                                                             new PropertyColumnMapping("PercEnasarco", "PercEnasarco", typeof(double)),
                                                                             new PropertyColumnMapping("PercEnpam", "PercEnpam", typeof(double)),
                                                                             new PropertyColumnMapping("Progr1", "Progr1", typeof(double)),
                                                                             new PropertyColumnMapping("ProtIVA", "ProtIVA", typeof(short)),
                                                                             new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(int)),
                                                                             new PropertyColumnMapping("RegistroIva", "RegistroIva", typeof(int)),
                                                                             new PropertyColumnMapping("ScrittaCodiceContoIV", "ScrittaCodiceContoIV", typeof(int)),
                                                                             new PropertyColumnMapping("StampaIntestazione", "StampaIntestazione", typeof(bool)),
                                                                             new PropertyColumnMapping("Sub", "Sub", typeof(int)),
                                                                             new PropertyColumnMapping("SubDescr", "SubDescr", typeof(string)),
                                                                             new PropertyColumnMapping("Tipo", "Tipo", typeof(short)),
                                                                             new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string))
                                                                         };
    }
}
