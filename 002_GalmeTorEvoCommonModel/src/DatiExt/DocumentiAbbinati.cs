/*
 * Describes a linked document whose file name is kept relative to a base path, PathGb, given at
 * construction. FileSenzaPathGb strips PathGb from whatever is assigned, FilePath joins the two
 * back, and the obsolete File falls back to FileSenzaPathGb. The three arrays that carry the File
 * column bind it to FileSenzaPathGb rather than File. DefaultMappings includes Id,
 * DefaultMappingsSenzaId and SetMappings leave it out, and DeleteMappings and WhereMappingsById
 * use Id alone.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class DocumentiAbbinati
	{
		private string _fileSenzaPathGb;
		private string _pathGb;
		private string _file;

		public int Anno { get; set; }
		public string Descrizione { get; set; }
		public string DescrizioneEvo { get; set; }
		public string ElementoRif { get; set; }
		[System.Obsolete("Usare la property FileSenzaPathGb che aggiusta il percorso del file rimuovendo, se presente, la pathGb dallo stesso")]
		public string File {
			// Returns _file when it holds text, else FileSenzaPathGb. No mapping array here names
			// File.
			get => Utils.IsStringNullOrEmpty(_file) ? FileSenzaPathGb : _file;
			set => _file = value;
		}
		public string FileSenzaPathGb
		{
			get => _fileSenzaPathGb;
			// Depends on PathGb being set first: the constructor sets it, so a later SetPathGb
			// does not rewrite a value already stored. Example: with PathGb "C:\Dravovia\" the value
			// "C:\Dravovia\doc.pdf" is stored as "doc.pdf". Replace removes every occurrence, not
			// only a leading one.
			set => _fileSenzaPathGb = Utils.IsStringNullOrEmpty(PathGb) ? value : value?.Replace(PathGb, string.Empty);
		}
		public int Id { get; set; }
		public int IdApp { get; set; }
		public string Provenienza { get; set; }
		/// <summary>
		/// Plain concatenation with no separator added: PathGb "D:\Archivio\" and FileSenzaPathGb
		/// "doc.pdf" give "D:\Archivio\doc.pdf". With no PathGb the result is the relative name
		/// alone.
		/// </summary>
		public string FilePath
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
			get => PathGb + FileSenzaPathGb;
		}
		/// <summary>
		/// Private, so callers change it only through the constructor or SetPathGb. A null path
		/// reads back as an empty string.
		/// </summary>
		private string PathGb { get => _pathGb ?? string.Empty; set => _pathGb = value; }

		/// <summary>
		/// Provenienza is declared as a string, so nothing here ties its value to these two
		/// members.
		/// </summary>
		public enum ProvenienzaEnum
		{
			AnagraficaDitte,
			Antiriciclaggio
		};

		/// <summary>
		/// Marked obsolete as an error, so compiling a call to it fails and code must supply a path
		/// through the other constructor.
		/// </summary>
		[System.Obsolete("Usare il costruttore con parametro", true)]
		public DocumentiAbbinati() { }

		public DocumentiAbbinati(string pathGb) => PathGb = pathGb;

		/// <summary>
		/// Changes the base used by FilePath and by later FileSenzaPathGb assignments.
		/// </summary>
		public void SetPathGb(string pathGb) => PathGb = pathGb;

		/// <summary>
		/// Reads fill FileSenzaPathGb from the File column, so FilePath and later updates use the
		/// stored relative name.
		/// </summary>
		public static PropertyColumnMapping[] DefaultMappings = {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			, new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
			, new PropertyColumnMapping("DescrizioneEvo", "DescrizioneEvo", typeof(string), true)
			, new PropertyColumnMapping("ElementoRif", "ElementoRif", typeof(string), true)
			, new PropertyColumnMapping(nameof(FileSenzaPathGb), "File", typeof(string), true)
			, new PropertyColumnMapping("Id", "Id", typeof(int), true)
			, new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
			, new PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true)
		};

		/// <summary>
		/// DefaultMappings without Id; SetMappings lists the same seven entries in the same order.
		/// </summary>
		public static PropertyColumnMapping[] DefaultMappingsSenzaId = {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			, new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
			, new PropertyColumnMapping("DescrizioneEvo", "DescrizioneEvo", typeof(string), true)
			, new PropertyColumnMapping("ElementoRif", "ElementoRif", typeof(string), true)
			, new PropertyColumnMapping(nameof(FileSenzaPathGb), "File", typeof(string), true)
			, new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
			, new PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true)
		};
		public static PropertyColumnMapping[] DeleteMappings = {
			new PropertyColumnMapping("Id", "Id", typeof(int), true)
		};
		public static PropertyColumnMapping[] SetMappings = {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			, new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
			, new PropertyColumnMapping("DescrizioneEvo", "DescrizioneEvo", typeof(string), true)
			, new PropertyColumnMapping("ElementoRif", "ElementoRif", typeof(string), true)
			, new PropertyColumnMapping(nameof(FileSenzaPathGb), "File", typeof(string), true)
			, new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
			, new PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true)
		};
		/// <summary>
		/// Names IdApp and Descrizione as the filter columns, where WhereMappingsById uses Id.
		/// </summary>
		public static PropertyColumnMapping[] WhereMappings = {
			new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
			,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
		};
		public static PropertyColumnMapping[] WhereMappingsById = {
			  new PropertyColumnMapping("Id", "Id", typeof(int), true)
		};
	}
}
