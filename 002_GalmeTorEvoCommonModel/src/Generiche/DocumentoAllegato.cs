/*
 * Describes a file linked as an attachment: its path, order number, link time, user and state
 * flags. The constructors chain to the parameterless one, so every instance starts visible and not
 * marked for deletion. The path and order overloads only add values on top of that.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche
{
	public class DocumentoAllegato
	{
		public DocumentoAllegato()
		{
			IsFileVisibile = true;
			IsDaEliminare = false;
		}

		/// <summary>
		/// .ctr
		/// </summary>
		public DocumentoAllegato(string pNomeDocumento) : this()
		{
			PathDocumentoAllegato = pNomeDocumento;
		}

		/// <summary>
		/// .ctr
		/// </summary>
		public DocumentoAllegato(string pNomeDocumento, int numOrdine) : this(pNomeDocumento)
		{
			NumOrdine = numOrdine;
		}

		public DateTime DataOraCollegamento { get; set; }

		public string Descrizione { get; set; }

		public string UrlEsterno { get; set; }

		/// <summary>
		/// The update and deletion flags are plain values here; nothing in this class acts on them.
		/// </summary>
		public bool IsDaAggiornare { get; set; }

		public bool IsDaEliminare { get; set; }

		public bool IsFileVisibile { get; set; }

		public int NumOrdine { get; set; }

		public string PathDocumentoAllegato { get; set; }

		public string UserName { get; set; }       
	}
}
