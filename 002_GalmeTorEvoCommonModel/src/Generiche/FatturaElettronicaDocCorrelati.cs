/*
 * Builds the same fixed set of six FatturaElettronicaDocCorrelati entries, indexes 0 to 5 with
 * entry 0 empty, in two shapes. ListaDicVoci returns a ListDictionary from int index to
 * description, and ListaVociDocCorrelati returns objects whose Id is the index. Each method spells
 * out the descriptions in its own switch, so a change to one list must be repeated in the other to
 * keep indexes and texts aligned. RequestCoordinateDatiGbDoc is a separate request holder for a
 * document id, ModNum and cell coordinates.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    public class FatturaElettronicaDocCorrelati
    {
        
        public Int16 Id { get; set; }      

        public string Descrizione { get; set; }
     


        public static ListDictionary ListaDicVoci()
        {
            ListDictionary list = new ListDictionary();
            FatturaElettronicaDocCorrelati obj = new FatturaElettronicaDocCorrelati();
            // The bound of 6 matches cases 0 to 5; a higher index with no matching case would add
            // a null description.
            for (int i = 0; i < 6; i++)
            {
                obj = new FatturaElettronicaDocCorrelati();
                switch (i)
                {
                     
                    case 0:
                    {
                        obj.Descrizione = "";
                        break;
                    }
                     
                    case 1:
                    {
                        obj.Descrizione = "Ordine acquisto";
                        break;
                    }
                    case 2:
                    {
                        obj.Descrizione = "Contratto";
                        break;
                    }
                    case 3:
                    {
                        obj.Descrizione = "Convenzione";
                        break;
                    }
                    case 4:
                    {
                        obj.Descrizione = "Ricezione";
                        break;
                    }
                    case 5:
                    {
                        obj.Descrizione = "Fatture collegate";
                        break;
                    }
                     
                }
                // Keys are boxed ints and ListDictionary matches keys with Equals, so a lookup
                // with a short, such as an Id from ListaVociDocCorrelati, finds nothing unless it
                // is cast to int. Each index is added once, so Add never meets a duplicate key.
                list.Add(i, obj.Descrizione);
            }
            return list;
        }

        public static  List<FatturaElettronicaDocCorrelati> ListaVociDocCorrelati()
        {
            List<FatturaElettronicaDocCorrelati> list = new List<FatturaElettronicaDocCorrelati>();

            // Same bound and same case texts as ListaDicVoci, so index i here has the same
            // description as key i there.
            for (int i = 0; i < 6; i++)
            {
                var obj = new FatturaElettronicaDocCorrelati();
                switch (i)
                {
                    case 0:
                        {
                            obj.Descrizione = "";
                            break;
                        }

                    case 1:
                        {
                            obj.Descrizione = "Ordine acquisto";
                            break;
                        }
                    case 2:
                        {
                            obj.Descrizione = "Contratto";
                            break;
                        }
                    case 3:
                        {
                            obj.Descrizione = "Convenzione";
                            break;
                        }
                    case 4:
                        {
                            obj.Descrizione = "Ricezione";
                            break;
                        }
                    case 5:
                        {
                            obj.Descrizione = "Fatture collegate";
                            break;
                        } 
                }
                // Indexes 0 to 5 fit in Int16, and items are added in index order, so list[i].Id
                // equals i.
                obj.Id = i.ToInt16();
                list.Add(obj);
            }
            return list;  
        }
      

    }

    #region RequestClasses
    public class RequestCoordinateDatiGbDoc
    {
        /// <summary>
        /// This is the only constructor, so every instance must be given all five values; there is
        /// no parameterless form.
        /// </summary>
        public RequestCoordinateDatiGbDoc(long idDoc, int modNum, int sheet, int row, int col)
        {
            IdDoc = idDoc;
            ModNum = modNum;
            Sheet = sheet;
            Row = row;
            Col = col;
        }
        public long IdDoc { get; set; }
        public int ModNum { get; set; }
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
    }
    #endregion
}
