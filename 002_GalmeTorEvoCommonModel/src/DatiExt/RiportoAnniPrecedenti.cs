/*
 * Holds one record with paired Sorg and Dest values for Anno, IdApp, IdDoc, Quadro, Sheet, Row,
 * Col and Campo. It also holds DataOra, Utente, Note, PercorsoFileTelematico, ModNum, NonRip and
 * Tipo. DefaultMappings is its only mapping array and lists all twenty-four properties
 * alphabetically, each with a same-named column, a matching type and a true final flag. There is
 * no behaviour in the class itself.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class RiportoAnniPrecedenti
    {
        /// <summary>
        /// Entry types must match the property types, including DateTime for DataOra and bool for
        /// NonRip. A property left out of this array is absent from everything the array describes.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("AnnoDest", "AnnoDest", typeof(int), true),
            new PropertyColumnMapping("AnnoSorg", "AnnoSorg", typeof(int), true),
            new PropertyColumnMapping("CampoDest", "CampoDest", typeof(int), true),
            new PropertyColumnMapping("CampoSorg", "CampoSorg", typeof(int), true),
            new PropertyColumnMapping("ColDest", "ColDest", typeof(int), true),
            new PropertyColumnMapping("ColSorg", "ColSorg", typeof(int), true),
            new PropertyColumnMapping("DataOra", "DataOra", typeof(DateTime), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdAppDest", "IdAppDest", typeof(int), true),
            new PropertyColumnMapping("IdAppSorg", "IdAppSorg", typeof(int), true),
            new PropertyColumnMapping("IdDocDest", "IdDocDest", typeof(int), true),
            new PropertyColumnMapping("IdDocSorg", "IdDocSorg", typeof(int), true),
            new PropertyColumnMapping("ModNum", "ModNum", typeof(int), true),
            new PropertyColumnMapping("NonRip", "NonRip", typeof(bool), true),
            new PropertyColumnMapping("Note", "Note", typeof(string), true),
            new PropertyColumnMapping("PercorsoFileTelematico", "PercorsoFileTelematico", typeof(string), true),
            new PropertyColumnMapping("QuadroDest", "QuadroDest", typeof(string), true),
            new PropertyColumnMapping("QuadroSorg", "QuadroSorg", typeof(string), true),
            new PropertyColumnMapping("RowDest", "RowDest", typeof(int), true),
            new PropertyColumnMapping("RowSorg", "RowSorg", typeof(int), true),
            new PropertyColumnMapping("SheetDest", "SheetDest", typeof(int), true),
            new PropertyColumnMapping("SheetSorg", "SheetSorg", typeof(int), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
            new PropertyColumnMapping("Utente", "Utente", typeof(string), true)
        };

        /// <summary>
        /// Each Dest property has a Sorg partner of the same type. Adding a new pair means adding
        /// both properties and both mapping entries.
        /// </summary>
        public int AnnoDest { get; set; }

        public int AnnoSorg { get; set; }

        public int CampoDest { get; set; }

        public int CampoSorg { get; set; }

        public int ColDest { get; set; }

        public int ColSorg { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an instance where it is never set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DataOra { get; set; }

        public int Id { get; set; }

        public int IdAppDest { get; set; }

        public int IdAppSorg { get; set; }

        public int IdDocDest { get; set; }

        public int IdDocSorg { get; set; }

        public int ModNum { get; set; }

        /// <summary>
        /// Stored as bool here, whereas several flag columns in other records of this namespace are
        /// int.
        /// </summary>
        public bool NonRip { get; set; }

        public string Note { get; set; }

        public string PercorsoFileTelematico { get; set; }

        public string QuadroDest { get; set; }

        public string QuadroSorg { get; set; }

        public int RowDest { get; set; }

        public int RowSorg { get; set; }

        public int SheetDest { get; set; }

        public int SheetSorg { get; set; }

        public int Tipo { get; set; }

        public string Utente { get; set; }
    }
}
