using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DbwLogger
{
    /// <summary>
    /// The logger's native library. A location packs a logger's three USB location bytes.
    /// </summary>
    static class DbwLoggerDll
    {
        private const String DLL = "dbwlogger";

        /// <summary>
        /// Size of the record that dbwRead delivers: byte 0 is the channel, byte 1 is 0 for a
        /// message or the error bits of a bus error report (bit 0 RX, bit 1 TX), byte 2 the data
        /// length, bytes 4 to 7 the id and bytes 8 to 15 the data.
        /// </summary>
        public const int MSG_SIZE = 16;

        [DllImport(DLL)]
        public static extern UInt32 dbwMakeLocation(byte bus, byte port, byte address);

        /// <summary>
        /// Fills three location bytes per attached logger and returns how many, at most max.
        /// </summary>
        [DllImport(DLL)]
        public static extern int dbwListDevices(byte[] locations, int max);

        /// <summary>
        /// Returns 1 with the firmware version, 0 when it cannot be read.
        /// </summary>
        [DllImport(DLL)]
        public static extern int dbwGetVersion(UInt32 location, StringBuilder version, int size);

        /// <summary>
        /// Returns a handle, or a negative value when the logger cannot be opened.
        /// </summary>
        [DllImport(DLL)]
        public static extern int dbwOpen(UInt32 location);

        /// <summary>
        /// Returns 1 with the next record in msg, 0 when none came within timeout_ms.
        /// </summary>
        [DllImport(DLL)]
        public static extern int dbwRead(int handle, byte[] msg, int timeout_ms);

        [DllImport(DLL)]
        public static extern void dbwClose(int handle);
    }
}
