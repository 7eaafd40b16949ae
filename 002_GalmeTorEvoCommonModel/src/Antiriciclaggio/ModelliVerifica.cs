/*
 * Carries 53 settable values and publishes static PropertyColumnMapping arrays that name them. The
 * values are five leading fields, then seven numbered Ob groups of int fields each ending in an
 * AltroTxt string, then seven Obbligo booleans and two user fields. DefaultMappings and
 * InsertMappings hold the same entries in the same order as the property declarations. Every entry
 * uses the four-argument form ending in true, and none uses the leading-true overload. The class
 * has no Id property and its DeleteMappings is empty, so it offers no key array like the Id-only
 * arrays of the other models here.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class ModelliVerifica
    {
        /// <summary>
        /// The mapping arrays follow the declaration order exactly, starting with Controllo, so a
        /// property added here keeps that order only if it is inserted at the matching position in
        /// both DefaultMappings and InsertMappings.
        /// </summary>
        public int Controllo { get; set; }
        /// <summary>
        /// Data is a non-nullable DateTime, so an instance that never has it assigned holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Data { get; set; }
        /// <summary>
        /// IdModello is a double, not an integer, and both arrays map it with
        /// typeof(System.Double); an identifier such as 42 is held as 42.0, and whole numbers stay
        /// exact only up to 2^53.
        /// </summary>
        public double IdModello { get; set; }
        /// <summary>
        /// ModalitaVerifica is a plain int with no range check in this class; an unset instance
        /// carries 0.
        /// </summary>
        public int ModalitaVerifica { get; set; }
        /// <summary>
        /// NomeModello is the only string among the five leading fields and stays null until it is
        /// set.
        /// </summary>
        public string NomeModello { get; set; }
        /// <summary>
        /// The Ob1 group has six numbered ints, an extra Tipo string after the sixth, then its
        /// AltroTxt string; the later groups keep the numbered-ints-then-AltroTxt pattern with 3,
        /// 8, 4 (counting Opz), 2, 7 and 1 ints.
        /// </summary>
        public int Ob1Ademp1 { get; set; }
        public int Ob1Ademp2 { get; set; }
        public int Ob1Ademp3 { get; set; }
        public int Ob1Ademp4 { get; set; }
        public int Ob1Ademp5 { get; set; }
        public int Ob1Ademp6 { get; set; }
        /// <summary>
        /// Ob1Ademp6Tipo is the only Tipo field in the class, and it sits between Ob1Ademp6 and
        /// Ob1AdempAltroTxt in both mapping arrays as well.
        /// </summary>
        public string Ob1Ademp6Tipo { get; set; }
        /// <summary>
        /// Each group's AltroTxt string is declared and mapped as that group's last member; these
        /// strings default to null, while the int fields default to 0.
        /// </summary>
        public string Ob1AdempAltroTxt { get; set; }
        public int Ob2Ademp1 { get; set; }
        public int Ob2Ademp2 { get; set; }
        public int Ob2Ademp3 { get; set; }
        public string Ob2AdempAltroTxt { get; set; }
        /// <summary>
        /// Ob3 is the largest group, running from Ob3Ademp1 to Ob3Ademp8 with no gaps in the
        /// numbering.
        /// </summary>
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
        /// Ob4Ademp1Opz is an int placed right after Ob4Ademp1 and before Ob4Ademp2, both in the
        /// declarations and in both arrays.
        /// </summary>
        public int Ob4Ademp1Opz { get; set; }
        public int Ob4Ademp2 { get; set; }
        public int Ob4Ademp3 { get; set; }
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
        /// <summary>
        /// Ob7 has a single numbered int, followed by its AltroTxt.
        /// </summary>
        public int Ob7Ademp1 { get; set; }
        public string Ob7AdempAltroTxt { get; set; }
        /// <summary>
        /// Obbligo1 to Obbligo7 are bool and numbered like the seven Ob groups, and they are mapped
        /// with typeof(System.Boolean). Nothing in this class ties an Obbligo flag to its group's
        /// values, so setting Obbligo3 to false leaves Ob3Ademp1 to Ob3Ademp8 as they were.
        /// </summary>
        public bool Obbligo1 { get; set; }
        public bool Obbligo2 { get; set; }
        public bool Obbligo3 { get; set; }
        public bool Obbligo4 { get; set; }
        public bool Obbligo5 { get; set; }
        public bool Obbligo6 { get; set; }
        public bool Obbligo7 { get; set; }
        /// <summary>
        /// UserName is a string and UtenteVerificato is a bool; these two close the declarations
        /// and both mapping arrays.
        /// </summary>
        public string UserName { get; set; }
        public bool UtenteVerificato { get; set; }

        /// <summary>
        /// The parameterless constructor sets nothing, so every field starts at its type default:
        /// 0, false, null or DateTime.MinValue.
        /// </summary>
        public ModelliVerifica() { }

        /// <summary>
        /// Each entry gives a type equal to the property's declared type, for example
        /// typeof(System.Double) for IdModello, so changing a property's type means making the same
        /// change in each array that lists it.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Controllo", "Controllo", typeof(System.Int32), true),
            new PropertyColumnMapping("Data", "Data", typeof(System.DateTime), true),
            new PropertyColumnMapping("IdModello", "IdModello", typeof(System.Double), true),
            new PropertyColumnMapping("ModalitaVerifica", "ModalitaVerifica", typeof(System.Int32), true),
            new PropertyColumnMapping("NomeModello", "NomeModello", typeof(System.String), true),
            new PropertyColumnMapping("Ob1Ademp1", "Ob1Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp2", "Ob1Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp3", "Ob1Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp4", "Ob1Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp5", "Ob1Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp6", "Ob1Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp6Tipo", "Ob1Ademp6Tipo", typeof(System.String), true),
            new PropertyColumnMapping("Ob1AdempAltroTxt", "Ob1AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob2Ademp1", "Ob2Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2Ademp2", "Ob2Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2Ademp3", "Ob2Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2AdempAltroTxt", "Ob2AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob3Ademp1", "Ob3Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp2", "Ob3Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp3", "Ob3Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp4", "Ob3Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp5", "Ob3Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp6", "Ob3Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp7", "Ob3Ademp7", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp8", "Ob3Ademp8", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3AdempAltroTxt", "Ob3AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob4Ademp1", "Ob4Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp1Opz", "Ob4Ademp1Opz", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp2", "Ob4Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp3", "Ob4Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4AdempAltroTxt", "Ob4AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob5Ademp1", "Ob5Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob5Ademp2", "Ob5Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob5AdempAltroTxt", "Ob5AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob6Ademp1", "Ob6Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp2", "Ob6Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp3", "Ob6Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp4", "Ob6Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp5", "Ob6Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp6", "Ob6Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp7", "Ob6Ademp7", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6AdempAltroTxt", "Ob6AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob7Ademp1", "Ob7Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob7AdempAltroTxt", "Ob7AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Obbligo1", "Obbligo1", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo2", "Obbligo2", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo3", "Obbligo3", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo4", "Obbligo4", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo5", "Obbligo5", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo6", "Obbligo6", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo7", "Obbligo7", typeof(System.Boolean), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(System.String), true),
            new PropertyColumnMapping("UtenteVerificato", "UtenteVerificato", typeof(System.Boolean), true)
         };
        /// <summary>
        /// InsertMappings repeats DefaultMappings entry for entry as a separate array, so editing
        /// one leaves the other unchanged. Both are static readonly, which fixes the array
        /// reference but not the elements inside it.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Controllo", "Controllo", typeof(System.Int32), true),
            new PropertyColumnMapping("Data", "Data", typeof(System.DateTime), true),
            new PropertyColumnMapping("IdModello", "IdModello", typeof(System.Double), true),
            new PropertyColumnMapping("ModalitaVerifica", "ModalitaVerifica", typeof(System.Int32), true),
            new PropertyColumnMapping("NomeModello", "NomeModello", typeof(System.String), true),
            new PropertyColumnMapping("Ob1Ademp1", "Ob1Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp2", "Ob1Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp3", "Ob1Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp4", "Ob1Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp5", "Ob1Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp6", "Ob1Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob1Ademp6Tipo", "Ob1Ademp6Tipo", typeof(System.String), true),
            new PropertyColumnMapping("Ob1AdempAltroTxt", "Ob1AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob2Ademp1", "Ob2Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2Ademp2", "Ob2Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2Ademp3", "Ob2Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob2AdempAltroTxt", "Ob2AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob3Ademp1", "Ob3Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp2", "Ob3Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp3", "Ob3Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp4", "Ob3Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp5", "Ob3Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp6", "Ob3Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp7", "Ob3Ademp7", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3Ademp8", "Ob3Ademp8", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob3AdempAltroTxt", "Ob3AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob4Ademp1", "Ob4Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp1Opz", "Ob4Ademp1Opz", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp2", "Ob4Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4Ademp3", "Ob4Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob4AdempAltroTxt", "Ob4AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob5Ademp1", "Ob5Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob5Ademp2", "Ob5Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob5AdempAltroTxt", "Ob5AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob6Ademp1", "Ob6Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp2", "Ob6Ademp2", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp3", "Ob6Ademp3", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp4", "Ob6Ademp4", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp5", "Ob6Ademp5", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp6", "Ob6Ademp6", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6Ademp7", "Ob6Ademp7", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob6AdempAltroTxt", "Ob6AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Ob7Ademp1", "Ob7Ademp1", typeof(System.Int32), true),
            new PropertyColumnMapping("Ob7AdempAltroTxt", "Ob7AdempAltroTxt", typeof(System.String), true),
            new PropertyColumnMapping("Obbligo1", "Obbligo1", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo2", "Obbligo2", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo3", "Obbligo3", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo4", "Obbligo4", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo5", "Obbligo5", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo6", "Obbligo6", typeof(System.Boolean), true),
            new PropertyColumnMapping("Obbligo7", "Obbligo7", typeof(System.Boolean), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(System.String), true),
            new PropertyColumnMapping("UtenteVerificato", "UtenteVerificato", typeof(System.Boolean), true)
         };
        /// <summary>
        /// Code that walks DeleteMappings sees zero entries, not null; this class declares no
        /// SetMappings or MappingsWhereId arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
         };
   }
}
