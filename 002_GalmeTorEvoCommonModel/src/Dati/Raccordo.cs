using GalmeTor.Evo.Core.Data.Mapping;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.Dati
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    [DataContract]
    public class Raccordo
    {

        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        [DataMember]
        public string Quadro { get; set; }
        /// <summary>
        /// Quadro and Matrice are the only serialized members. Any property added without
        /// DataMember is dropped by the data-contract serializer.
        /// </summary>
        [DataMember]
        public int Matrice { get; set; }
    }
}
