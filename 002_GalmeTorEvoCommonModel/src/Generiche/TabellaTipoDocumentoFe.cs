/*
 * Lookup table for electronic-invoice document types that pairs each EnumCodiceTipoDocumentoFE
 * value with its code string and description. ListaTabellaTipoDocumentoFe builds its nine entries
 * from constants on each read of ListaTipoDocumentoFe, not from the items added to the list
 * itself. The two lookup methods each search such a freshly built list, one by code and one by
 * enum. A static property gives the column name to hide on screen.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Tabella che definisce la Descrizione e codici dei tipo Documento per Fatturazione elettronica
    /// </summary>
    public class TabellaTipoDocumentoFe
    {
        /// <summary>
        /// Old Gotico un po incasinato .. si aggancia su codice e viene scritto nel file da passare per la fatturazione elettronica
        /// </summary>
        public EnumCodiceTipoDocumentoFE CodiceFe { get; set; }
        public string Codice { get; set; }
        public string Descrizione { get; set; }

    }
    /// <summary>
    /// List
    /// </summary>
    public class ListaTabellaTipoDocumentoFe : List<TabellaTipoDocumentoFe>
    {
        /// <summary>
        /// Crea una List TabellaTipoDocumentoFe 
        /// Da utilizzare come ItemSource 
        /// </summary>
        public ListaTabellaTipoDocumentoFe ListaTipoDocumentoFe
        {
            get
            {
                // A new list is built on every get, so changes to a returned list are not kept.
                var listaTipoDocumento = new ListaTabellaTipoDocumentoFe();


                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD01, Codice = "TD01", Descrizione = "fattura" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD04, Codice = "TD04", Descrizione = "nota di credito" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD05, Codice = "TD05", Descrizione = "nota di debito" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD07, Codice = "TD07", Descrizione = "fattura semplificata" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD10, Codice = "TD10", Descrizione = "fattura di acquisto intracomunitario beni" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD11, Codice = "TD11", Descrizione = "fattura di acquisto intracomunitario servizi" });
                // Codice holds two codes joined by a semicolon, so a lookup by code finds this
                // entry only with "TD10;TD11", never with "TD10" alone.
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD10eTD11, Codice = "TD10;TD11", Descrizione = "fattura di acquisto intracomunitario beni/servizi" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.TD12, Codice = "TD12", Descrizione = "documento riepilogativo" });
                listaTipoDocumento.Add(new TabellaTipoDocumentoFe() { CodiceFe = EnumCodiceTipoDocumentoFE.ESCL, Codice = "ESCL", Descrizione = "esclusa" });
                

                return listaTipoDocumento;
            }
        }
        public static List<string> ListaColonneNascostePerVideo
        {
            get
            {
                // A new list is returned on each call, holding only "CodiceFe", in the
                // List<string> shape of a hidden-columns list.
                var listaColonneNascoste = new List<string>();

                listaColonneNascoste.Add("CodiceFe");

                return listaColonneNascoste;
            }

        }
        /// <summary>
        /// Ritorna il tipo documento corrispondente al codice
        /// </summary>
        /// <param name="codice"></param>
        /// <returns></returns>
        public TabellaTipoDocumentoFe GetTipoDocumentoFeToCodice(string codice)
        {
            // Find compares strings exactly and case-sensitively and returns null when nothing
            // matches. For example, "td01" or a null codice gives null.
            var ritorno = ListaTipoDocumentoFe.ToList().Find(p => p.Codice == codice);
            return ritorno;
        }
        public TabellaTipoDocumentoFe GetTipoDocumentoFeToEnum(EnumCodiceTipoDocumentoFE enumFe)
        {
            var lista = ListaTipoDocumentoFe.ToList();
            // The nine enum values in the table are distinct, so at most one entry matches. An
            // unlisted value gives null.
            var ritorno = lista.FirstOrDefault(p => p.CodiceFe == enumFe);
            return ritorno;
        }
    }
}
