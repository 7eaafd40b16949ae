/*
 * Describes one attachment row of a company's registry data: the company code, file name, display
 * order, description and who last changed it and when. Static helpers build the attachments folder
 * and the full file path. Column mapping arrays pair each property with the column of the same
 * name, for reads and for inserts. Equality and hashing treat two rows as the same attachment when
 * the backslash-stripped file path, order, description and company code match, ignoring Id and the
 * modification stamp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    //Tabella Anagrafica_Allegati
    [Serializable]
    public class Anagrafica_Allegati
    {
        /// <summary>
        /// Gets or sets the colonna CodDitta della tabella Anagrafica_Allegati.
        /// </summary>
        public string CodDitta { get; set; }

        public DateTime DataModifica { get; set; }

        public string Descrizione { get; set; }

        public int Id { get; set; }

        public string NomeFile { get; set; }

        public int Ordine { get; set; }

        public string UtenteModifica { get; set; }

        /// <summary>
        /// Builds the folder with Path.Combine and the platform separator; for example, root
        /// C:\Data and company code 0001 give C:\Data\App\Ditte\0001\Doc\AnagraficaDitte on
        /// Windows.
        /// </summary>
        public static string GetDirPath(string path, string codDitta)
        {
            return Path.Combine(path, "App", "Ditte", codDitta, "Doc", "AnagraficaDitte");
        }

        /// <summary>
        /// Joins folder and NomeFile with a literal backslash rather than Path.Combine; in the
        /// usual case, path C:\Doc and NomeFile a.pdf, the second branch gives C:\Doc\a.pdf.
        /// </summary>
        public string GetNomeFileConPath(string path)
        {
            return (path.EndsWith("\\") && NomeFile.StartsWith("\\"))
                       ? string.Format("{0}{1}", path, NomeFile)
                       : string.Format("{0}\\{1}", path, NomeFile);
        }

        //List Declaration
        public static PropertyColumnMapping[] DefaultMappings = new[]
                                                                  {
                                                                      new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true, false),
                                                                      new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true, false),
                                                                      new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true, false),
                                                                      new PropertyColumnMapping("Id", "Id", typeof(int), true, false),
                                                                      new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true, false),
                                                                      new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true, false),
                                                                      new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true, false)
                                                                  };

        public static PropertyColumnMapping[] DeleteMapping = new[]
                                                                { new PropertyColumnMapping("CodDitta", "CodDitta", typeof(int), true, false) };

        /// <summary>
        /// Lists the same columns as DefaultMappings except Id, so Id is not among the insert
        /// values.
        /// </summary>
        public static PropertyColumnMapping[] InsertMapping = new[]
                                                                {
                                                                      new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true, false),
                                                                      new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true, false),
                                                                      new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true, false),
                                                                      new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true, false),
                                                                      new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true, false),
                                                                      new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true, false)
                                                                };

        //operators
        public static bool operator !=(Anagrafica_Allegati left, Anagrafica_Allegati right)
        {
            // Both operators go through the static object.Equals, which gives true for two nulls,
            // false when just one side is null, and otherwise calls the Equals override below.
            return !Equals(left, right);
        }

        public static bool operator ==(Anagrafica_Allegati left, Anagrafica_Allegati right)
        {
            return Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Requires the exact runtime type, so a derived instance never equals a base instance
            // even with identical fields.
            if (obj.GetType() != GetType())
                return false;
            return Equals((Anagrafica_Allegati)obj);
        }

        private string GetPathToCompare(string path)
        {
            // Normalizes the path and then strips every backslash left in it; Equals and
            // GetHashCode both compare this form, so names differing only in backslashes compare
            // alike.
            return ModelUtils.CommonFunction.NormalizzaPathCompleta(path).Replace("\\", string.Empty); 
        }

        public override int GetHashCode()
        {
            // Combines the same four fields Equals compares, multiplying by 397 before each XOR;
            // Id, DataModifica and UtenteModifica stay out so that equal rows hash alike. A null
            // or empty NomeFile or Descrizione contributes 0.
            int result = Utils.IsStringNotNullOrEmpty(NomeFile)
                             ? GetPathToCompare(NomeFile).GetHashCode()
                             : 0;
            result = (result * 397) ^ Ordine;
            result = (result * 397) ^ (CodDitta != null ? CodDitta.GetHashCode() : 0);
            result = (result * 397) ^ (Utils.IsStringNotNullOrEmpty(Descrizione) ? Descrizione.GetHashCode() : 0);
            return result;
        }

        protected bool Equals(Anagrafica_Allegati other)
        {
            // Two rows pointing at the same normalized file with the same Ordine, Descrizione and
            // CodDitta are equal whatever their Id or modification stamp. Descrizione and CodDitta
            // use ordinal string.Equals, so null and empty differ here.
            string path = GetPathToCompare(NomeFile);
            string otherPath = GetPathToCompare(other.NomeFile);
            return ModelUtils.CommonFunction.StringEquals(path, otherPath) && Ordine == other.Ordine && string.Equals(Descrizione, other.Descrizione) && 
                string.Equals(CodDitta, other.CodDitta);
        }
    }
}
