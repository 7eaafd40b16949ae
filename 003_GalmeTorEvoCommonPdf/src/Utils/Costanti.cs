namespace GalmeTor.Evo.Common.Pdf.Utils
{
    /// <summary>
    /// Keys of the LovePdf service project that PdfFunction signs in with. They are not ours to
    /// make: these placeholders stand in until the real project keys are put here.
    /// </summary>
    public static class Costanti
    {
        public static readonly string PublicKey = "PLACEHOLDER-put-the-LovePdf-project-public-key-here";
        public static readonly string PrivateKey = "PLACEHOLDER-put-the-LovePdf-project-private-key-here";
    }
}
