// Stand-in for the LovePdf SDK client (LovePdf.Core.LovePdfApi): the remote PDF web service can't be
// reached, so the tasks it creates do the work locally through PDFsharp. Only the members the project calls.
using LovePdf.Model.Task;
using PdfSharp.Fonts;
using PdfSharp.Snippets.Font;

namespace LovePdf.Core
{
    public class LovePdfApi
    {
        private static readonly object FontLock = new object();

        /// <summary>
        /// The keys identify the project at the remote service; nothing is sent here, so they are not used.
        /// </summary>
        public LovePdfApi(string publicKey, string privateKey)
        {
            // PDFsharp finds no fonts on Linux by itself: its failsafe resolver supplies embedded ones.
            lock (FontLock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FailsafeFontResolver();
            }
        }

        public T CreateTask<T>() where T : LovePdfTask, new()
        {
            return new T();
        }
    }
}
