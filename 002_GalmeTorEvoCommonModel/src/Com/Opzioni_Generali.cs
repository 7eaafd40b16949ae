/*
 * Holds one record of general settings: FTP connection values, several paths, automatic numbering
 * values and a set of int and bool flags. It pairs each property with a column through static
 * PropertyColumnMapping arrays. DefaultMappings lists Id and all 22 other properties, while
 * MappingsSet lists the same 22 in the same order and leaves out Id. MappingsWhereId and
 * DeleteMappings each hold only Id, so Id is kept apart from the value list and appears on its own
 * in those two arrays.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class Opzioni_Generali
    {
        public Opzioni_Generali() { }

        /// <summary>
        /// Id's entry in DefaultMappings is the only one there that ends with false rather than
        /// true. It is also the sole entry of both key arrays.
        /// </summary>
        public int Id { get; set; }
        public string FTP_Server { get; set; }
        public string FTP_UserName { get; set; }
        public string FTP_Password { get; set; }
        public string FTP_Proxy { get; set; }
        public string PrgExtCont { get; set; }
        public string PathScambioContEsterna { get; set; }
        public string PathBackupGiornaliero { get; set; }
        public string CliForn_NumAuto_UltimoCodice { get; set; }
        public string GUID { get; set; }
        public bool SincroAnaAnt { get; set; }
        public bool EseguiBackupGiornaliero { get; set; }
        public bool CorrettoErroreFirmatario { get; set; }
        public bool BloccaBackupGiornaliero { get; set; }
        public int ControllatiCliFornDuplicati { get; set; }
        /// <summary>
        /// CliForn_NumAuto is an int while CliForn_NumAuto_UltimoCodice is a string; each is mapped
        /// under its own name with the matching type.
        /// </summary>
        public int CliForn_NumAuto { get; set; }
        public int NonCaricareDichiaranteOpzionale { get; set; }
        public int NonCaricareIntermediarioOpzionale { get; set; }
        public int AnaCliForn_Importata { get; set; }
        public int AnaCliForn_ImportateTutteAnaDitte { get; set; }
        public int Chiusure { get; set; }
        /// <summary>
        /// FTP_RemotePort is the one int among the FTP values. It sits last but one in both value
        /// arrays, just before UltimoCodDittaAntir.
        /// </summary>
        public int FTP_RemotePort { get; set; }
        /// <summary>
        /// The only property here mapped through the five-argument constructor with a leading true,
        /// in DefaultMappings and MappingsSet alike.
        /// </summary>
        public string UltimoCodDittaAntir { get; set; }

        #region Costants
        /// <summary>
        /// Entry order follows property declaration order, starting with Id. MappingsSet repeats
        /// every entry after Id in the same order and with the same arguments, so a new property
        /// needs an entry in both lists to be covered by each.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false),
			new PropertyColumnMapping("FTP_Server","FTP_Server",typeof(string),true),
			new PropertyColumnMapping("FTP_UserName","FTP_UserName",typeof(string),true),
			new PropertyColumnMapping("FTP_Password","FTP_Password",typeof(string),true),
			new PropertyColumnMapping("FTP_Proxy","FTP_Proxy",typeof(string),true),
			new PropertyColumnMapping("PrgExtCont","PrgExtCont",typeof(string),true),
			new PropertyColumnMapping("PathScambioContEsterna","PathScambioContEsterna",typeof(string),true),
            new PropertyColumnMapping("PathBackupGiornaliero","PathBackupGiornaliero",typeof(string),true),
            new PropertyColumnMapping("CliForn_NumAuto_UltimoCodice","CliForn_NumAuto_UltimoCodice",typeof(string),true),
            new PropertyColumnMapping("GUID","GUID",typeof(string),true),
            new PropertyColumnMapping("SincroAnaAnt","SincroAnaAnt",typeof(bool),true),
            new PropertyColumnMapping("EseguiBackupGiornaliero","EseguiBackupGiornaliero",typeof(bool),true),
            new PropertyColumnMapping("CorrettoErroreFirmatario","CorrettoErroreFirmatario",typeof(bool),true),
            new PropertyColumnMapping("BloccaBackupGiornaliero","BloccaBackupGiornaliero",typeof(bool),true),
            new PropertyColumnMapping("ControllatiCliFornDuplicati","ControllatiCliFornDuplicati",typeof(int),true),
            new PropertyColumnMapping("CliForn_NumAuto","CliForn_NumAuto",typeof(int),true),
            new PropertyColumnMapping("NonCaricareDichiaranteOpzionale","NonCaricareDichiaranteOpzionale",typeof(int),true),
            new PropertyColumnMapping("NonCaricareIntermediarioOpzionale","NonCaricareIntermediarioOpzionale",typeof(int),true),
            new PropertyColumnMapping("AnaCliForn_Importata","AnaCliForn_Importata",typeof(int),true),
            new PropertyColumnMapping("AnaCliForn_ImportateTutteAnaDitte","AnaCliForn_ImportateTutteAnaDitte",typeof(int),true),
            new PropertyColumnMapping("Chiusure","Chiusure",typeof(int),true),
            new PropertyColumnMapping("FTP_RemotePort","FTP_RemotePort",typeof(int),true),
            new PropertyColumnMapping(true, "UltimoCodDittaAntir","UltimoCodDittaAntir",typeof(string),true)
        };

        /// <summary>
        /// Holds the same single Id entry as MappingsWhereId; the two arrays are separate instances
        /// with equal content.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false) 
		};
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id","Id",typeof(int),false) 
        };

        /// <summary>
        /// Holds the 22 non-key entries of DefaultMappings without Id, including the five-argument
        /// UltimoCodDittaAntir entry unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
			new PropertyColumnMapping("FTP_Server","FTP_Server",typeof(string),true),
			new PropertyColumnMapping("FTP_UserName","FTP_UserName",typeof(string),true),
			new PropertyColumnMapping("FTP_Password","FTP_Password",typeof(string),true),
			new PropertyColumnMapping("FTP_Proxy","FTP_Proxy",typeof(string),true),
			new PropertyColumnMapping("PrgExtCont","PrgExtCont",typeof(string),true),
			new PropertyColumnMapping("PathScambioContEsterna","PathScambioContEsterna",typeof(string),true),
            new PropertyColumnMapping("PathBackupGiornaliero","PathBackupGiornaliero",typeof(string),true),
            new PropertyColumnMapping("CliForn_NumAuto_UltimoCodice","CliForn_NumAuto_UltimoCodice",typeof(string),true),
            new PropertyColumnMapping("GUID","GUID",typeof(string),true),
            new PropertyColumnMapping("SincroAnaAnt","SincroAnaAnt",typeof(bool),true),
            new PropertyColumnMapping("EseguiBackupGiornaliero","EseguiBackupGiornaliero",typeof(bool),true),
            new PropertyColumnMapping("CorrettoErroreFirmatario","CorrettoErroreFirmatario",typeof(bool),true),
            new PropertyColumnMapping("BloccaBackupGiornaliero","BloccaBackupGiornaliero",typeof(bool),true),
            new PropertyColumnMapping("ControllatiCliFornDuplicati","ControllatiCliFornDuplicati",typeof(int),true),
            new PropertyColumnMapping("CliForn_NumAuto","CliForn_NumAuto",typeof(int),true),
            new PropertyColumnMapping("NonCaricareDichiaranteOpzionale","NonCaricareDichiaranteOpzionale",typeof(int),true),
            new PropertyColumnMapping("NonCaricareIntermediarioOpzionale","NonCaricareIntermediarioOpzionale",typeof(int),true),
            new PropertyColumnMapping("AnaCliForn_Importata","AnaCliForn_Importata",typeof(int),true),
            new PropertyColumnMapping("AnaCliForn_ImportateTutteAnaDitte","AnaCliForn_ImportateTutteAnaDitte",typeof(int),true),
            new PropertyColumnMapping("Chiusure","Chiusure",typeof(int),true),
            new PropertyColumnMapping("FTP_RemotePort","FTP_RemotePort",typeof(int),true),
            new PropertyColumnMapping(true, "UltimoCodDittaAntir","UltimoCodDittaAntir",typeof(string),true)
        };
 
        #endregion
    }
}
