/*
 * Packs command type, counter and op code into a three-byte frame ID and hands out copies of it.
 */
using System;

namespace Library
{
    public class ID
    {
        private byte[] _bytes;

        public ID(CMD_TYPE type, byte counter, byte opCode)
        {
            _bytes = new byte[] { (byte)type, counter, opCode };
        }

        public byte[] ToByteArray()
        {
            return (byte[])_bytes.Clone();
        }
    }
}
