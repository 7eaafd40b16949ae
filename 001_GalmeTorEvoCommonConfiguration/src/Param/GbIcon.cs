/*
 * Lists relative paths to PNG icons, grouped by size variant, with a nested group for web-page
 * icons at four sizes.
 */
namespace GalmeTor.Evo.Common.Configuration.Param
{
    public struct GbIcon
    {
        /// <summary>
        /// These paths are relative and have no leading separator, so Path.Combine with a base
        /// folder keeps that base. Used on their own they resolve against the process's current
        /// directory.
        /// </summary>
        public static readonly string Contrai = @"App\Ico\Net\Contrai.png";
        public static readonly string Espandi = @"App\Ico\Net\ExpandNew.png";
        public static readonly string Interrompi = @"App\Ico\Net\Interrompi.png";
        public static readonly string Interrompi_m = @"App\Ico\Net\Interrompi_mini.png";
        public static readonly string Interrompi_mm = @"App\Ico\Net\Interrompi_mini_mini.png";
        public static readonly string Ok = @"App\Ico\Net\Ok.png";
        public static readonly string Ok_m = @"App\Ico\Net\Ok_mini.png";
        public static readonly string Ok_mm = @"App\Ico\Net\Ok_mini_mini.png";
        public static readonly string OkAlert = @"App\Ico\Net\OkAlert.png";
        public static readonly string OkScarto = @"App\Ico\Net\OkScarto.png";
        public static readonly string Pdf = @"App\Ico\Net\Pdf.png";
        public static readonly string Pdf_m = @"App\Ico\Net\Pdf_mini.png";
        public static readonly string Ricerca = @"App\Ico\Net\Ricerca.png";

        public struct Evo
        {
            /// <summary>
            /// The suffixes S, M, L and XL match the file names Small, Medium, Large and
            /// ExtraLarge. Keep each field paired with the file of that size when adding entries.
            /// </summary>
            public static readonly string WebPageL = @"App\Ico\Net\Evo\WebPageLarge.png";
            public static readonly string WebPageM = @"App\Ico\Net\Evo\WebPageMedium.png";
            public static readonly string WebPageS = @"App\Ico\Net\Evo\WebPageSmall.png";
            public static readonly string WebPageXL = @"App\Ico\Net\Evo\WebPageExtraLarge.png";
        }
    }
}
