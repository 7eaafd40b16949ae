// Stand-in for the LovePdf SDK client (LovePdf.Core.LovePdfApi): the remote PDF web service can't be
// reached, so the tasks it creates do the work locally through PDFsharp. Only the members the project calls.
using System;
using LovePdf.Model.Task;
using PdfSharp.Fonts;
using PdfSharp.Snippets.Font;

namespace LovePdf.Core
{
    public class LovePdfApi
    {
        private static readonly object FontLock = new object();

        /// <summary>
        /// The keys identify the project at the service; here they are only kept, nothing is sent.
        /// </summary>
        public LovePdfApi(string publicKey, string privateKey)
        {
            PublicKey = publicKey;
            PrivateKey = privateKey;
            // PDFsharp finds no fonts on Linux by itself: its failsafe resolver supplies embedded ones.
            lock (FontLock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FailsafeFontResolver();
            }
        }

        public string PublicKey { get; }

        public string PrivateKey { get; }

        public T CreateTask<T>() where T : LovePdfTask, new()
        {
            return new T();
        }
    }
}
