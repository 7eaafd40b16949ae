/*
 * Holds birth data taken from a tax code: date, city, province, region and postal code of birth,
 * and sex stored both as a number and as a letter.
 */
using System;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DatiFromCodFiscDto
    {
        public DateTime DataNascita { get; set; }
        public string CittaNascita { get; set; }
        public string ProvinciaNascita { get; set; }
        public string CodProvinciaNascita { get; set; }
        public string RegioneNascita { get; set; }
        public string CodRegioneNascita { get; set; }
        public string CapNascita { get; set; }
        /// <summary>
        /// SessoNum and SessoMF hold the same datum; nothing here keeps them in step.
        /// </summary>
        public int SessoNum { get; set; }
        public string SessoMF { get; set; }


    }


}
