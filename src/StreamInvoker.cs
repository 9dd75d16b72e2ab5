/*
 * Loads a byte table once from an embedded manifest resource and reads length-prefixed UTF-16
 * strings out of it by offset. The resource name is Base64-decoded as UTF-8, and its stream is
 * passed with 97 to PageStack.DetachCommand.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace RoutePro3000
{
    internal sealed class StreamInvoker
    {
        internal static readonly byte[] generatorList;

        static StreamInvoker()
        {
            if (StreamInvoker.generatorList == null)
            {
                string s = "Um91dGVQcm8zMDAwJA==";
                byte[] array = Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                StreamInvoker.generatorList = PageStack.DetachCommand(97L, manifestResourceStream);
            }
        }
        /// <summary>
        /// The argument is the byte offset of a length prefix in the table, and the text starts
        /// right after the prefix.
        /// </summary>
        internal static string DetachCommand(int generatorList)
        {
            int num = 0;
            // The top bits of the first byte set the prefix size: a clear high bit means one byte,
            // bits 10 mean two bytes, and bits 11 mean four bytes.
            if ((StreamInvoker.generatorList[generatorList] & 128) == 0)
            {
                num = (int)StreamInvoker.generatorList[generatorList];
                generatorList++;
            }
            else if ((StreamInvoker.generatorList[generatorList] & 64) == 0)
            {
                // Masking with -129 clears bit 7, so bytes 0x81 0x02 give a length of 0x0102,
                // which is 258 bytes.
                num = ((int)StreamInvoker.generatorList[generatorList] & -129) << 8;
                num |= (int)StreamInvoker.generatorList[generatorList + 1];
                generatorList += 2;
            }
            else
            {
                // Masking with -193 clears bits 7 and 6, which leaves a 30-bit length.
                num = ((int)StreamInvoker.generatorList[generatorList] & -193) << 24;
                num |= (int)StreamInvoker.generatorList[generatorList + 1] << 16;
                num |= (int)StreamInvoker.generatorList[generatorList + 2] << 8;
                num |= (int)StreamInvoker.generatorList[generatorList + 3];
                generatorList += 4;
            }
            // A zero length returns the empty string without reading the table.
            if (num < 1)
            {
                return string.Empty;
            }
            string @string = System.Text.Encoding.Unicode.GetString(StreamInvoker.generatorList, generatorList, num);
            // Interning makes repeated reads of the same text return one shared instance.
            return string.Intern(@string);
        }
    }
}
