/*
 * Holds one record per CodiceRegione: a description, an AliquotaUnica, a TipoGestione, up to six
 * numbered Scaglione bands with their Aliquota, and CasoEccezionale and DettaglioCasoParticolare.
 * The class has only auto-properties and two static PropertyColumnMapping arrays. The arrays
 * differ only in which properties they name, so picking one decides whether the sixth band and
 * DettaglioCasoParticolare are covered. Any property an array leaves out gets no entry there, so
 * code reading that array has nothing to say about it.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    public class AddizionaleRegionale
    {
        public string CodiceRegione
        { get; set; }
        public string DescrizioneRegione
        { get; set; }
        /// <summary>
        /// AliquotaUnica is stored next to the banded fields, and nothing in this class ties the
        /// two together or picks between them.
        /// </summary>
        public double AliquotaUnica
        { get; set; }
        public string TipoGestione
        { get; set; }
        /// <summary>
        /// Each band N is a ScaglioneNDa/ScaglioneNA pair of doubles followed by AliquotaN. Nothing
        /// here checks that Da is below A or that bands don't overlap. A band that is never set
        /// reads 0 for all three values.
        /// </summary>
        public double Scaglione1Da
        { get; set; }
        public double Scaglione1A
        { get; set; }
        public double Aliquota1
        { get; set; }
        public double Scaglione2Da
        { get; set; }
        public double Scaglione2A
        { get; set; }
        public double Aliquota2
        { get; set; }
        public double Scaglione3Da
        { get; set; }
        public double Scaglione3A
        { get; set; }
        public double Aliquota3
        { get; set; }
        public double Scaglione4Da
        { get; set; }
        public double Scaglione4A
        { get; set; }
        public double Aliquota4
        { get; set; }
        public double Scaglione5Da
        { get; set; }
        public double Scaglione5A
        { get; set; }
        public double Aliquota5
        { get; set; }
        /// <summary>
        /// The sixth band is listed only in DefaultMappingsV1. DefaultMappings stops at band 5, so
        /// with that array these three properties keep their default of 0.
        /// </summary>
        public double Scaglione6Da
        { get; set; }
        public double Scaglione6A
        { get; set; }
        public double Aliquota6
        { get; set; }

        /// <summary>
        /// CasoEccezionale is an int listed in both arrays. DettaglioCasoParticolare is listed only
        /// in DefaultMappingsV1 and otherwise stays null.
        /// </summary>
        public int CasoEccezionale
        { get; set; }
        public string DettaglioCasoParticolare
        { get; set; }

        /// <summary>
        /// Leaves every double and int at 0 and every string at null until they are set.
        /// </summary>
        public AddizionaleRegionale()
        {
        }

        /// <summary>
        /// Has 20 entries: the four header properties, bands 1 to 5 as Da, A, Aliquota triples,
        /// then CasoEccezionale. Each entry repeats the property name as its first two arguments,
        /// gives the property's declared type and passes true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceRegione","CodiceRegione", typeof(string),true),
            new PropertyColumnMapping("DescrizioneRegione","DescrizioneRegione", typeof(string),true),
            new PropertyColumnMapping("AliquotaUnica","AliquotaUnica", typeof(double),true),
            new PropertyColumnMapping("TipoGestione","TipoGestione", typeof(string),true),
            new PropertyColumnMapping("Scaglione1Da","Scaglione1Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione1A","Scaglione1A", typeof(double),true),
            new PropertyColumnMapping("Aliquota1","Aliquota1", typeof(double),true),
            new PropertyColumnMapping("Scaglione2Da","Scaglione2Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione2A","Scaglione2A", typeof(double),true),
            new PropertyColumnMapping("Aliquota2","Aliquota2", typeof(double),true),
            new PropertyColumnMapping("Scaglione3Da","Scaglione3Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione3A","Scaglione3A", typeof(double),true),
            new PropertyColumnMapping("Aliquota3","Aliquota3", typeof(double),true),
            new PropertyColumnMapping("Scaglione4Da","Scaglione4Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione4A","Scaglione4A", typeof(double),true),
            new PropertyColumnMapping("Aliquota4","Aliquota4", typeof(double),true),
            new PropertyColumnMapping("Scaglione5Da","Scaglione5Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione5A","Scaglione5A", typeof(double),true),
            new PropertyColumnMapping("Aliquota5","Aliquota5", typeof(double),true),
            new PropertyColumnMapping("CasoEccezionale","CasoEccezionale", typeof(int),true)
        };

        /// <summary>
        /// Has 24 entries: the same entries as DefaultMappings in the same order, with
        /// Scaglione6Da, Scaglione6A and Aliquota6 inserted before CasoEccezionale and
        /// DettaglioCasoParticolare added last. Being static readonly stops the array reference
        /// from being replaced, but not its elements.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsV1 = new[]
        {
            new PropertyColumnMapping("CodiceRegione","CodiceRegione", typeof(string),true),
            new PropertyColumnMapping("DescrizioneRegione","DescrizioneRegione", typeof(string),true),
            new PropertyColumnMapping("AliquotaUnica","AliquotaUnica", typeof(double),true),
            new PropertyColumnMapping("TipoGestione","TipoGestione", typeof(string),true),
            new PropertyColumnMapping("Scaglione1Da","Scaglione1Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione1A","Scaglione1A", typeof(double),true),
            new PropertyColumnMapping("Aliquota1","Aliquota1", typeof(double),true),
            new PropertyColumnMapping("Scaglione2Da","Scaglione2Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione2A","Scaglione2A", typeof(double),true),
            new PropertyColumnMapping("Aliquota2","Aliquota2", typeof(double),true),
            new PropertyColumnMapping("Scaglione3Da","Scaglione3Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione3A","Scaglione3A", typeof(double),true),
            new PropertyColumnMapping("Aliquota3","Aliquota3", typeof(double),true),
            new PropertyColumnMapping("Scaglione4Da","Scaglione4Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione4A","Scaglione4A", typeof(double),true),
            new PropertyColumnMapping("Aliquota4","Aliquota4", typeof(double),true),
            new PropertyColumnMapping("Scaglione5Da","Scaglione5Da", typeof(double),true),
            new PropertyColumnMapping("Scaglione5A","Scaglione5A", typeof(double),true),
            new PropertyColumnMapping("Aliquota5","Aliquota5", typeof(double),true),
            new PropertyColumnMapping("Scaglione6Da", "Scaglione6Da", typeof(double), true),
            new PropertyColumnMapping("Scaglione6A", "Scaglione6A", typeof(double), true),
            new PropertyColumnMapping("Aliquota6", "Aliquota6", typeof(double), true),
            new PropertyColumnMapping("CasoEccezionale","CasoEccezionale", typeof(int),true),
            new PropertyColumnMapping("DettaglioCasoParticolare", "DettaglioCasoParticolare", typeof(string), true)
        };
    }

}
