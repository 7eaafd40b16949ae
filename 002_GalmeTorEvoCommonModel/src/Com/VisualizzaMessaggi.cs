/*
 * Holds one row tying IdMessaggio to a CodDitta, Anno, IdApp, IdDoc, Username and Data, with a
 * mapping array covering all seven properties.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class VisualizzaMessaggi
    {
        public int Anno { get; set; }
        public string CodDitta { get; set; }
        public DateTime Data { get; set; }
        public int IdApp { get; set; }
        public int IdDoc { get; set; }
        public int IdMessaggio { get; set; }
        public string Username { get; set; }

        /// <summary>
        /// Property and column names match one to one; the column here is spelled Username with a
        /// lowercase n, unlike the UserName columns of Utenti and Utenti_DitteNasc.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new PropertyColumnMapping("IdDoc", "IdDoc", typeof(int), true),
            new PropertyColumnMapping("IdMessaggio", "IdMessaggio", typeof(int), true),
            new PropertyColumnMapping("Username", "Username", typeof(string), true),
        };
    }
}
