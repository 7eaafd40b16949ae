/*
 * Data holder for one document Foglio with two corner pairs, RigaDa/ColonnaDa and RigaA/ColonnaA,
 * plus an EnumTipoRigaNascosta Tipo and a Descrizione.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class GR_RigheNascoste
    {        
        public long IdDoc { get; set; }      
        public int Foglio { get; set; }    
        public int RigaDa { get; set; }
        public int ColonnaDa { get; set; }       
        public int RigaA { get; set; }      
        public int ColonnaA { get; set; }    
        public EnumTipoRigaNascosta Tipo { get; set; }       
        public string Descrizione { get; set; }    
    }
}
