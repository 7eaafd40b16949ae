using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Row of the Msk company table, keyed by year, month, app and company. It has a single mapping
    /// set, used for reads and writes alike.
    /// </summary>
    public class MskDitte
    {
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true),
			new PropertyColumnMapping("CodMsk", "CodMsk", typeof(String), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(Int32), true),
			new PropertyColumnMapping("Mese", "Mese", typeof(Int32), true)
		};

        public Int32 Anno
        {
            get;
            set;
        }

        public String CodDitta
        {
            get;
            set;
        }

        public String CodMsk
        {
            get;
            set;
        }

        public Int32 IdApp
        {
            get;
            set;
        }

        public Int32 Mese
        {
            get;
            set;
        }

        public MskDitte()
        {
        }
    }
}
