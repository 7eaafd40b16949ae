/*
 * Gzip helpers for files and memory streams, with optional encryption keyed by a string. With a
 * key, the content is Base64-encoded and passed to Crypto.Crypto.EncryptStringAES. The result is
 * decoded from Base64 back to bytes, and those bytes are gzipped; this requires the encrypted
 * string to be valid Base64. DecompressFile reverses the steps: gunzip, Base64-encode,
 * DecryptStringAES, Base64-decode. Encrypted output gets ".gzc" and plain output ".gz" when the
 * target name lacks a recognized extension.
 */
using GalmeTor.Evo.Common.Utils.Crypto;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
    public static class GbGZipStreamFile
    {
        /// <summary>
        /// Reads the whole file into memory; disposing the GZipStream at its closing brace flushes
        /// the remaining compressed data and gzip footer into memoryStream.
        /// </summary>
        public static MemoryStream CompressFile(string file)
        {
            byte[] data = File.ReadAllBytes(file);

            using (var memoryStream = new MemoryStream())
            {
                using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
                {
                    gZipStream.Write(data, 0, data.Length);
                }

                return memoryStream;
            }
        }

        /// <summary>
        /// Hidden files and files already ending in ".gz" are skipped silently, so no output is
        /// written for them; the whole input is read into memory first.
        /// </summary>
        public static void CompressFile(string inFileName, string outFileName, string cryptingKey = "")
        {
            using (MemoryStream inStream = new MemoryStream(File.ReadAllBytes(inFileName)))
            {
                FileInfo fileToCompress = new FileInfo(inFileName);
                if ((File.GetAttributes(fileToCompress.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden
                    & fileToCompress.Extension != ".gz")
                {
                    // Creates the target folder when the output name has a directory part; a bare
                    // file name writes into the current directory.
                    if (!string.IsNullOrEmpty(Path.GetDirectoryName(outFileName)) && !Directory.Exists(Path.GetDirectoryName(outFileName)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(outFileName));
                    }

                    // "out.dat" becomes "out.dat.gz", or "out.dat.gzc" with a key; names already
                    // ending in ".gz" or ".gzc" are kept whatever the key.
                    if (Path.GetExtension(outFileName) != ".gz" && Path.GetExtension(outFileName) != ".gzc")
                    {
                        outFileName += (cryptingKey.IsStringNullOrEmpty()) ? ".gz" : ".gzc";
                    }

                    using (FileStream outFileStream = File.Create(outFileName))
                    {
                        if (cryptingKey.IsStringNotNullOrEmpty())
                        {
                            // The encrypted bytes are what get compressed, so reading them back
                            // needs DecompressFile with the same key.
                            var inBase64 = Convert.ToBase64String(inStream.ToArray());
                            var cryptedString = Crypto.Crypto.EncryptStringAES(inBase64, cryptingKey);

                            using (MemoryStream decryptedStream = new MemoryStream())
                            {
                                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cryptedString)))
                                    ms.CopyTo(decryptedStream);

                                using (var compress = new GZipStream(outFileStream, CompressionMode.Compress))
                                {
                                    decryptedStream.Position = 0;
                                    decryptedStream.CopyTo(compress);
                                }
                            }
                        }
                        else
                        {
                            using (var compress = new GZipStream(outFileStream, CompressionMode.Compress))
                            {
                                inStream.CopyTo(compress);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewinds the stream so its whole content is compressed; only ".gz" counts as a recognized
        /// ending here, so "a.gzc" with a key becomes "a.gzc.gzc".
        /// </summary>
        public static void CompressFile(MemoryStream memoryStream, string outFileName, string cryptingKey = "")
        {
            memoryStream.Position = 0;
            if (Path.GetExtension(outFileName) != ".gz")
            {
                outFileName += (cryptingKey.IsStringNullOrEmpty()) ? ".gz" : ".gzc";
            }

            using (FileStream outFileStream = File.Create(outFileName))
            {
                if (cryptingKey.IsStringNotNullOrEmpty())
                {
                    var inBase64 = Convert.ToBase64String(memoryStream.ToArray());
                    var cryptedString = Crypto.Crypto.EncryptStringAES(inBase64, cryptingKey);

                    using (MemoryStream decryptedStream = new MemoryStream())
                    {
                        using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cryptedString)))
                            ms.CopyTo(decryptedStream);

                        using (var compress = new GZipStream(outFileStream, CompressionMode.Compress))
                        {
                            decryptedStream.Position = 0;
                            decryptedStream.CopyTo(compress);
                        }
                    }
                }
                else
                {
                    using (var compress = new GZipStream(outFileStream, CompressionMode.Compress))
                    {
                        memoryStream.CopyTo(compress);
                    }
                }
            }
        }

        /// <summary>
        /// Writes beside the input with the last extension removed, so "data.txt.gz" produces
        /// "data.txt", and File.Create replaces any existing file of that name.
        /// </summary>
        public static void Decompress(FileInfo fileToDecompress)
        {
            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                string currentFileName = fileToDecompress.FullName;
                string newFileName = currentFileName.Remove(currentFileName.Length - fileToDecompress.Extension.Length);

                using (FileStream decompressedFileStream = File.Create(newFileName))
                {
                    using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                    {
                        decompressionStream.CopyTo(decompressedFileStream);
                        Console.WriteLine("Decompressed: {0}", fileToDecompress.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Without a key, the file is read and gunzipped; with a key, the keyless overload gunzips
        /// first and the result is then decrypted. The returned stream starts at position 0.
        /// </summary>
        public static MemoryStream DecompressFile(string path, string cryptingKey = "")
        {
            if (cryptingKey.IsStringNullOrEmpty())
            {
                using (var inputMemoryStream = new MemoryStream(File.ReadAllBytes(path)))
                {
                    return DecompressFile(inputMemoryStream);
                }
            }
            else
            {
                using (var decompressedGzipStream = DecompressFile(path))
                {
                    var decompressedInBase64 = Convert.ToBase64String(decompressedGzipStream.ToArray());
                    var decryptedString = Crypto.Crypto.DecryptStringAES(decompressedInBase64, cryptingKey);
                    byte[] decryptedByteArray = Convert.FromBase64String(decryptedString);
                    return new MemoryStream(decryptedByteArray);
                }
            }
        }

        /// <summary>
        /// ToArray copies the whole buffer regardless of the caller's position, so the input stream
        /// is neither consumed nor moved; the result is rewound for immediate reading.
        /// </summary>
        public static MemoryStream DecompressFile(MemoryStream stream)
        {
            var memoryDecompressedFile = new MemoryStream();
            using (var inputMemoryStream = new MemoryStream(stream.ToArray()))
            {
                inputMemoryStream.Position = 0;
                using (GZipStream decompressionStream = new GZipStream(inputMemoryStream, CompressionMode.Decompress))
                {
                    decompressionStream.CopyTo(memoryDecompressedFile);
                }
            }

            memoryDecompressedFile.Position = 0;
            return memoryDecompressedFile;
        }
    }
}
