/*
 * Packs byte arrays into one GZip stream as length-prefixed records and unpacks them again.
 * CompressByte writes each array as its Int32 length followed by its bytes. DeCompressByte reads
 * records until the stream ends at a record boundary.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Common.Serializer
{
    /// <summary>
    /// Several byte arrays (e.g. images) packed into one GZip-compressed block: each array as its length
    /// (Int32, little-endian) followed by its bytes.
    /// </summary>
    public static class BinarySerializer
    {
        public static byte[] CompressByte(IEnumerable<byte[]> items)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress, true))
                using (var writer = new BinaryWriter(gzip))
                {
                    foreach (var item in items)
                    {
                        writer.Write(item.Length);
                        writer.Write(item);
                    }
                }
                // ToArray runs only after the GZip stream is disposed, which writes its final
                // block. leaveOpen keeps output readable at that point.
                return output.ToArray();
            }
        }

        public static IEnumerable<byte[]> DeCompressByte(byte[] data)
        {
            var items = new List<byte[]>();
            if (data == null || data.Length == 0)
                return items;
            using (var gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var reader = new BinaryReader(gzip))
            {
                // Reaching the end of the stream exactly at a record boundary ends the loop; a
                // partial length or a short body throws. For example, {1,2,3} and {} unpack from
                // 03 00 00 00 01 02 03 00 00 00 00.
                while (true)
                {
                    byte[] head = reader.ReadBytes(4);
                    if (head.Length == 0)
                        break;
                    if (head.Length < 4)
                        throw new InvalidDataException("Truncated block");
                    int length = System.BitConverter.ToInt32(head, 0);
                    byte[] item = reader.ReadBytes(length);
                    if (item.Length != length)
                        throw new InvalidDataException("Truncated block");
                    items.Add(item);
                }
            }
            return items;
        }
    }
}
