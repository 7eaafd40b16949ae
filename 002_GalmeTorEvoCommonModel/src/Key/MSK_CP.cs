/*
 * A row describing one entry, ordered by Ordine, for an application and a year. The row has a
 * code, a description, a tooltip, an icon, parameters, a type and several boolean switches.
 * ToString gives a short hyphen-joined summary. DefaultMappings pairs the properties with columns
 * of the same name.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Key
{
    public class MSK_CP
    {
        public int IdApp { get; set; }
        public int Anno { get; set; }
        public int Ordine { get; set; }
        public string CP { get; set; }
        public string Descrizione { get; set; }
        public string ToolTip { get; set; }
        public int Tipo { get; set; }
        public string Parametri { get; set; }
        public string Icona { get; set; }
        public bool Sep { get; set; }
        public bool Int { get; set; }
        public bool SoloTesto { get; set; }
        public int IdDocPadre { get; set; }
        public bool Limitato { get; set; }

        /// <summary>
        /// For IdApp 1, Anno 3, CP "X", Descrizione "Apri" and Tipo 2, this returns "1-3-X-Apri-2".
        /// A null CP or Descrizione shows up as an empty segment, because interpolation writes null
        /// as nothing.
        /// </summary>
        public override string ToString()
        {
            return $@"{IdApp}-{Anno}-{CP}-{Descrizione}-{Tipo}";
        }

        /// <summary>
        /// Every entry passes two flags. IdApp passes false and then true, while all the other
        /// entries pass true and true, so IdApp is the one set apart.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(nameof(IdApp), "IdApp", typeof(int), false, true),
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof(int), true, true),
            new PropertyColumnMapping(nameof(Ordine), "Ordine", typeof(int), true, true),
            new PropertyColumnMapping(nameof(CP), "CP", typeof(string), true, true),
            new PropertyColumnMapping(nameof(Descrizione), "Descrizione", typeof(string), true, true),
            new PropertyColumnMapping(nameof(ToolTip), "ToolTip", typeof(string), true, true),
            new PropertyColumnMapping(nameof(Tipo), "Tipo", typeof(int), true, true),
            new PropertyColumnMapping(nameof(Parametri), "Parametri", typeof(string), true, true),
            new PropertyColumnMapping(nameof(Icona), "Icona", typeof(string), true, true),
            new PropertyColumnMapping(nameof(Sep), "Sep", typeof(bool), true, true),
            new PropertyColumnMapping(nameof(Int), "Int", typeof(bool), true, true),
            new PropertyColumnMapping(nameof(SoloTesto), "SoloTesto", typeof(bool), true, true),
            new PropertyColumnMapping(nameof(IdDocPadre), "IdDocPadre", typeof(int), true, true)
        };
    }
}
