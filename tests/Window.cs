using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using 家庭用コントローラー変換器;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts Form1 as Program does, against an empty settings key and a device folder of the test's
/// own, and answers the dialogs it opens.
/// </summary>
internal static class Window
{
    internal const string Key = @"Software\RenriLix.Lab\ControllerConverter";

    internal static string Devices;

    internal static RegistryKey Settings => Registry.CurrentUser.CreateSubKey(Key);

    internal static Form1 Start(params (string name, object value)[] settings)
    {
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        foreach (var (name, value) in settings)
            Settings.SetValue(name, value);
        Devices = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Devices);
        Environment.SetEnvironmentVariable("STUB_DEVICES", Devices);
        var form = new Form1();
        form.Show();
        Pump(50);
        return form;
    }

    internal static void Pump(int milliseconds)
    {
        var until = DateTime.Now.AddMilliseconds(milliseconds);
        do
            Application.DoEvents();
        while (DateTime.Now < until);
    }

    /// <summary>
    /// Presses the buttons, one a dialog, in the dialogs that the action opens, in order.
    /// </summary>
    internal static void Answer(Action action, params string[] buttons)
    {
        int next = 0;
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Modal && f.Visible);
            var button = dialog?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == buttons[next]);
            if (button == null)
                return;
            next++;
            if (next == buttons.Length)
                timer.Stop();
            button.PerformClick();
        };
        timer.Start();
        action();
        timer.Dispose();
        Assert.Equal(buttons.Length, next);
    }
    /// <summary>
    /// Clicks the control with the mouse, one click apart from the last, holding the keys given
    /// (xdotool's names) meanwhile.
    /// </summary>
    internal static void Click(Control control, string keys = null)
    {
        Pump(SystemInformation.DoubleClickTime + 100);
        string hold = keys == null ? "" : " keydown " + keys;
        string release = keys == null ? "" : " keyup " + keys;
        var xdotool = Process.Start("xdotool", "mousemove --window " + control.Handle + " 2 2" + hold + " click 1" + release);
        while (!xdotool.HasExited)
            Pump(20);
        Pump(100);
    }
}
