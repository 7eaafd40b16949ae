/*
 * Carries one row of 34 properties, each mapped one-to-one onto a column of the same name and the
 * same CLR type through static PropertyColumnMapping lists. DefaultMappings lists all 34 in
 * declaration order, and SetMappings repeats them without Id. Two single-column keys have their
 * own lists: Id, mapped to column "ID", and A03Id. The full lists are separate array literals with
 * nothing linking them, so a new property must be added to both by hand.
 */
using System;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    /// <summary>
    /// Serializers that honour this attribute, such as BinaryFormatter, write out the
    /// compiler-generated backing fields. A field of a type that is not serializable would make
    /// that serialization fail at run time.
    /// </summary>
    [Serializable]
    public class Registrazioni
    {
        public Registrazioni()
        {

        }

        /// <summary>
        /// The setters accept any value, null strings included, and run no checks. A03Id is the
        /// only int among the first five properties.
        /// </summary>
        public string A01CodStudio { set; get; }
        public string A02CodProf { set; get; }
        public int A03Id { set; get; }
        public string A22TipoReg { set; get; }
        public string A26Prestazione { set; get; }
        /// <summary>
        /// A51DatReg and A54BDatRett are typed string, not DateTime, and their mappings declare
        /// typeof(String), so any format rule lies with the code that fills them.
        /// </summary>
        public string A51DatReg { set; get; }
        public string A54ACodStato { set; get; }
        public string A54BDatRett { set; get; }
        public string B12Divisa { set; get; }
        /// <summary>
        /// B14Importo is a string as well, so no numeric range, scale or rounding is enforced here.
        /// </summary>
        public string B14Importo { set; get; }
        /// <summary>
        /// CambiatoDivisa, Corretto and InFrazionata are the only bool properties, and their
        /// mappings declare typeof(bool).
        /// </summary>
        public bool CambiatoDivisa { set; get; }
        public string CodLegRapp { set; get; }
        public string CodProcDel { set; get; }
        public string CodSogTerz { set; get; }
        public bool Corretto { set; get; }
        public string D09ACodCli { set; get; }
        /// <summary>
        /// The _new properties sit beside D09ACodCli and D09BCodSog as separate columns, and
        /// nothing in this class copies one into the other.
        /// </summary>
        public string D09ACodCli_new { set; get; }
        public string D09BCodSog { set; get; }
        public string D09BCodSog_new { set; get; }
        /// <summary>
        /// The int properties are value types and cannot be null, so any left unset stay 0. A row
        /// built without setting Id, for example, carries Id 0.
        /// </summary>
        public int FrazSub { set; get; }
        /// <summary>
        /// Id is listed in DefaultMappings but left out of SetMappings. It maps to column "Id"
        /// there but to "ID" in DeleteMappingsToId and MappingsWhereId.
        /// </summary>
        public int Id { set; get; }
        public string Info { set; get; }
        public bool InFrazionata { set; get; }
        public string Note { set; get; }
        public string PrestRif { set; get; }
        public string TipologiaD09A { set; get; }
        public int TipoPrestazione { set; get; }
        public string MezzoPagamento { get; set; }
        public string DataConclusioneRapporto { get; set; }
        public int Rischio { get; set; }
        /// <summary>
        /// Continuativa, ApplicaRegolaCondotta and CalcolaAspettiConnessiCliente are int, not bool,
        /// and map with typeof(int), so they can hold any integer, not only 0 or 1.
        /// </summary>
        public int Continuativa { get; set; }
        public string RegoleCondotta { get; set; }
        public int ApplicaRegolaCondotta { get; set; }
        public int CalcolaAspettiConnessiCliente { get; set; }

        /// <summary>
        /// Entries follow the property declaration order one for one, and each repeats its
        /// property's type. Changing a property's type therefore means changing its entry here and
        /// in SetMappings. The fields are readonly, but the array elements can still be replaced at
        /// run time, and that would affect every user of the shared list.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {

            new PropertyColumnMapping("A01CodStudio","A01CodStudio",typeof(String), true),
            new PropertyColumnMapping("A02CodProf","A02CodProf",typeof(String), true),
            new PropertyColumnMapping("A03Id","A03Id",typeof(int), true),
            new PropertyColumnMapping("A22TipoReg","A22TipoReg",typeof(String), true),
            new PropertyColumnMapping("A26Prestazione","A26Prestazione",typeof(String), true),
            new PropertyColumnMapping("A51DatReg","A51DatReg",typeof(String), true),
            new PropertyColumnMapping("A54ACodStato","A54ACodStato",typeof(String), true),
            new PropertyColumnMapping("A54BDatRett", "A54BDatRett", typeof(String), true),
            new PropertyColumnMapping("B12Divisa", "B12Divisa", typeof(String), true),
            new PropertyColumnMapping("B14Importo", "B14Importo", typeof(String), true),
			new PropertyColumnMapping("CambiatoDivisa","CambiatoDivisa",typeof(bool), true),
            new PropertyColumnMapping("CodLegRapp","CodLegRapp",typeof(String), true),
            new PropertyColumnMapping("CodProcDel","CodProcDel",typeof(String), true),
            new PropertyColumnMapping("CodSogTerz","CodSogTerz",typeof(String), true),
			new PropertyColumnMapping("Corretto","Corretto",typeof(bool), true),
            new PropertyColumnMapping("D09ACodCli","D09ACodCli",typeof(String), true),
            new PropertyColumnMapping("D09ACodCli_new","D09ACodCli_new",typeof(String), true),
            new PropertyColumnMapping("D09BCodSog","D09BCodSog",typeof(String), true),
            new PropertyColumnMapping("D09BCodSog_new","D09BCodSog_new",typeof(String), true),
            new PropertyColumnMapping("FrazSub","FrazSub",typeof(int), true),
            new PropertyColumnMapping("Id","Id",typeof(int), true),
            new PropertyColumnMapping("Info","Info",typeof(String), true),
			new PropertyColumnMapping("InFrazionata","InFrazionata",typeof(bool), true),
            new PropertyColumnMapping("Note","Note",typeof(String), true),
            new PropertyColumnMapping("PrestRif","PrestRif",typeof(String), true),
            new PropertyColumnMapping("TipologiaD09A","TipologiaD09A",typeof(String), true),
            new PropertyColumnMapping("TipoPrestazione","TipoPrestazione",typeof(int), true),
            new PropertyColumnMapping("MezzoPagamento", "MezzoPagamento", typeof(String), true),
            new PropertyColumnMapping("DataConclusioneRapporto", "DataConclusioneRapporto", typeof(String), true),
            new PropertyColumnMapping("Rischio", "Rischio", typeof(int), true),
            new PropertyColumnMapping("Continuativa", "Continuativa", typeof(int), true),
            new PropertyColumnMapping("RegoleCondotta", "RegoleCondotta", typeof(string), true),
            new PropertyColumnMapping("ApplicaRegolaCondotta", "ApplicaRegolaCondotta", typeof(int), true),
            new PropertyColumnMapping("CalcolaAspettiConnessiCliente", "CalcolaAspettiConnessiCliente", typeof(int), true)
		};

        /// <summary>
        /// This list matches DefaultMappings entry for entry, minus the Id entry, which leaves 33
        /// entries in the same order.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {

            new PropertyColumnMapping("A01CodStudio","A01CodStudio",typeof(String), true),
            new PropertyColumnMapping("A02CodProf","A02CodProf",typeof(String), true),
            new PropertyColumnMapping("A03Id","A03Id",typeof(int), true),
            new PropertyColumnMapping("A22TipoReg","A22TipoReg",typeof(String), true),
            new PropertyColumnMapping("A26Prestazione","A26Prestazione",typeof(String), true),
            new PropertyColumnMapping("A51DatReg","A51DatReg",typeof(String), true),
            new PropertyColumnMapping("A54ACodStato","A54ACodStato",typeof(String), true),
            new PropertyColumnMapping("A54BDatRett", "A54BDatRett", typeof(String), true),
            new PropertyColumnMapping("B12Divisa", "B12Divisa", typeof(String), true),
            new PropertyColumnMapping("B14Importo", "B14Importo", typeof(String), true),
			new PropertyColumnMapping("CambiatoDivisa","CambiatoDivisa",typeof(bool), true),
            new PropertyColumnMapping("CodLegRapp","CodLegRapp",typeof(String), true),
            new PropertyColumnMapping("CodProcDel","CodProcDel",typeof(String), true),
            new PropertyColumnMapping("CodSogTerz","CodSogTerz",typeof(String), true),
			new PropertyColumnMapping("Corretto","Corretto",typeof(bool), true),
            new PropertyColumnMapping("D09ACodCli","D09ACodCli",typeof(String), true),
            new PropertyColumnMapping("D09ACodCli_new","D09ACodCli_new",typeof(String), true),
            new PropertyColumnMapping("D09BCodSog","D09BCodSog",typeof(String), true),
            new PropertyColumnMapping("D09BCodSog_new","D09BCodSog_new",typeof(String), true),
            new PropertyColumnMapping("FrazSub","FrazSub",typeof(int), true),
            new PropertyColumnMapping("Info","Info",typeof(String), true),
			new PropertyColumnMapping("InFrazionata","InFrazionata",typeof(bool), true),
            new PropertyColumnMapping("Note","Note",typeof(String), true),
            new PropertyColumnMapping("PrestRif","PrestRif",typeof(String), true),
            new PropertyColumnMapping("TipologiaD09A","TipologiaD09A",typeof(String), true),
            new PropertyColumnMapping("TipoPrestazione","TipoPrestazione",typeof(int), true),
            new PropertyColumnMapping("MezzoPagamento", "MezzoPagamento", typeof(String), true),
            new PropertyColumnMapping("DataConclusioneRapporto", "DataConclusioneRapporto", typeof(String), true),
            new PropertyColumnMapping("Rischio", "Rischio", typeof(int), true),
            new PropertyColumnMapping("Continuativa", "Continuativa", typeof(int), true),
            new PropertyColumnMapping("RegoleCondotta", "RegoleCondotta", typeof(string), true),
            new PropertyColumnMapping("ApplicaRegolaCondotta", "ApplicaRegolaCondotta", typeof(int), true),
            new PropertyColumnMapping("CalcolaAspettiConnessiCliente", "CalcolaAspettiConnessiCliente", typeof(int), true)
		};

        /// <summary>
        /// Each delete list holds a single key entry: this one matches by Id through column "ID",
        /// and the next one by A03Id through column "A03Id".
        /// </summary>
        public readonly static PropertyColumnMapping[] DeleteMappingsToId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id","ID",typeof(int), true)
        };

        public readonly static PropertyColumnMapping[] DeleteMappingsToA03Id = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("A03Id","A03Id",typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId and MappingsWhereToA03Id hold the same single entries as
        /// DeleteMappingsToId and DeleteMappingsToA03Id, respectively.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id","ID",typeof(int), true)
        };

        public readonly static PropertyColumnMapping[] MappingsWhereToA03Id = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("A03Id","A03Id",typeof(int), true)
        };

    }
}
