/*
 * Drives Form1's controller polling end to end through the Window test base. Each test starts the
 * form, picks a controller and the PS2USB adapter, attaches simulated USB or HID devices with
 * canned input, then checks the labels the form updates and the output lines recorded per device.
 * Recorded lines hold a hex header and a payload separated by a space, so most assertions compare
 * payloads or count how often one was sent.
 */
using System.Drawing;
using System.Linq;
using Xunit;
using 家庭用コントローラー変換器;

public class ControllerTests : Window
{
    /// <summary>
    /// Device paths of the two controllers that receive output; the other tests attach their own
    /// paths inline.
    /// </summary>
    private const string Type2 = "usb/0AE4_0004", Shinkansen = "usb/0AE4_0005";

    /// <summary>
    /// Both selections are made after Start so the stored settings are applied first; ComboBox4
    /// picks the game controller and ComboBox6 the adapter mode.
    /// </summary>
    private Form1 StartPolling(string controller, params (string name, object value)[] settings)
    {
        Form1 form = Start(settings);
        form.ComboBox4.Text = controller;
        form.ComboBox6.Text = "PS2USB";
        return form;
    }

    /// <summary>
    /// The next feedback report that ThreadMethod sends to the Shinkansen controller.
    /// </summary>
    private static string NextReport()
    {
        int sent = Window.Sent(Shinkansen).Length;
        Window.WaitFor(() => Window.Sent(Shinkansen).Length > sent);
        return Window.Sent(Shinkansen)[sent].Split(' ')[1];
    }

    [Theory]
    [InlineData(1, "{0} {1} 0 0")]
    [InlineData(2, "0 0 {0} {1}")]
    public void CalibrationStoresTheJoystickAtEachStep(int axis, string axes)
    {
        Form1 form = Start();
        (axis == 1 ? form.RadioButton1 : form.RadioButton2).Checked = true;
        // One Yes starts the calibration and sixteen OKs answer the later steps; step n reads
        // 100+n on the first axis and 200+n on the second, placed in the first pair of axes for
        // RadioButton1 and the second pair for RadioButton2.
        string[] buttons = new[] { "Yes" }.Concat(Enumerable.Repeat("OK", 16)).ToArray();
        Window.Answer(form.Button3.PerformClick, step => Window.Joystick(0, string.Format(axes, 100 + step, 200 + step) + " 0 0 0 0"), buttons);
        // AXB0 is expected to hold 110 and AXB9 101, so ten first-axis values are stored in
        // reverse order, and AXP0 through AXP5 hold 211 through 216 from six later second-axis
        // steps.
        Assert.Equal(Enumerable.Range(101, 10).Reverse().Cast<object>(), Enumerable.Range(0, 10).Select(i => Window.Settings.GetValue("AXB" + i)));
        Assert.Equal(Enumerable.Range(211, 6).Cast<object>(), Enumerable.Range(0, 6).Select(i => Window.Settings.GetValue("AXP" + i)));
        // AXR1 holds the text True or False of whether the first radio button was chosen.
        Assert.Equal((axis == 1).ToString(), Window.Settings.GetValue("AXR1"));
    }

    [Fact]
    public void PollingWithoutTheControllerSaysItIsNotFound()
    {
        // LG 2 gives the English texts; with no device attached, the status label reports the
        // Type2 controller as missing.
        Form1 form = StartPolling("4-Type2", ("LG", "2"));
        Window.WaitFor(() => form.Label90.Text == "Type2/MTC(P5-B8) Not Found");
    }

    [Fact]
    public void Type2PollingLightsTheLedAndShowsTheInput()
    {
        Form1 form = StartPolling("4-Type2");
        Window.Attach(Type2, "0A 1B 2C 3D 4E 5F 60 71");
        // Turning Label28 yellow-green is what makes the form send the 0301 payload asserted
        // below.
        form.Label28.ForeColor = Color.YellowGreen;
        Window.WaitFor(() => form.Label89.Text == "0A1B2C3D4E5F6071");
        Assert.Equal("接続:Type2/MTC(P5-B8)", form.Label90.Text);
        Assert.Contains("4109020100000002 0301", Window.Sent(Type2));
        // Waiting for the fr/s suffix confirms the rate label is updated while polling runs.
        Window.WaitFor(() => form.Label1006.Text.EndsWith("fr/s"));
    }

    [Fact]
    public void RumbleStopsAfterItsLimitOnEachSide()
    {
        Form1 form = StartPolling("4-Type2");
        Window.Attach(Type2);
        // With ComboBox2 at 1 and both sides switched on, the test waits until each side's label
        // turns yellow, then expects exactly 56 payloads 0101 and 46 payloads 0201. The last 01xx
        // line must be the 0100 off payload.
        form.ComboBox2.Text = "1";
        form.Label27.ForeColor = Color.YellowGreen;
        form.Label29.ForeColor = Color.YellowGreen;
        Window.WaitFor(() => form.Label27.ForeColor == Color.Yellow && form.Label29.ForeColor == Color.Yellow);
        Assert.Equal(56, Window.Sent(Type2).Count(l => l.EndsWith(" 0101")));
        Assert.Equal(46, Window.Sent(Type2).Count(l => l.EndsWith(" 0201")));
        Assert.EndsWith(" 0100", Window.Sent(Type2).Last(l => l.EndsWith(" 0100") || l.EndsWith(" 0101")));
    }

    [Fact]
    public void DebugLedDrivesTheShinkansenFeedbackReport()
    {
        Form1 form = StartPolling("5-山陽");
        Window.Attach(Shinkansen, "11 22 33 44 55 66 77 88");
        // Opening the debug LED panel lets the track bars and check boxes below set the feedback
        // report.
        form.山陽新幹線LEDテストToolStripMenuItem.PerformClick();
        form.TrackBar1.Value = 300;
        form.TrackBar2.Value = 123;
        form.TrackBar4.Value = 5;
        form.CheckBox2.Checked = true;
        form.CheckBox5.Checked = true;
        form.CheckBox3.Checked = true;
        Assert.Equal("0100851400032301", NextReport());
        // Outgoing Shinkansen lines carry the header 4009030100000002, just as Type2 lines carry
        // 4109020100000002.
        Assert.StartsWith("4009030100000002 ", Window.Sent(Shinkansen).Last());
        Assert.Equal("新幹線コントローラーが接続されています", form.Label90.Text);
        Window.WaitFor(() => form.Label89.Text == "1122334455667788");
    }

    [Fact]
    public void FeedbackReportPacksBcdAndGivesFfAbove999()
    {
        Form1 form = StartPolling("5-山陽");
        Window.Attach(Shinkansen);
        // Label103 above 999 becomes FF FF in bytes 4 and 5, while 999 in Label105 becomes 99 then
        // 09 in bytes 6 and 7, lower two decimal digits first.
        form.Label103.Text = "1000";
        form.Label105.Text = "999";
        Assert.Equal("00000000FFFF9909", NextReport());
    }

    [Fact]
    public void FeedbackReportClampsMotorSpeedAndStickAndCountsEachClamp()
    {
        Form1 form = StartPolling("5-山陽");
        Window.Attach(Shinkansen);
        // Out-of-range inputs are limited, not rejected: Label103 999 gives 16 in byte 3 and
        // Label111 200 gives 80 in byte 2. Label117 counts each limit applied, so here at least
        // two.
        form.Label103.Text = "999";
        form.Label111.Text = "200";
        Assert.Equal("0000801699090000", NextReport());
        Assert.True(int.Parse(form.Label117.Text) >= 2);
    }

    [Fact]
    public void LedMultiplierMenuSetsTheMotorSpeedDivisor()
    {
        Form1 form = StartPolling("5-山陽");
        Window.Attach(Shinkansen);
        form.Label103.Text = "100";
        // Byte 3 is the motor speed taken from Label103; choosing ToolStripMenuItem7 changes the
        // divisor, turning 07 into 0A for the same 100 and checking that item.
        Assert.Equal("07", NextReport().Substring(6, 2));
        form.ToolStripMenuItem7.PerformClick();
        Assert.Equal("0A", NextReport().Substring(6, 2));
        Assert.True(form.ToolStripMenuItem7.Checked);
    }

    [Theory]
    [InlineData("7-旅情", "usb/0AE4_0007", "旅情編コントローラー接続中")]
    [InlineData("101-P13B7", "usb/0AE4_0101", "MTC接続中")]
    [InlineData("77A7-P5B5", "usb/1C06_77A7", "京浜(MTC P5-B5)接続中")]
    public void InputOnlyControllersShowTheirInput(string controller, string device, string connected)
    {
        // These controllers only report input: the form shows it as hex with its connection text
        // but sends them no output lines.
        Form1 form = StartPolling(controller);
        Window.Attach(device, "0102030405060708");
        Window.WaitFor(() => form.Label89.Text == "0102030405060708");
        Assert.Equal(connected, form.Label90.Text);
        Assert.Empty(Window.Sent(device));
    }

    [Fact]
    public void AnErrorInAPassFallsBackAndResetsTheAdapters()
    {
        Form1 form = StartPolling("5-山陽");
        Window.Attach(Type2);
        Window.Attach(Shinkansen);
        // A non-numeric Label105 makes the feedback pass fail. The form then switches the adapter
        // back to PS1/N64/SS/DC, sends Type2 the 0300, 0100, 0200 sequence and sends Shinkansen
        // one all-off report.
        form.Label105.Text = "x";
        Window.WaitFor(() => form.ComboBox6.Text == "PS1/N64/SS/DC");
        Window.WaitFor(() => Window.Sent(Shinkansen).Length == 1);
        Assert.Equal(new[] { "4109020100000002 0300", "4109020100000002 0100", "4109020100000002 0200" }, Window.Sent(Type2));
        Assert.Equal("4009030100000002 00000000FFFFFFFF", Window.Sent(Shinkansen)[0]);
        // Restoring a valid value and the PS2USB adapter resumes feedback, shown by a second
        // Shinkansen line.
        form.Label105.Text = "0";
        form.ComboBox6.Text = "PS2USB";
        Window.WaitFor(() => Window.Sent(Shinkansen).Length > 1);
    }

    [Fact]
    public void DisablingFeedbackResetsTheAdaptersAndStopsFeedback()
    {
        Form1 form = Start();
        Window.Attach(Type2);
        Window.Attach(Shinkansen);
        // The menu sends the reset sequence at once, with five all-off reports to Shinkansen.
        // Afterwards Type2 polling still connects but adds no line over 200 ms of pumping, so the
        // count stays 3.
        form.DisablePS2USBFeedbackToolStripMenuItem.PerformClick();
        Assert.Equal(new[] { "4109020100000002 0300", "4109020100000002 0100", "4109020100000002 0200" }, Window.Sent(Type2));
        Assert.Equal(Enumerable.Repeat("4009030100000002 00000000FFFFFFFF", 5), Window.Sent(Shinkansen));
        form.Label28.ForeColor = Color.YellowGreen;
        form.ComboBox4.Text = "4-Type2";
        form.ComboBox6.Text = "PS2USB";
        Window.WaitFor(() => form.Label90.Text == "接続:Type2/MTC(P5-B8)");
        Window.Pump(200);
        Assert.Equal(3, Window.Sent(Type2).Length);
    }

    [Fact]
    public void ZuikiMasconReportsShowAsHex()
    {
        Form1 form = Start();
        // ZUIKI Mascon reads an HID device path instead of a USB one and shows each report byte as
        // two hex digits.
        Window.Attach("hid/0F0D_00C1", "00 7F 80 FF");
        form.ComboBox6.Text = "ZUIKI Mascon";
        Window.WaitFor(() => form.HIDLabel1.Text == "007F80FF");
        Window.WaitFor(() => form.Label1006.Text.EndsWith("fr/s"));
    }

    [Fact]
    public void ExitResetsBothAdapters()
    {
        Form1 form = Start();
        Window.Attach(Type2);
        Window.Attach(Shinkansen);
        // Closing stops Timer1 and leaves the same Type2 reset output as disabling feedback, but
        // only one all-off Shinkansen report.
        Window.Close(form);
        Assert.False(form.Timer1.Enabled);
        Assert.Equal(3, Window.Sent(Type2).Length);
        Assert.Equal(new[] { "4009030100000002 00000000FFFFFFFF" }, Window.Sent(Shinkansen));
    }
}
