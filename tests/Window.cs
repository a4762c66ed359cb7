using System;
using System.Collections.Generic;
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
/// own, answers the dialogs it opens, and closes it at the test's end as its user does.
/// </summary>
public abstract class Window : IDisposable
{
    private readonly List<Form1> forms = new List<Form1>();

    private const string Key = @"Software\RenriLix.Lab\ControllerConverter";

    internal static string Devices;

    internal static RegistryKey Settings => Registry.CurrentUser.CreateSubKey(Key);

    internal Form1 Start(params (string name, object value)[] settings)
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
        forms.Add(form);
        return form;
    }

    public void Dispose()
    {
        foreach (Form1 form in forms.Where(f => !f.IsDisposed))
        {
            form.Timer1.Stop();
            WaitFor(() => !form.BackgroundWorker1.IsBusy);
            Pump(50);
            Close(form);
        }
    }

    /// <summary>
    /// Closes the window with Program's message loop running, which raises ApplicationExit as the
    /// loop ends.
    /// </summary>
    internal static void Close(Form1 form)
    {
        form.BeginInvoke(new Action(form.Close));
        Application.Run(form);
    }

    internal static void Pump(int milliseconds)
    {
        var until = DateTime.Now.AddMilliseconds(milliseconds);
        do
            Application.DoEvents();
        while (DateTime.Now < until);
    }

    /// <summary>
    /// Presses the buttons, one a dialog, in the dialogs that the action opens, in order. Each
    /// dialog's button is pressed a tick after it opens, and opened, if given, is called with the
    /// dialog's number when it opens.
    /// </summary>
    internal static void Answer(Action action, Action<int> opened, params string[] buttons)
    {
        int next = 0;
        Form seen = null, pressed = null;
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Modal && f.Visible);
            var button = dialog?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == buttons[next]);
            if (button == null || dialog == pressed)
                return;
            if (dialog != seen)
            {
                seen = dialog;
                opened?.Invoke(next);
                return;
            }
            pressed = dialog;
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
    /// <summary>
    /// Attaches the device folder (usb/VVVV_PPPP, hid/VVVV_PPPP or joy) with its input, if any.
    /// </summary>
    internal static void Attach(string device, string input = null)
    {
        Directory.CreateDirectory(Path.Combine(Devices, device));
        if (input != null)
            File.WriteAllText(Path.Combine(Devices, device, "in"), input);
    }

    internal static string[] Sent(string device)
    {
        string file = Path.Combine(Devices, device, "out");
        return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
    }

    internal static void Joystick(int id, string axes)
    {
        Directory.CreateDirectory(Path.Combine(Devices, "joy"));
        File.WriteAllText(Path.Combine(Devices, "joy", id.ToString()), axes);
    }

    internal static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 250 && !condition(); i++)
            Pump(20);
        Assert.True(condition());
    }
}
