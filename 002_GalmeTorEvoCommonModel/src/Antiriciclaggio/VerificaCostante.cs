/*
 * Holds one row-shaped record as flat public properties, plus static tables that pair each
 * property with a column name through PropertyColumnMapping. An instance starts with every member
 * at its type default and is filled one property at a time, since nothing in the class computes or
 * checks values. The two full tables list every property under a column of the same name, in
 * declaration order. The two single-entry tables name only Id, under a column spelled ID. Nothing
 * in the class reads the tables itself, and as statics they are shared by every instance.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    /// <summary>
    /// Marks the type for runtime serialization. The backing fields of the auto-properties travel
    /// with each instance, while the static mapping arrays do not, because static fields are never
    /// part of an instance's serialized state.
    /// </summary>
    [Serializable]
    public class VerificaCostante
    {
        /// <summary>
        /// Stays null until assigned, because the constructor sets nothing. It is listed first in
        /// both full mapping tables under the same column name.
        /// </summary>
        public string CodCli { get; set; }

        public int Controllo { get; set; }

        /// <summary>
        /// As a value type, an unassigned instance holds DateTime.MinValue rather than null, so any
        /// test for "not set" has to compare against that value.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Stored as double and used as the key in DeleteMappings and MappingsWhereId. A double
        /// holds whole numbers exactly only up to 2^53 (9,007,199,254,740,992), so larger
        /// identifiers would not survive a round trip unchanged.
        /// </summary>
        public double Id { get; set; }

        /// <summary>
        /// IdRischio and IdRischioV2 are independent ints with separate mapping entries, and both
        /// read 0 when nothing assigns them.
        /// </summary>
        public int IdRischio { get; set; }

        public int IdRischioV2 { get; set; }

        public int ModalitaVerifica { get; set; }

        /// <summary>
        /// The Ob1 to Ob7 groups share one layout: numbered int fields followed by one AltroTxt
        /// string. The counts of numbered fields per group are six, three, eight, four, two, seven
        /// and one. Adding a field means adding a new property plus a matching entry in both full
        /// tables, at the same position.
        /// </summary>
        public int Ob1Ademp1 { get; set; }

        public int Ob1Ademp2 { get; set; }

        public int Ob1Ademp3 { get; set; }

        public int Ob1Ademp4 { get; set; }

        public int Ob1Ademp5 { get; set; }

        public int Ob1Ademp6 { get; set; }

        /// <summary>
        /// Extra string tied by name to Ob1Ademp6. It is the only field in the Ob1 group besides
        /// AltroTxt that is not a plain numbered int, and it defaults to null.
        /// </summary>
        public string Ob1Ademp6Tipo { get; set; }

        public string Ob1AdempAltroTxt { get; set; }

        public int Ob2Ademp1 { get; set; }

        public int Ob2Ademp2 { get; set; }

        public int Ob2Ademp3 { get; set; }

        public string Ob2AdempAltroTxt { get; set; }

        public int Ob3Ademp1 { get; set; }

        public int Ob3Ademp2 { get; set; }

        public int Ob3Ademp3 { get; set; }

        public int Ob3Ademp4 { get; set; }

        public int Ob3Ademp5 { get; set; }

        public int Ob3Ademp6 { get; set; }

        public int Ob3Ademp7 { get; set; }

        public int Ob3Ademp8 { get; set; }

        public string Ob3AdempAltroTxt { get; set; }

        public int Ob4Ademp1 { get; set; }

        /// <summary>
        /// Int companion to Ob4Ademp1. It sits right after it both in the class and in both full
        /// tables, which keeps table order equal to declaration order.
        /// </summary>
        public int Ob4Ademp1Opz { get; set; }

        public int Ob4Ademp2 { get; set; }

        public int Ob4Ademp3 { get; set; }

        public int Ob4Ademp4 { get; set; }

        public string Ob4AdempAltroTxt { get; set; }

        public int Ob5Ademp1 { get; set; }

        public int Ob5Ademp2 { get; set; }

        public string Ob5AdempAltroTxt { get; set; }

        public int Ob6Ademp1 { get; set; }

        public int Ob6Ademp2 { get; set; }

        public int Ob6Ademp3 { get; set; }

        public int Ob6Ademp4 { get; set; }

        public int Ob6Ademp5 { get; set; }

        public int Ob6Ademp6 { get; set; }

        public int Ob6Ademp7 { get; set; }

        public string Ob6AdempAltroTxt { get; set; }

        public int Ob7Ademp1 { get; set; }

        public string Ob7AdempAltroTxt { get; set; }

        /// <summary>
        /// Seven bool flags whose numbers match the Ob1 to Ob7 prefixes by name only. Nothing here
        /// links a flag to its group, so setting a flag to false leaves that group's int and text
        /// values as they were.
        /// </summary>
        public bool Obbligo1 { get; set; }

        public bool Obbligo2 { get; set; }

        public bool Obbligo3 { get; set; }

        public bool Obbligo4 { get; set; }

        public bool Obbligo5 { get; set; }

        public bool Obbligo6 { get; set; }

        public bool Obbligo7 { get; set; }

        /// <summary>
        /// Utente and UtenteVerificato are independent: UtenteVerificato can be true while Utente
        /// is still null, because no code keeps the two in step.
        /// </summary>
        public string Utente { get; set; }

        public bool UtenteVerificato { get; set; }

        /// <summary>
        /// Defaults to false on a new instance, like every other bool here.
        /// </summary>
        public bool Variazione { get; set; }

        /// <summary>
        /// Second DateTime alongside Data. It also defaults to DateTime.MinValue, and it maps to
        /// its own column, so either one can be set without the other.
        /// </summary>
        public DateTime DataControlloCostante { get; set; }

        /// <summary>
        /// Keep the name exactly as spelled. The mapping entries below repeat this string as both
        /// property and column name, so renaming the property without editing those strings would
        /// leave the tables naming a property that no longer exists.
        /// </summary>
        public int DichiarazioneProgrmmataEseguita { get; set; }


        /// <summary>
        /// Parameterless constructor that does no work. It gives a public no-argument way to build
        /// the object, which serializers and reflection-based fillers commonly need, and it leaves
        /// every member at its type default.
        /// </summary>
        public VerificaCostante()
        {
        }
        /// <summary>
        /// Lists all 59 properties in declaration order, each with the same property and column
        /// name. Each entry passes the name twice, the CLR type, and true as the last argument.
        /// Because readonly fixes only the array reference, its slots can still be reassigned, and
        /// any such change is seen by every user of this shared static.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("Controllo", "Controllo", typeof(int), true),
			new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
			new PropertyColumnMapping("Id", "Id", typeof(double), true),
			new PropertyColumnMapping("IdRischio", "IdRischio", typeof(int), true),
			new PropertyColumnMapping("IdRischioV2", "IdRischioV2", typeof(int), true),
			new PropertyColumnMapping("ModalitaVerifica", "ModalitaVerifica", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp1", "Ob1Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp2", "Ob1Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp3", "Ob1Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp4", "Ob1Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp5", "Ob1Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp6", "Ob1Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp6Tipo", "Ob1Ademp6Tipo", typeof(string), true),
			new PropertyColumnMapping("Ob1AdempAltroTxt", "Ob1AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob2Ademp1", "Ob2Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob2Ademp2", "Ob2Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob2Ademp3", "Ob2Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob2AdempAltroTxt", "Ob2AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob3Ademp1", "Ob3Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp2", "Ob3Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp3", "Ob3Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp4", "Ob3Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp5", "Ob3Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp6", "Ob3Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp7", "Ob3Ademp7", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp8", "Ob3Ademp8", typeof(int), true),
			new PropertyColumnMapping("Ob3AdempAltroTxt", "Ob3AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob4Ademp1", "Ob4Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp1Opz", "Ob4Ademp1Opz", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp2", "Ob4Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp3", "Ob4Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp4", "Ob4Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob4AdempAltroTxt", "Ob4AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob5Ademp1", "Ob5Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob5Ademp2", "Ob5Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob5AdempAltroTxt", "Ob5AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob6Ademp1", "Ob6Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp2", "Ob6Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp3", "Ob6Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp4", "Ob6Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp5", "Ob6Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp6", "Ob6Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp7", "Ob6Ademp7", typeof(int), true),
			new PropertyColumnMapping("Ob6AdempAltroTxt", "Ob6AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob7Ademp1", "Ob7Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob7AdempAltroTxt", "Ob7AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Obbligo1", "Obbligo1", typeof(bool), true),
			new PropertyColumnMapping("Obbligo2", "Obbligo2", typeof(bool), true),
			new PropertyColumnMapping("Obbligo3", "Obbligo3", typeof(bool), true),
			new PropertyColumnMapping("Obbligo4", "Obbligo4", typeof(bool), true),
			new PropertyColumnMapping("Obbligo5", "Obbligo5", typeof(bool), true),
			new PropertyColumnMapping("Obbligo6", "Obbligo6", typeof(bool), true),
			new PropertyColumnMapping("Obbligo7", "Obbligo7", typeof(bool), true),
			new PropertyColumnMapping("Utente", "Utente", typeof(string), true),
			new PropertyColumnMapping("UtenteVerificato", "UtenteVerificato", typeof(bool), true),
			new PropertyColumnMapping("Variazione", "Variazione", typeof(bool), true),
			new PropertyColumnMapping("DataControlloCostante", "DataControlloCostante", typeof(DateTime), true),
			new PropertyColumnMapping("DichiarazioneProgrmmataEseguita", "DichiarazioneProgrmmataEseguita", typeof(int), true)
		};
		/// <summary>
		/// Matches DefaultMappings entry for entry, Id included, so an insert built from it carries
		/// a value for Id as well. The two arrays are separate instances: editing one leaves the
		/// other unchanged, so adding or renaming a property needs the same edit in both.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("Controllo", "Controllo", typeof(int), true),
			new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
			new PropertyColumnMapping("Id", "Id", typeof(double), true),
			new PropertyColumnMapping("IdRischio", "IdRischio", typeof(int), true),
			new PropertyColumnMapping("IdRischioV2", "IdRischioV2", typeof(int), true),
			new PropertyColumnMapping("ModalitaVerifica", "ModalitaVerifica", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp1", "Ob1Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp2", "Ob1Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp3", "Ob1Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp4", "Ob1Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp5", "Ob1Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp6", "Ob1Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob1Ademp6Tipo", "Ob1Ademp6Tipo", typeof(string), true),
			new PropertyColumnMapping("Ob1AdempAltroTxt", "Ob1AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob2Ademp1", "Ob2Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob2Ademp2", "Ob2Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob2Ademp3", "Ob2Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob2AdempAltroTxt", "Ob2AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob3Ademp1", "Ob3Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp2", "Ob3Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp3", "Ob3Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp4", "Ob3Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp5", "Ob3Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp6", "Ob3Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp7", "Ob3Ademp7", typeof(int), true),
			new PropertyColumnMapping("Ob3Ademp8", "Ob3Ademp8", typeof(int), true),
			new PropertyColumnMapping("Ob3AdempAltroTxt", "Ob3AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob4Ademp1", "Ob4Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp1Opz", "Ob4Ademp1Opz", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp2", "Ob4Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp3", "Ob4Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob4Ademp4", "Ob4Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob4AdempAltroTxt", "Ob4AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob5Ademp1", "Ob5Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob5Ademp2", "Ob5Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob5AdempAltroTxt", "Ob5AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob6Ademp1", "Ob6Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp2", "Ob6Ademp2", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp3", "Ob6Ademp3", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp4", "Ob6Ademp4", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp5", "Ob6Ademp5", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp6", "Ob6Ademp6", typeof(int), true),
			new PropertyColumnMapping("Ob6Ademp7", "Ob6Ademp7", typeof(int), true),
			new PropertyColumnMapping("Ob6AdempAltroTxt", "Ob6AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Ob7Ademp1", "Ob7Ademp1", typeof(int), true),
			new PropertyColumnMapping("Ob7AdempAltroTxt", "Ob7AdempAltroTxt", typeof(string), true),
			new PropertyColumnMapping("Obbligo1", "Obbligo1", typeof(bool), true),
			new PropertyColumnMapping("Obbligo2", "Obbligo2", typeof(bool), true),
			new PropertyColumnMapping("Obbligo3", "Obbligo3", typeof(bool), true),
			new PropertyColumnMapping("Obbligo4", "Obbligo4", typeof(bool), true),
			new PropertyColumnMapping("Obbligo5", "Obbligo5", typeof(bool), true),
			new PropertyColumnMapping("Obbligo6", "Obbligo6", typeof(bool), true),
			new PropertyColumnMapping("Obbligo7", "Obbligo7", typeof(bool), true),
			new PropertyColumnMapping("Utente", "Utente", typeof(string), true),
			new PropertyColumnMapping("UtenteVerificato", "UtenteVerificato", typeof(bool), true),
			new PropertyColumnMapping("Variazione", "Variazione", typeof(bool), true),
			new PropertyColumnMapping("DataControlloCostante", "DataControlloCostante", typeof(DateTime), true),
			new PropertyColumnMapping("DichiarazioneProgrmmataEseguita", "DichiarazioneProgrmmataEseguita", typeof(int), true)
		};
		/// <summary>
		/// Single entry keyed on the Id property. Here the column name is spelled ID, unlike the Id
		/// column name used in the two full tables.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "ID", typeof(int), true)
		};
		/// <summary>
		/// Same single entry as DeleteMappings but a separate array instance, so a change to one
		/// does not carry over to the other.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "ID", typeof(int), true)
		};
    }

}
