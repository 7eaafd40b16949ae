/*
 * A row of user settings: counters, limits, activation and demo flags, two timestamps, and strings
 * for the customer code, the name and the expiry values. DefaultMappings pairs each of the 19
 * properties with a column of the same name and type. The class has no constructor or logic.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Key
{
    public class Utente
    {
        public int AbilConvSql { get; set; }
        public int AppAuto { get; set; }
        /// <summary>
        /// The string properties start as null, because nothing here assigns them.
        /// </summary>
        public string CodCliente { get; set; }
        /// <summary>
        /// DataPartenza and DataUltimoUso start at DateTime.MinValue until they are set. Scadenza
        /// and UpdateScad, by contrast, are kept as strings.
        /// </summary>
        public DateTime DataPartenza { get; set; }
        public DateTime DataUltimoUso { get; set; }
        public bool DemoPartito { get; set; }
        public int DittaAuto { get; set; }
        public int Expire { get; set; }
        public string GuidOK { get; set; }
        /// <summary>
        /// HelpAuto is an int here, while Applicazioni_Anno has a bool with the same name, so
        /// values moved between the two types need converting.
        /// </summary>
        public int HelpAuto { get; set; }
        public int Installazioni { get; set; }
        public int IvaperCassa { get; set; }
        public bool KeyAttivata { get; set; }
        public bool KeyCD { get; set; }
        public bool KeyDemo { get; set; }
        public int MaxDitte { get; set; }
        public string Nome { get; set; }
        public string Scadenza { get; set; }
        public string UpdateScad { get; set; }


        /// <summary>
        /// There are 19 entries, in the same alphabetical order as the properties, and each passes
        /// a single true flag. Unlike IdApp in the other mapping arrays, no entry here passes
        /// false. Each CLR type matches its property's declared type.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(nameof(AbilConvSql), "AbilConvSql", typeof(int), true),
            new PropertyColumnMapping(nameof(AppAuto), "AppAuto", typeof(int), true),
            new PropertyColumnMapping(nameof(CodCliente), "CodCliente", typeof(string), true),
            new PropertyColumnMapping(nameof(DataPartenza), "DataPartenza", typeof(DateTime), true),
            new PropertyColumnMapping(nameof(DataUltimoUso), "DataUltimoUso", typeof(DateTime), true),
            new PropertyColumnMapping(nameof(DemoPartito), "DemoPartito", typeof(bool), true),
            new PropertyColumnMapping(nameof(DittaAuto), "DittaAuto", typeof(int), true),
            new PropertyColumnMapping(nameof(Expire), "Expire", typeof(int), true),
            new PropertyColumnMapping(nameof(GuidOK), "GuidOK", typeof(string), true),
            new PropertyColumnMapping(nameof(HelpAuto), "HelpAuto", typeof(int), true),
            new PropertyColumnMapping(nameof(Installazioni), "Installazioni", typeof(int), true),
            new PropertyColumnMapping(nameof(IvaperCassa), "IvaperCassa", typeof(int), true),
            new PropertyColumnMapping(nameof(KeyAttivata), "KeyAttivata", typeof(bool), true),
            new PropertyColumnMapping(nameof(KeyCD), "KeyCD", typeof(bool), true),
            new PropertyColumnMapping(nameof(KeyDemo), "KeyDemo", typeof(bool), true),
            new PropertyColumnMapping(nameof(MaxDitte), "MaxDitte", typeof(int), true),
            new PropertyColumnMapping(nameof(Nome), "Nome", typeof(string), true),
            new PropertyColumnMapping(nameof(Scadenza), "Scadenza", typeof(string), true),
            new PropertyColumnMapping(nameof(UpdateScad), "UpdateScad", typeof(string), true),
        };
    }
}
