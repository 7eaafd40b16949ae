/*
 * Carries plain settable values with no logic: IdDoc, a Row/Col/Sheet position, several codes and
 * two Boolean flags.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class Dati_IO
    {
        public Int64 IdDoc { get; set; }
        /// <summary>
        /// Nothing here checks ranges, so any Int32 is accepted, negatives included.
        /// </summary>
        public Int32 Row { get; set; }
        public Int32 Col { get; set; }
        public Int32 Sheet { get; set; }
        public String Tipo { get; set; }
        public Int32 IdApp { get; set; }
        public Int32 Anno { get; set; }
        public String CodMsk { get; set; }
        public Int32 Matrice { get; set; }
        public Boolean Forzatura { get; set; }
        public Boolean ImportazioneAnnoPrecedente { get; set; }
        public String DescrizioneCampoDestinazione { get; set; }
    }
}
