// Stand-in for the HidLibrary types the converter calls, as no registry here serves the library.
// A device is the folder hid/VVVV_PPPP/ (hex vendor and product id) under the folder named by
// STUB_DEVICES; each report read returns the hex bytes of its file "in".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HidLibrary;

public delegate void ReadReportCallback(HidReport report);

public class HidReport
{
    public HidReport(byte[] data)
    {
        Data = data;
    }

    public byte[] Data { get; }
}

public static class HidDevices
{
    public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
    {
        string root = Environment.GetEnvironmentVariable("STUB_DEVICES");
        if (string.IsNullOrEmpty(root))
            yield break;
        foreach (int productId in productIds)
        {
            string folder = Path.Combine(root, "hid", vendorId.ToString("X4") + "_" + productId.ToString("X4"));
            if (Directory.Exists(folder))
                yield return new HidDevice(folder);
        }
    }
}

public class HidDevice
{
    private readonly string _folder;

    internal HidDevice(string folder)
    {
        _folder = folder;
    }

    public bool IsOpen { get; private set; }

    public void OpenDevice()
    {
        IsOpen = true;
    }

    public void CloseDevice()
    {
        IsOpen = false;
    }

    /// <summary>
    /// Reads one report off the calling thread and hands it to the callback there.
    /// </summary>
    public void ReadReport(ReadReportCallback callback)
    {
        Func<HidReport> readReport = () =>
        {
            string hex = string.Concat(File.ReadAllText(Path.Combine(_folder, "in")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
            return new HidReport(data);
        };
        readReport.BeginInvoke(EndReadReport, new HidAsyncState(readReport, callback));
    }

    private static void EndReadReport(IAsyncResult asyncResult)
    {
        var state = (HidAsyncState)asyncResult.AsyncState;
        var report = ((Func<HidReport>)state.CallerDelegate).EndInvoke(asyncResult);
        ((ReadReportCallback)state.CallbackDelegate)(report);
    }
}
