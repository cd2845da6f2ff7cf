/*
 * Joins a Header, an ID and optional data into one array when constructed. ToByteArray returns a
 * copy of that array, and ToString renders it through HexEncoding.ToStringNoSpace.
 */
using System;

namespace Library
{
    /// <summary>
    /// A frame without its leading 0x7E: header, ID, then the data bytes.
    /// </summary>
    public class Packet
    {
        private byte[] _bytes;

        public Packet(Header header, ID id) : this(header, id, new byte[0])
        {
        }

        public Packet(Header header, ID id, byte[] data)
        {
            byte[] head = header.ToByteArray();
            byte[] ident = id.ToByteArray();
            // The four header bytes and three ID bytes plus two data bytes give a nine-byte array,
            // with the data starting at offset 7. The two-argument constructor passes empty data,
            // which gives seven bytes.
            _bytes = new byte[head.Length + ident.Length + data.Length];
            head.CopyTo(_bytes, 0);
            ident.CopyTo(_bytes, head.Length);
            data.CopyTo(_bytes, head.Length + ident.Length);
        }

        public byte[] ToByteArray()
        {
            return (byte[])_bytes.Clone();
        }

        public override string ToString()
        {
            return HexEncoding.ToStringNoSpace(_bytes);
        }
    }
}
