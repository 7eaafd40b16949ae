using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// History row of an Msk company for one year and app, with archive (Stor) and backup (Bak)
    /// flags and their dates. All columns are in the single DefaultMappings set, Id included.
    /// </summary>
    public class MskStorico
    {
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(Int32), true),
			new PropertyColumnMapping("CodMsk", "CodMsk", typeof(String), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true),
			new PropertyColumnMapping("Stor", "Stor", typeof(Boolean), true),
			new PropertyColumnMapping("DataStor", "DataStor", typeof(DateTime), true),
			new PropertyColumnMapping("Bak", "Bak", typeof(Boolean), true),
			new PropertyColumnMapping("DataBak", "DataBak", typeof(DateTime), true),
			new PropertyColumnMapping("Moduli", "Moduli", typeof(String), true),
			new PropertyColumnMapping("Utente", "Utente", typeof(String), true),
			new PropertyColumnMapping("Pwd", "Pwd", typeof(String), true),
			new PropertyColumnMapping("Id", "Id", typeof(Int64), true)
		};

        public Int32 Anno
        {
            get;
            set;
        }

        public Int32 IdApp
        {
            get;
            set;
        }

        public String CodMsk
        {
            get;
            set;
        }

        public String CodDitta
        {
            get;
            set;
        }

        public Boolean Stor
        {
            get;
            set;
        }

        public DateTime DataStor
        {
            get;
            set;
        }

        public Boolean Bak
        {
            get;
            set;
        }

        public DateTime DataBak
        {
            get;
            set;
        }

        public String Moduli
        {
            get;
            set;
        }

        public String Utente
        {
            get;
            set;
        }

        public String Pwd
        {
            get;
            set;
        }
        public Int64 Id
        {
            get;
            set;
        }

        public MskStorico()
        {
        }
    }
}
