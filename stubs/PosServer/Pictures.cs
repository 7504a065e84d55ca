// A stand-in for the POS back-end: the pictures it serves under the image base (the default user
// picture is drawn here, a plain grey square as PNG).
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PosServer
{
    static class Pictures
    {
        public static readonly byte[] DefaultUser = Square(48, 0xB0);

        public static string ContentType(byte[] data)
        {
            if (data.Length > 3 && data[0] == 0x89 && data[1] == (byte)'P') return "image/png";
            if (data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8) return "image/jpeg";
            if (data.Length > 3 && data[0] == (byte)'G' && data[1] == (byte)'I') return "image/gif";
            return "application/octet-stream";
        }

        static byte[] Square(int size, byte grey)
        {
            var raw = new MemoryStream();
            for (int y = 0; y < size; y++)
            {
                raw.WriteByte(0); // no filter
                for (int x = 0; x < size; x++) raw.WriteByte(grey);
            }
            var packed = new MemoryStream();
            using (var z = new ZLibStream(packed, CompressionLevel.Optimal, true)) raw.WriteTo(z);

            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var header = new MemoryStream();
            WriteInt(header, size);
            WriteInt(header, size);
            header.Write(new byte[] { 8, 0, 0, 0, 0 }); // 8-bit greyscale
            Chunk(png, "IHDR", header.ToArray());
            Chunk(png, "IDAT", packed.ToArray());
            Chunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteInt(s, data.Length);
            var typeBytes = Encoding.ASCII.GetBytes(type);
            s.Write(typeBytes);
            s.Write(data);
            uint crc = Crc(typeBytes, 0xFFFFFFFF);
            crc = Crc(data, crc) ^ 0xFFFFFFFF;
            WriteInt(s, (int)crc);
        }

        static uint Crc(byte[] data, uint crc)
        {
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return crc;
        }

        static void WriteInt(Stream s, int v)
        {
            s.WriteByte((byte)(v >> 24));
            s.WriteByte((byte)(v >> 16));
            s.WriteByte((byte)(v >> 8));
            s.WriteByte((byte)v);
        }
    }
}
