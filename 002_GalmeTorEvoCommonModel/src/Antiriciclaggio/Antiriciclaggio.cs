/*
 * Declares record classes made of public get/set properties. Each class carries static readonly
 * arrays of PropertyColumnMapping, from GalmeTor.Evo.Core.Data.Mapping, and every entry pairs a
 * property-name string with a second column string and a CLR type. The classes have no methods, so
 * any reading, writing or deleting done through these arrays happens in code that receives them.
 * Each class has a full DefaultMappings, a second full array named SetMappings or InsertMappings,
 * and a one-entry DeleteMappings keyed on Id; all but Documenti also have MappingsWhereId.
 * readonly fixes only the array reference, so writing into an element changes it for every caller.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    /// <summary>
    /// DefaultMappings lists all six properties in declaration order. Id and UtenteModifica use the
    /// three-argument overload, DataModifica uses the four-argument overload with true, and Titolo,
    /// Descrizione and Nota use the overload that starts with true.
    /// </summary>
    public class Argomento
    {
        /// <summary>
        /// Id is the only property named in DeleteMappings and MappingsWhereId, so those arrays
        /// identify a row by this value alone.
        /// </summary>
        public int Id { get; set; }
        public String UtenteModifica { get; set; }
        /// <summary>
        /// DataModifica is a non-nullable DateTime, so an instance whose DataModifica is never
        /// assigned holds default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        public System.DateTime DataModifica { get; set; }
        /// <summary>
        /// The String properties default to null when not assigned; nothing in the class replaces
        /// null with an empty string.
        /// </summary>
        public String Titolo { get; set; }
        public String Descrizione { get; set; }
        public String Nota { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(String), true),
            new PropertyColumnMapping(true, "Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping(true, "Nota", "Nota", typeof(String), true)
        };

        /// <summary>
        /// SetMappings repeats DefaultMappings entry for entry, with the same order, overloads and
        /// flag values. They are two separate arrays, so editing one leaves the other unchanged,
        /// and they only stay in step when both are changed.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(String), true),
            new PropertyColumnMapping(true, "Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping(true, "Nota", "Nota", typeof(String), true)
        };
        /// <summary>
        /// DeleteMappings holds only Id, built with the four-argument overload and true, unlike the
        /// three-argument Id entry in the two full arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId has the same single entry as DeleteMappings, but it is a separate array
        /// instance, so each can be passed or altered without touching the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END Argomento

    /// <summary>
    /// DefaultMappings has twelve entries in declaration order. Id and UtenteModifica use the
    /// three-argument overload, DataModifica and DataValutazione use the four-argument overload
    /// with true, and the eight numbered int properties use the overload that starts with true.
    /// </summary>
    public class AutovalutazioneRischio
    {
        public int Id { get; set; }
        public String UtenteModifica { get; set; }
        public System.DateTime DataModifica { get; set; }
        /// <summary>
        /// DataValutazione is separate from DataModifica, and both are mapped as DateTime with the
        /// same overload and flag.
        /// </summary>
        public System.DateTime DataValutazione { get; set; }
        /// <summary>
        /// The eight numbered values are plain ints, so any that are not assigned are 0, and
        /// nothing in this class bounds their range.
        /// </summary>
        public int ValutazioneRischio1 { get; set; }
        public int ValutazioneRischio2 { get; set; }
        public int ValutazioneRischio3 { get; set; }
        public int ValutazioneRischio4 { get; set; }
        public int VulnerabilitaStudio1 { get; set; }
        public int VulnerabilitaStudio2 { get; set; }
        public int VulnerabilitaStudio3 { get; set; }
        public int VulnerabilitaStudio4 { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataValutazione", "DataValutazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "ValutazioneRischio1", "ValutazioneRischio1", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio2", "ValutazioneRischio2", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio3", "ValutazioneRischio3", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio4", "ValutazioneRischio4", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio1", "VulnerabilitaStudio1", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio2", "VulnerabilitaStudio2", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio3", "VulnerabilitaStudio3", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio4", "VulnerabilitaStudio4", typeof(int), true)
        };

        /// <summary>
        /// SetMappings matches DefaultMappings in all twelve entries, including order and the
        /// leading-true overload on the eight ints.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataValutazione", "DataValutazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "ValutazioneRischio1", "ValutazioneRischio1", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio2", "ValutazioneRischio2", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio3", "ValutazioneRischio3", typeof(int), true),
            new PropertyColumnMapping(true, "ValutazioneRischio4", "ValutazioneRischio4", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio1", "VulnerabilitaStudio1", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio2", "VulnerabilitaStudio2", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio3", "VulnerabilitaStudio3", typeof(int), true),
            new PropertyColumnMapping(true, "VulnerabilitaStudio4", "VulnerabilitaStudio4", typeof(int), true)
        };
        /// <summary>
        /// DeleteMappings keys on Id alone.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId repeats the DeleteMappings entry as its own array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END AutovalutazioneRischio

    /// <summary>
    /// DefaultMappings lists all nineteen properties in declaration order, each through the
    /// four-argument overload with true. The two identifiers carry typeof(double) and the rest
    /// carry int, String or DateTime to match their properties.
    /// </summary>
    public class ControlloCostante
    {
        /// <summary>
        /// Id is a double, and the DefaultMappings and InsertMappings entries for it and for
        /// IdVerificaCostante carry typeof(double).
        /// </summary>
        public double Id { get; set; }
        public double IdVerificaCostante { get; set; }
        public int Controllo1 { get; set; }
        public int Controllo2 { get; set; }
        /// <summary>
        /// The numbering is irregular: Controllo2_1 follows Controllo2, and groups 4 and 5 exist
        /// only as suffixed members, with no plain Controllo4 or Controllo5.
        /// </summary>
        public int Controllo2_1 { get; set; }
        public int Controllo3 { get; set; }
        public int Controllo4_1 { get; set; }
        public int Controllo4_2 { get; set; }
        public int Controllo4_3 { get; set; }
        public int Controllo5_1 { get; set; }
        public int Controllo5_2 { get; set; }
        public int Controllo5_3 { get; set; }
        public int Controllo5_4 { get; set; }
        /// <summary>
        /// Annotazioni is the only free-text property besides Utente; both are null unless
        /// assigned.
        /// </summary>
        public String Annotazioni { get; set; }
        /// <summary>
        /// LivelloRischio, LivelloRischioAttuale and TempisticaControlloAttuale are ints that
        /// default to 0, and the class does not relate or bound them.
        /// </summary>
        public int LivelloRischio { get; set; }
        public int LivelloRischioAttuale { get; set; }
        public int TempisticaControlloAttuale { get; set; }
        /// <summary>
        /// The editing user is held in Utente here, whereas the other classes in this namespace
        /// name that property UtenteModifica.
        /// </summary>
        public String Utente { get; set; }
        public System.DateTime DataModifica { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(double), true),
            new PropertyColumnMapping("IdVerificaCostante", "IdVerificaCostante", typeof(double), true),
            new PropertyColumnMapping("Controllo1", "Controllo1", typeof(int), true),
            new PropertyColumnMapping("Controllo2", "Controllo2", typeof(int), true),
            new PropertyColumnMapping("Controllo2_1", "Controllo2_1", typeof(int), true),
            new PropertyColumnMapping("Controllo3", "Controllo3", typeof(int), true),
            new PropertyColumnMapping("Controllo4_1", "Controllo4_1", typeof(int), true),
            new PropertyColumnMapping("Controllo4_2", "Controllo4_2", typeof(int), true),
            new PropertyColumnMapping("Controllo4_3", "Controllo4_3", typeof(int), true),
            new PropertyColumnMapping("Controllo5_1", "Controllo5_1", typeof(int), true),
            new PropertyColumnMapping("Controllo5_2", "Controllo5_2", typeof(int), true),
            new PropertyColumnMapping("Controllo5_3", "Controllo5_3", typeof(int), true),
            new PropertyColumnMapping("Controllo5_4", "Controllo5_4", typeof(int), true),
            new PropertyColumnMapping("Annotazioni", "Annotazioni", typeof(String), true),
            new PropertyColumnMapping("LivelloRischio", "LivelloRischio", typeof(int), true),
            new PropertyColumnMapping("LivelloRischioAttuale", "LivelloRischioAttuale", typeof(int), true),
            new PropertyColumnMapping("TempisticaControlloAttuale", "TempisticaControlloAttuale", typeof(int), true),
            new PropertyColumnMapping("Utente", "Utente", typeof(String), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true)
        };

        /// <summary>
        /// InsertMappings has the same nineteen properties in the same order as DefaultMappings.
        /// However, the sixteen entries from Controllo1 through Utente switch to the overload that
        /// starts with true. Id, IdVerificaCostante and DataModifica keep the four-argument form,
        /// so those three are the only entries without the leading flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(double), true),
            new PropertyColumnMapping("IdVerificaCostante", "IdVerificaCostante", typeof(double), true),
            new PropertyColumnMapping(true, "Controllo1", "Controllo1", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo2", "Controllo2", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo2_1", "Controllo2_1", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo3", "Controllo3", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo4_1", "Controllo4_1", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo4_2", "Controllo4_2", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo4_3", "Controllo4_3", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo5_1", "Controllo5_1", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo5_2", "Controllo5_2", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo5_3", "Controllo5_3", typeof(int), true),
            new PropertyColumnMapping(true, "Controllo5_4", "Controllo5_4", typeof(int), true),
            new PropertyColumnMapping(true, "Annotazioni", "Annotazioni", typeof(String), true),
            new PropertyColumnMapping(true, "LivelloRischio", "LivelloRischio", typeof(int), true),
            new PropertyColumnMapping(true, "LivelloRischioAttuale", "LivelloRischioAttuale", typeof(int), true),
            new PropertyColumnMapping(true, "TempisticaControlloAttuale", "TempisticaControlloAttuale", typeof(int), true),
            new PropertyColumnMapping(true, "Utente", "Utente", typeof(String), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true)
        };
        /// <summary>
        /// DeleteMappings keys on Id alone, in a separate array from the full mappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId holds the same single Id entry as DeleteMappings, as its own array
        /// instance.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END ControlloCostante


    /// <summary>
    /// Documenti has no MappingsWhereId and never uses the overload that starts with true. Its
    /// DefaultMappings puts Id last rather than first and pairs it with the column string "ID".
    /// </summary>
    public class Documenti
    {
        /// <summary>
        /// Id is the only property whose two mapping strings differ, and then only in case: every
        /// array that names it uses "ID" as the second string.
        /// </summary>
        public int Id { get; set; }
        public String CodCli { get; set; }
        /// <summary>
        /// Inside Documenti the simple name Path refers to this property, so code added to the
        /// class that needs System.IO.Path has to qualify it.
        /// </summary>
        public String Path { get; set; }
        public String ArchSel { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("CodCli", "CodCli", typeof(String), true),
            new PropertyColumnMapping("Path", "Path", typeof(String), true),
            new PropertyColumnMapping("ArchSel", "ArchSel", typeof(String), true),
            new PropertyColumnMapping("Id", "ID", typeof(int), true)
        };

        /// <summary>
        /// InsertMappings matches DefaultMappings in all four entries, including Id coming last
        /// with "ID".
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("CodCli", "CodCli", typeof(String), true),
            new PropertyColumnMapping("Path", "Path", typeof(String), true),
            new PropertyColumnMapping("ArchSel", "ArchSel", typeof(String), true),
            new PropertyColumnMapping("Id", "ID", typeof(int), true)
        };
        /// <summary>
        /// DeleteMappings also uses "ID", so it keys on the same column string as the full arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "ID", typeof(int), true)
        };
    } //END Documenti

    /// <summary>
    /// DefaultMappings lists all eleven properties in declaration order. Id uses the three-argument
    /// overload and the other ten use the overload that starts with true, including UtenteModifica
    /// and DataModifica, which take other overloads in Argomento and AutovalutazioneRischio.
    /// </summary>
    public class Formazione
    {
        public int Id { get; set; }
        public String UtenteModifica { get; set; }
        public System.DateTime DataModifica { get; set; }
        /// <summary>
        /// Start and end dates are DateTime, and nothing in the class checks that
        /// DataFineFormazione is not earlier than DataInizioFormazione.
        /// </summary>
        public System.DateTime DataInizioFormazione { get; set; }
        public System.DateTime DataFineFormazione { get; set; }
        /// <summary>
        /// Start and end times are held as Strings apart from the DateTime dates, and nothing here
        /// parses them or combines them with the dates.
        /// </summary>
        public String OraInizioFormazione { get; set; }
        public String OraFineFormazione { get; set; }
        public String Descrizione { get; set; }
        public String Relatore { get; set; }
        public String Note { get; set; }
        public String Titolo { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(String), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "DataInizioFormazione", "DataInizioFormazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "DataFineFormazione", "DataFineFormazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "OraInizioFormazione", "OraInizioFormazione", typeof(String), true),
            new PropertyColumnMapping(true, "OraFineFormazione", "OraFineFormazione", typeof(String), true),
            new PropertyColumnMapping(true, "Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping(true, "Relatore", "Relatore", typeof(String), true),
            new PropertyColumnMapping(true, "Note", "Note", typeof(String), true),
            new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(String), true)
        };

        /// <summary>
        /// SetMappings matches DefaultMappings in all eleven entries, with the same order and
        /// overloads.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(String), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "DataInizioFormazione", "DataInizioFormazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "DataFineFormazione", "DataFineFormazione", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "OraInizioFormazione", "OraInizioFormazione", typeof(String), true),
            new PropertyColumnMapping(true, "OraFineFormazione", "OraFineFormazione", typeof(String), true),
            new PropertyColumnMapping(true, "Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping(true, "Relatore", "Relatore", typeof(String), true),
            new PropertyColumnMapping(true, "Note", "Note", typeof(String), true),
            new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(String), true)
        };
        /// <summary>
        /// DeleteMappings keys on Id alone.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId repeats that single Id entry as a separate array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END FORMAZIONE

    /// <summary>
    /// DefaultMappings lists all seven properties in declaration order. Id, IdFormazione and
    /// UtenteModifica use the three-argument overload, DataModifica uses the four-argument overload
    /// with true, and PercorsoFile, DescrizioneFile and Ordine use the overload that starts with
    /// true.
    /// </summary>
    public class FormazioneAllegato
    {
        public int Id { get; set; }
        /// <summary>
        /// IdFormazione has the same int type as Formazione.Id, and nothing in this class checks
        /// that a matching Formazione exists.
        /// </summary>
        public int IdFormazione { get; set; }
        public String UtenteModifica { get; set; }
        public System.DateTime DataModifica { get; set; }
        /// <summary>
        /// PercorsoFile is a plain String, and nothing here validates it or checks that it points
        /// to an existing file.
        /// </summary>
        public String PercorsoFile { get; set; }
        public String DescrizioneFile { get; set; }
        /// <summary>
        /// Ordine is an int that defaults to 0, and the class does not keep values unique among
        /// records that share an IdFormazione.
        /// </summary>
        public int Ordine { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "PercorsoFile", "PercorsoFile", typeof(String), true),
            new PropertyColumnMapping(true, "DescrizioneFile", "DescrizioneFile", typeof(String), true),
            new PropertyColumnMapping(true, "Ordine", "Ordine", typeof(int), true)
        };

        /// <summary>
        /// SetMappings matches DefaultMappings in all seven entries.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int)),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "PercorsoFile", "PercorsoFile", typeof(String), true),
            new PropertyColumnMapping(true, "DescrizioneFile", "DescrizioneFile", typeof(String), true),
            new PropertyColumnMapping(true, "Ordine", "Ordine", typeof(int), true)
        };
        /// <summary>
        /// DeleteMappings keys on Id alone.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId holds the same single Id entry in its own array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END FormazioneAllegato

    /// <summary>
    /// DefaultMappings and SetMappings build all three entries with the four-argument overload and
    /// an explicit false, while DeleteMappings and MappingsWhereId build Id with true. This class
    /// and FormazionePartecipante are the only ones in this namespace that pass false.
    /// </summary>
    public class FormazioneArgomento
    {
        public int Id { get; set; }
        /// <summary>
        /// IdFormazione and IdArgomento are ints with the same type as Formazione.Id and
        /// Argomento.Id. Nothing in this class checks them or stops two instances from holding the
        /// same pair.
        /// </summary>
        public int IdFormazione { get; set; }
        public int IdArgomento { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int), false),
            new PropertyColumnMapping("IdArgomento", "IdArgomento", typeof(int), false)
        };

        /// <summary>
        /// SetMappings matches DefaultMappings in all three entries, each with false.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int), false),
            new PropertyColumnMapping("IdArgomento", "IdArgomento", typeof(int), false)
        };
        /// <summary>
        /// DeleteMappings uses true on Id, unlike the false Id entry in the two full arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId repeats the DeleteMappings entry as a separate array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END FormazioneArgomento

    /// <summary>
    /// This class has the same shape and flags as FormazioneArgomento, with IdPartecipante in place
    /// of IdArgomento: false in the full arrays and true in the Id-only arrays.
    /// </summary>
    public class FormazionePartecipante
    {
        public int Id { get; set; }
        /// <summary>
        /// IdFormazione and IdPartecipante are plain ints that default to 0, and nothing here
        /// rejects duplicate pairs.
        /// </summary>
        public int IdFormazione { get; set; }
        public int IdPartecipante { get; set; }

        // Mapping
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int), false),
            new PropertyColumnMapping("IdPartecipante", "IdPartecipante", typeof(int), false)
        };

        /// <summary>
        /// SetMappings matches DefaultMappings in all three entries.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdFormazione", "IdFormazione", typeof(int), false),
            new PropertyColumnMapping("IdPartecipante", "IdPartecipante", typeof(int), false)
        };
        /// <summary>
        /// DeleteMappings keys on Id alone, with true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true)
        };

        /// <summary>
        /// MappingsWhereId holds the same single Id entry as DeleteMappings in its own array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]{
                new PropertyColumnMapping("Id", "Id", typeof(int), true)
            };
    } //END FormazionePartecipante
}
