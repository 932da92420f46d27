/*
 * Copies a stream from its current position to the end into a new byte array through a temporary
 * MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App.FenlaZo.Tools
{
    public class StreamExt
    {
        public static byte[] ToBytes(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
