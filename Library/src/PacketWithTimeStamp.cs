/*
 * Pairs a byte array with a DateTime and exposes both through read-only properties.
 */
using System;

namespace Library
{
    public class PacketWithTimeStamp
    {
        private DateTime _timeStamp;
        private byte[] _pkt;

        public PacketWithTimeStamp(DateTime timeStamp, byte[] pkt)
        {
            _timeStamp = timeStamp;
            // Keeps the caller's array itself rather than a copy, so changes made through Pkt or
            // by the caller are seen by both.
            _pkt = pkt;
        }

        public DateTime TimeStamp
        {
            get
            {
                return _timeStamp;
            }
        }

        public byte[] Pkt
        {
            get
            {
                return _pkt;
            }
        }
    }
}
