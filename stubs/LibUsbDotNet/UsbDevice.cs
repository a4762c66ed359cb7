// Stand-in for LibUsbDotNet, which no registry here serves. It holds only the members the
// converter calls. A device is the folder usb/VVVV_PPPP/ (hex vendor and product id) under the
// folder named by STUB_DEVICES: it is attached while the folder exists, each endpoint read returns
// the hex bytes of its file "in", and each control transfer is appended to its file "out" as one
// line: the setup packet, a space, then the data bytes, all in hex.
using System;
using System.Globalization;
using System.IO;
using LibUsbDotNet.Main;

namespace LibUsbDotNet.Main
{
    public enum ErrorCode
    {
        None = 0
    }

    public enum ReadEndpointID : byte
    {
        Ep01 = 0x81
    }

    public class UsbDeviceFinder
    {
        public int Vid;
        public int Pid;

        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }
    }

    public struct UsbSetupPacket
    {
        public byte RequestType;
        public byte Request;
        public short Value;
        public short Index;
        public short Length;

        public UsbSetupPacket(byte requestType, byte request, int value, int index, int length)
        {
            RequestType = requestType;
            Request = request;
            Value = (short)value;
            Index = (short)index;
            Length = (short)length;
        }
    }
}

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);

        bool ClaimInterface(int interfaceID);
    }

    public class UsbDevice
    {
        private readonly string folder;

        private UsbDevice(string folder)
        {
            this.folder = folder;
            IsOpen = true;
        }

        public bool IsOpen { get; private set; }

        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            string root = Environment.GetEnvironmentVariable("STUB_DEVICES");
            if (string.IsNullOrEmpty(root))
                return null;
            string folder = Path.Combine(Path.Combine(root, "usb"), finder.Vid.ToString("X4") + "_" + finder.Pid.ToString("X4"));
            return Directory.Exists(folder) ? new UsbDevice(folder) : null;
        }

        // The real library releases its driver backend here; the folders hold nothing to release.
        public static void Exit()
        {
        }

        public bool ControlTransfer(ref UsbSetupPacket setupPacket, byte[] buffer, int bufferLength, out int lengthTransferred)
        {
            string setup = setupPacket.RequestType.ToString("X2") + setupPacket.Request.ToString("X2") + setupPacket.Value.ToString("X4") + setupPacket.Index.ToString("X4") + setupPacket.Length.ToString("X4");
            File.AppendAllText(Path.Combine(folder, "out"), setup + " " + BitConverter.ToString(buffer, 0, bufferLength).Replace("-", string.Empty) + "\n");
            lengthTransferred = bufferLength;
            return true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            return new UsbEndpointReader(Path.Combine(folder, "in"));
        }
    }

    public class UsbEndpointReader
    {
        private readonly string file;

        internal UsbEndpointReader(string file)
        {
            this.file = file;
        }

        public ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
        {
            string hex = File.Exists(file) ? string.Concat(File.ReadAllText(file).Split((char[])null, StringSplitOptions.RemoveEmptyEntries)) : string.Empty;
            transferLength = Math.Min(buffer.Length, hex.Length / 2);
            for (int i = 0; i < transferLength; i++)
                buffer[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
            return ErrorCode.None;
        }
    }
}
