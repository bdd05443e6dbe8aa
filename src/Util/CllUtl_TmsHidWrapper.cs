/*
 * Wraps the native TMS_hid.dll calls in a device object. Initialize opens the device, and each
 * public command builds a small byte packet whose first byte is a command code; InternalWrite
 * sends that packet through an unmanaged buffer. Commands that expect a reply, the info text and
 * the timer counts, then call InternalRead and decode the bytes. The isDevicePresent flag is the
 * shared state: a successful open sets it, and any USB read or write error closes the device and
 * clears it, so callers should check IsDevicePresent or call Initialize again before sending more
 * commands.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Util
{
    public class CllUtl_TmsHidWrapper : IDisposable
    {
        /// <summary>
        /// Command codes sent as the first byte of each packet; On and Off share code 3 and are
        /// told apart by the second byte that SetOn and SetOff write.
        /// </summary>
        private enum Commands : byte
        {
            GetInfo = 1,
            SetOffTimer = 2,
            On = 3,
            Off = 3,
            GetOffTime = 4,
            SetOnTimer = 5,
            SetImpulseTime = 6,
            SetSelfOffTimer = 7
        }

        [DllImport("TMS_hid.dll", SetLastError = true)]
        private static extern int OpenDevice();

        [DllImport("TMS_hid.dll", SetLastError = true)]
        private static extern int WriteData(IntPtr pData, byte size);

        [DllImport("TMS_hid.dll", SetLastError = true)]
        private static extern int ReadData(IntPtr pData);

        [DllImport("TMS_hid.dll", SetLastError = true)]
        private static extern void CloseDevice();

        /// <summary>
        /// True after OpenDevice found a device; cleared on any USB read or write error so that
        /// Initialize will try to open the device again.
        /// </summary>
        private bool isDevicePresent;

        public CllUtl_TmsHidWrapper()
        {
            this.isDevicePresent = false;
        }

        public bool Initialize()
        {
            // Returning early while the device is open keeps OpenDevice from being called a second
            // time.
            if (this.isDevicePresent)
            {
                return true;
            }

            // OpenDevice returns a device count; zero means none is attached, and the flag stays
            // false.
            int deviceCount = OpenDevice();
            if (deviceCount == 0)
            {
                return false;
            }
            this.isDevicePresent = true;

            return true;
        }

        #region IDisposable Members

        /// <summary>
        /// Closes the native device; InternalRead and InternalWrite also call this on USB errors,
        /// just before they clear the presence flag.
        /// </summary>
        public void Dispose()
        {
            CloseDevice();
        }

        #endregion

        public string ReadAbout()
        {
            byte[] dataToWrite = new byte[] { (byte)Commands.GetInfo };

            if (!this.InternalWrite(dataToWrite))
            {
                return null;
            }

            byte[] readData = this.InternalRead();
            if (readData == null)
            {
                return null;
            }

            // The reply is text padded with NULs; StringFromAsciiz keeps only the part before the
            // first NUL.
            return StringFromAsciiz(readData, 0, readData.Length);
        }

        public bool SetOffTimer(UInt16 offTime)
        {
            byte[] dataToWrite = new byte[3];
            // The UInt16 becomes two bytes in machine byte order, low byte first on little-endian
            // PCs: 300 gives 0x2C then 0x01, so the packet is {2, 0x2C, 0x01}.
            byte[] offTimeBytes = BitConverter.GetBytes(offTime);

            dataToWrite[0] = (byte)(Commands.SetOffTimer);
            dataToWrite[1] = offTimeBytes[0];
            dataToWrite[2] = offTimeBytes[1];

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        public bool SetOnTimer(UInt16 onTime)
        {
            byte[] dataToWrite = new byte[3];
            byte[] onTimeBytes = BitConverter.GetBytes(onTime);

            dataToWrite[0] = (byte)(Commands.SetOnTimer);
            dataToWrite[1] = onTimeBytes[0];
            dataToWrite[2] = onTimeBytes[1];

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        public bool SetSelfOffTimer(UInt16 offTime)
        {
            byte[] dataToWrite = new byte[3];
            byte[] offTimeBytes = BitConverter.GetBytes(offTime);

            dataToWrite[0] = (byte)(Commands.SetSelfOffTimer);
            dataToWrite[1] = offTimeBytes[0];
            dataToWrite[2] = offTimeBytes[1];

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        public bool SetOn()
        {
            byte[] dataToWrite = new byte[2];

            dataToWrite[0] = (byte)Commands.On;
            // A second byte of 0x01 selects on; SetOff sends the same command code with 0x00.
            dataToWrite[1] = 0x01;

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        public bool SetOff()
        {
            byte[] dataToWrite = new byte[2];

            dataToWrite[0] = (byte)Commands.Off;
            dataToWrite[1] = 0x00;

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same three-byte layout as SetOffTimer, with the pulse length in the two value
        /// bytes.
        /// </summary>
        public bool SetImpulseTime(UInt16 impulseTime)
        {
            byte[] dataToWrite = new byte[3];
            byte[] impulseTimeBytes = BitConverter.GetBytes(impulseTime);

            dataToWrite[0] = (byte)(Commands.SetImpulseTime);
            dataToWrite[1] = impulseTimeBytes[0];
            dataToWrite[2] = impulseTimeBytes[1];

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            return true;
        }

        public bool ReadLeftSeconds(out UInt16 secToOn, out UInt16 secToOff, out UInt16 secToPulse, out UInt16 secToSelfOff)
        {
            // All outputs are zeroed first, so they read 0 whenever the method returns false.
            secToOff = secToOn = secToPulse = secToSelfOff = 0;

            byte[] dataToWrite = new byte[] { (byte)Commands.GetOffTime };

            if (!this.InternalWrite(dataToWrite))
            {
                return false;
            }

            byte[] readData = this.InternalRead();
            if (readData == null)
            {
                return false;
            }

            // The reply holds four UInt16 counts, two bytes each, at offsets 0, 2, 4 and 6 in the
            // order off, on, pulse, self-off, so it must be at least eight bytes long; bytes 0x2C,
            // 0x01 at offset 0 give secToOff = 300.
            secToOff = BitConverter.ToUInt16(readData, 0);
            secToOn = BitConverter.ToUInt16(readData, 2);
            secToPulse = BitConverter.ToUInt16(readData, 4);
            secToSelfOff = BitConverter.ToUInt16(readData, 6);
            return true;
        }

        #region Props

        public bool IsDevicePresent
        {
            get { return this.isDevicePresent; }
        }

        #endregion

        #region InternalUtils

        private byte[] InternalRead()
        {
            // The native reader fills a fixed 130-byte unmanaged buffer and returns the number of
            // bytes read, or -1 on error.
            IntPtr ptr = Marshal.AllocHGlobal(130);
            int read = ReadData(ptr);

            // USB read error
            if (read == -1)
            {
                Marshal.FreeHGlobal(ptr);
                // On a read error the device is closed and marked absent, and null tells the
                // caller that the command failed.
                Dispose();
                this.isDevicePresent = false;
                return null;
            }

            // Only the bytes actually read are copied out before the buffer is freed.
            byte[] bytes = new byte[read];
            Marshal.Copy(ptr, bytes, 0, read);
            Marshal.FreeHGlobal(ptr);

            return bytes;
        }

        private bool InternalWrite(byte[] data)
        {
            // At most 128 bytes are sent per packet; each command here sends one to three bytes.
            byte numBytes = Math.Min((byte)128, (byte)data.Length);

            IntPtr ptr = Marshal.AllocHGlobal(130);
            Marshal.Copy(data, 0, ptr, numBytes);

            // WriteData returns zero on failure; the buffer is freed before that check, so it is
            // released on both paths.
            int write = WriteData(ptr, numBytes);
            Marshal.FreeHGlobal(ptr);

            // USB write error
            if (write == 0)
            {
                Dispose();
                this.isDevicePresent = false;
                return false;
            }

            return true;
        }

        private static string StringFromAsciiz(byte[] bytes, int index, int count)
        {
            string ret = "";
            // Bytes are decoded with Windows code page 1251 and cut at the first NUL: the bytes
            // 'A', 'B', 0, 'C' give "AB".
            string s = Encoding.GetEncoding(1251).GetString(bytes, index, count);

            foreach (char c in s.ToCharArray())
            {
                if (c == '\0')
                {
                    break;
                }

                ret += c;
            }
            return ret;
        }

        #endregion
    }
}
