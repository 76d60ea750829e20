// STAND-IN: replaces the Sharp7 library's S7Client and the S7 PLC behind it, which are not
// available here. No network traffic is made: the PLC is kept in this process. Each PLC address
// has its own data blocks, shared by every client connected to that address, so what one client
// writes the other reads back. Only the members S7Haberlesme calls are here.
using System;
using System.Collections.Generic;

namespace Sharp7
{
    public class S7Client
    {
        /// <summary>Size in bytes of every data block of the stand-in PLC.</summary>
        public const int DataBlockSize = 1024;
        /// <summary>Returned when a call is made while the client is not connected.</summary>
        public const int ErrNotConnected = 196608;
        /// <summary>Returned when a read or write reaches past the end of a data block.</summary>
        public const int ErrOutOfRange = 9437184;

        private static readonly Dictionary<string, Dictionary<int, byte[]>> plcs = new Dictionary<string, Dictionary<int, byte[]>>();

        public int _LastError = 0;
        private Dictionary<int, byte[]> plc;

        public bool Connected
        {
            get { return plc != null; }
        }

        public int ConnectTo(string Address, int Rack, int Slot, bool keepAlive)
        {
            lock (plcs)
            {
                if (!plcs.TryGetValue(Address, out plc))
                {
                    plc = new Dictionary<int, byte[]>();
                    plcs.Add(Address, plc);
                }
            }
            return _LastError = 0;
        }

        public int Disconnect()
        {
            plc = null;
            return 0;
        }

        public int LastError()
        {
            return _LastError;
        }

        public int DBRead(int DBNumber, int Start, int Size, byte[] Buffer)
        {
            return Transfer(DBNumber, Start, Size, Buffer, false);
        }

        public int DBWrite(int DBNumber, int Start, int Size, byte[] Buffer)
        {
            return Transfer(DBNumber, Start, Size, Buffer, true);
        }

        private int Transfer(int DBNumber, int Start, int Size, byte[] Buffer, bool write)
        {
            Dictionary<int, byte[]> connected = plc;
            if (connected == null)
                return _LastError = ErrNotConnected;
            if (Start < 0 || Size < 0 || Start + Size > DataBlockSize || Size > Buffer.Length)
                return _LastError = ErrOutOfRange;
            lock (plcs)
            {
                byte[] block;
                if (!connected.TryGetValue(DBNumber, out block))
                {
                    block = new byte[DataBlockSize];
                    connected.Add(DBNumber, block);
                }
                if (write)
                    Array.Copy(Buffer, 0, block, Start, Size);
                else
                    Array.Copy(block, Start, Buffer, 0, Size);
            }
            return _LastError = 0;
        }
    }
}
