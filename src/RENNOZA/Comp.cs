/*
 * Provides gzip helpers for strings, byte arrays, streams and files, plus a pair of
 * block-reordering routines. The string extensions turn text into UTF-8 bytes, pass them through
 * Compress and Base64-encode the result, and DecompressFromBase64 runs the same path backwards
 * through Decompress. Compress and Decompress on byte arrays wrap the data in memory streams and
 * hand it to CompressTo and DecompressTo, while Unzip, MyCompress and MyDecompress do the same
 * gzip work inline. Myshrink and Mydeshrink both use JumpByte to cut equal blocks and apply the
 * same reordering, so either one undoes the other. The file methods write their results next to
 * the source files and report to the console.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Compression;

namespace RENNOZA
{

    public static class Comp
    {
        public static string CompressToBase64(this string data)
        {
            // The result is Base64 text wrapping a complete gzip stream, so reading it back needs
            // a Base64 decode followed by gzip decompression, which is what DecompressFromBase64
            // does.
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(data).Compress());
        }

        public static string DecompressFromBase64(this string data)
        {
            // FromBase64String throws FormatException on text that is not valid Base64, and bytes
            // that are not gzip make the decompression step throw.
            return Encoding.UTF8.GetString(System.Convert.FromBase64String(data).Decompress());
        }

        public static byte[] Compress(this byte[] data)
        {
            using (var ms = new MemoryStream(data))
            using (var os = new MemoryStream())
            {
                // CompressTo disposes its GZipStream, which writes the gzip footer and also closes
                // os; ToArray is still allowed on a closed MemoryStream, and reading os before
                // that dispose would return an incomplete stream.
                ms.CompressTo(os);
                return os.ToArray();
            }
        }



        public static byte[] Decompress(this byte[] data)
        {
            using (var ms = new MemoryStream(data))
            using (var os = new MemoryStream())
            {
                ms.DecompressTo(os);
                return os.ToArray();
            }
        }
        /// <summary>
        /// The GZipStream is created without leaveOpen, so disposing it at the end of the using
        /// also closes outputStream. Copying starts at the current position of stream, not at its
        /// beginning.
        /// </summary>
        public static void CompressTo(this Stream stream, Stream outputStream)
        {
            using (var gs = new GZipStream(outputStream, CompressionMode.Compress))
            {
                stream.CopyTo(gs);
                gs.Flush();
            }
        }

        /// <summary>
        /// Disposing the GZipStream here closes the input stream, while outputStream stays open and
        /// is positioned after the decompressed bytes.
        /// </summary>
        public static void DecompressTo(this Stream stream, Stream outputStream)
        {
            using (var gs = new GZipStream(stream, CompressionMode.Decompress))
            {
                gs.CopyTo(outputStream);
            }
        }


        /*Decompress arrays of bytes */
        public static string Unzip(byte[] compressed)
        {
            // The decompressed bytes are read back as UTF-8 text, so this pairs with MyCompress
            // applied to UTF-8 encoded bytes.
            string result = null;

            using (var inputStream = new MemoryStream(compressed))
            {
                using (var gzip = new GZipStream(inputStream, CompressionMode.Decompress))
                {
                    using (var reader = new StreamReader(gzip, Encoding.UTF8))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }

            return result;
        }
        /*Compress array of bytes*/

        public static byte[] MyCompress(byte[] data)
        {
            using (var fileStream = new MemoryStream())
            {
                using (var gzipStream = new GZipStream(fileStream, CompressionMode.Compress))
                {
                    gzipStream.Write(data, 0, data.Length);
                    // Close finishes the gzip stream and writes its footer into fileStream before
                    // ToArray reads it. The enclosing usings then dispose streams that are already
                    // closed, which has no further effect.
                    gzipStream.Close();
                    return fileStream.ToArray();

                }
            }

        }
        /*Decompress array of bytes*/
        public static byte[] MyDecompress(byte[] data)
        {
            using (var fileStream = new MemoryStream(data))
            {
                using (var gzipStream =
                    new GZipStream(fileStream, CompressionMode.Decompress))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        gzipStream.CopyTo(ms);
                        return ms.ToArray();
                    }
                }

            }
        }
        /*Copy b bytes of bob starting at index a*/
        private static byte[] JumpByte(int a, int b, byte[] bob)
        {
            // Array.Copy throws if a + b runs past the end of bob; the shrink methods keep every
            // block within the first nine elevenths of the array.
            byte[] c = new byte[b];
            Array.Copy(bob, a, c, 0, b);
            return c;
        }
        /*Shrink array of bytes: the first nine blocks are written in reverse block order*/
        public static byte[] Myshrink(byte[] data)
        {

            // This is integer division. For a 25-byte array size is 2, so the nine blocks cover
            // bytes 0–17 and bytes 18–24 keep their place. Arrays shorter than 11 bytes give size
            // 0 and come back as an unchanged copy.
            int size = data.Length / 11;

            var F1 = JumpByte(0, size, data);
            var F2 = JumpByte(size, size, data);
            var F3 = JumpByte(size * 2, size, data);
            var F4 = JumpByte(size * 3, size, data);
            var F5 = JumpByte(size * 4, size, data);
            var F6 = JumpByte(size * 5, size, data);
            var F7 = JumpByte(size * 6, size, data);
            var F8 = JumpByte(size * 7, size, data);
            var F9 = JumpByte(size * 8, size, data);

            // X starts as a full copy so that everything past 9 * size, including the division
            // remainder, is carried over unchanged.
            var X = new byte[data.Length];

            Array.Copy(data, X, data.Length);

            int u = 0;



            // u moves forward through X while the blocks are taken from F9 down to F1. With size
            // 2, bytes 16–17 land at 0–1 and bytes 0–1 land at 16–17, while byte order inside each
            // block is kept.
            for (int i = 0; i < size; i++)
            {
                X[u] = F9[i];
                u = u + 1;
            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F8[i];
                u = u + 1;
            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F7[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F6[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F5[i];
                u = u + 1;

            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F4[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F3[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F2[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F1[i];
                u = u + 1;
            }






            return X;
        }

        /*DEShrink array of bytes: the first nine blocks are written back in reverse block order*/
        public static byte[] Mydeshrink(byte[] data)
        {

            // Size, blocks and order match Myshrink exactly. Reversing the same nine equal blocks
            // a second time restores them, so passing Myshrink's output of the same length here
            // gives back Myshrink's input.
            int size = data.Length / 11;

            var F1 = JumpByte(0, size, data);
            var F2 = JumpByte(size, size, data);
            var F3 = JumpByte(size * 2, size, data);
            var F4 = JumpByte(size * 3, size, data);
            var F5 = JumpByte(size * 4, size, data);
            var F6 = JumpByte(size * 5, size, data);
            var F7 = JumpByte(size * 6, size, data);
            var F8 = JumpByte(size * 7, size, data);
            var F9 = JumpByte(size * 8, size, data);

            var X = new byte[data.Length];

            Array.Copy(data, X, data.Length);

            int u = 0;



            for (int i = 0; i < size; i++)
            {
                X[u] = F9[i];
                u = u + 1;
            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F8[i];
                u = u + 1;
            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F7[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F6[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F5[i];
                u = u + 1;

            }
            for (int i = 0; i < size; i++)
            {
                X[u] = F4[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F3[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F2[i];
                u = u + 1;
            }

            for (int i = 0; i < size; i++)
            {
                X[u] = F1[i];
                u = u + 1;
            }

            return X;



        }


        /*Compress files*/
        public static void Compress(DirectoryInfo directorySelected)
        {
            // GetFiles lists only the files directly in this directory; subdirectories are not
            // visited.
            foreach (FileInfo fileToCompress in directorySelected.GetFiles())
            {
                // Each file is opened for reading before the filter below runs, so files that end
                // up skipped are opened as well.
                using (FileStream originalFileStream = fileToCompress.OpenRead())
                {
                    // Hidden files and files whose extension is exactly ".gz" are skipped. The
                    // comparison is case-sensitive, so a file ending in ".GZ" is compressed again.
                    if ((File.GetAttributes(fileToCompress.FullName) &
                       FileAttributes.Hidden) != FileAttributes.Hidden & fileToCompress.Extension != ".gz")
                    {
                        // File.Create overwrites any existing file with the same .gz name.
                        using (FileStream compressedFileStream = File.Create(fileToCompress.FullName + ".gz"))
                        {
                            using (GZipStream compressionStream = new GZipStream(compressedFileStream,
                               CompressionMode.Compress))
                            {
                                originalFileStream.CopyTo(compressionStream);
                            }
                        }
                        // The reported size comes from the .gz just written next to the original.
                        FileInfo info = new FileInfo(fileToCompress.FullName + ".gz");

                        Console.WriteLine("Compressed {0} from {1} to {2} bytes.", fileToCompress.Name, fileToCompress.Length.ToString(), info.Length.ToString());

                    }
                }
            }

        }

        /*Decompress files*/
        public static void Decompress(FileInfo fileToDecompress)
        {
            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                string currentFileName = fileToDecompress.FullName;
                // Whatever extension the file has is stripped, so "log.txt.gz" becomes "log.txt".
                // File.Create below overwrites any file already at that path.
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
    }
}
