/*
 * Packs destination, source, protocol and length into a four-byte frame header and hands out
 * copies so the stored bytes never change.
 */
using System;

namespace Library
{
    public class Header
    {
        private byte[] _bytes;

        public Header(SOURCE_DEST dest, SOURCE_DEST source, PROTOCOL protocol, byte length)
        {
            _bytes = new byte[] { (byte)dest, (byte)source, (byte)protocol, length };
        }

        public byte[] ToByteArray()
        {
            return (byte[])_bytes.Clone();
        }
    }
}
