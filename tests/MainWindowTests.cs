/*
 * Exercises Form1's menus, buttons and settings with no controller attached. It covers language
 * switching, saving and loading through the Settings store, preset button numbers, the debug LED
 * and brake meter panels, child windows and toggled menu marks. Settings passed to Start are in
 * place before the form loads, and Window.Settings.GetValue returns null for a key never written.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 家庭用コントローラー変換器;

public class MainWindowTests : Window
{
    [Fact]
    public void LanguageMenusRelabelFillTheListsAndStoreLG()
    {
        Form1 form = Start();
        // Switching language rewrites label texts, refills the combo box lists and stores LG as 2
        // for English and 1 for Japanese.
        form.EnglishENToolStripMenuItem.PerformClick();
        Assert.Equal("Select Game", form.Label2.Text);
        Assert.Equal("5-Sanyo", form.ComboBox4.Items[1]);
        Assert.Equal("Strong", form.ComboBox3.Items[2]);
        Assert.Equal("Customize", form.ComboBox19.Items[2]);
        Assert.Equal("2", Window.Settings.GetValue("LG"));
        form.日本語JAToolStripMenuItem.PerformClick();
        Assert.Equal("制御するソフト", form.Label2.Text);
        Assert.Equal("1", Window.Settings.GetValue("LG"));
    }

    [Fact]
    public void LanguageOtherThanOneOrTwoFallsBackToJapanese()
    {
        // Any LG other than 1 or 2, here 3, shows the Japanese texts.
        Form1 form = Start(("LG", "3"));
        Assert.Equal("機種指定", form.Label166.Text);
    }

    [Fact]
    public void BothLanguagesListTheSameEntriesIndexForIndex()
    {
        Form1 form = Start();
        var lists = new[] { form.ComboBox5, form.ComboBox4, form.ComboBox3, form.ComboBox19 };
        var japanese = lists.Select(c => c.Items.Cast<string>().ToArray()).ToArray();
        form.EnglishENToolStripMenuItem.PerformClick();
        // Entries are compared only by count and by where the --- separators fall, not by text, so
        // both languages must keep each list aligned index for index.
        for (int i = 0; i < lists.Length; i++)
        {
            var english = lists[i].Items.Cast<string>().ToArray();
            Assert.Equal(japanese[i].Length, english.Length);
            Assert.Equal(japanese[i].Select(t => t.StartsWith("---")), english.Select(t => t.StartsWith("---")));
        }
    }

    [Fact]
    public void SaveWritesTheSettingsOnYesAndNothingOnNo()
    {
        Form1 form = Start();
        form.ComboBox7.Text = "7";
        // Answering No writes nothing, so N1 stays null; Yes stores ComboBox7 as N1 together with
        // defaults for AD, PUSH and SE.
        Window.Answer(form.Button1.PerformClick, null, "No");
        Assert.Null(Window.Settings.GetValue("N1"));
        Window.Answer(form.Button1.PerformClick, null, "Yes");
        Assert.Equal("7", Window.Settings.GetValue("N1"));
        Assert.Equal("PS1/N64/SS/DC", Window.Settings.GetValue("AD"));
        Assert.Equal("PRESS", Window.Settings.GetValue("PUSH"));
        Assert.Equal("False", Window.Settings.GetValue("SE"));
    }

    [Fact]
    public void LoadRestoresTheSettingsAndShowsTheEasterEgg()
    {
        // Stored values map back to display values on load: AD ZKNS-00X SW/PS shows as ZUIKI
        // Mascon and an empty PUSH as PRESS. SE True checks the notch test item, and AXR2 True
        // checks RadioButton2.
        Form1 form = Start(("N1", "9"), ("AD", "ZKNS-00X SW/PS"), ("PUSH", ""), ("SE", "True"), ("AXR2", "True"), ("KA", "A"));
        form.ComboBox51.Text = "A";
        form.ComboBox52.Text = "U";
        form.ComboBox53.Text = "T";
        form.ComboBox54.Text = "O";
        // With A, U, T, O in the four boxes, loading shows the easter egg text; KA then restores A
        // to ComboBox51 while ComboBox52 ends up empty.
        form.Button2.PerformClick();
        Assert.Equal("イースターエッグ発掘したにゃ★", form.Label2.Text);
        Assert.Equal("9", form.ComboBox7.Text);
        Assert.Equal("ZUIKI Mascon", form.ComboBox6.Text);
        Assert.Equal("PRESS", form.ComboBox15.Text);
        Assert.True(form.ノッチテストToolStripMenuItem.Checked);
        Assert.True(form.RadioButton2.Checked);
        Assert.Equal("A", form.ComboBox51.Text);
        Assert.Equal("", form.ComboBox52.Text);
    }

    [Fact]
    public void PresetMenusFillTheButtonNumbers()
    {
        Form1 form = Start();
        // Each preset fills ComboBox7, 12, 14 and 20; the Buffalo preset is checked only through
        // its ComboBox14 value.
        form.PSELECOMToolStripMenuItem.PerformClick();
        Assert.Equal(new[] { "7", "98", "ON", "10" }, new[] { form.ComboBox7.Text, form.ComboBox12.Text, form.ComboBox14.Text, form.ComboBox20.Text });
        form.PSBuffaloToolStripMenuItem.PerformClick();
        Assert.Equal("ON-B201", form.ComboBox14.Text);
        form.PSToolStripMenuItem.PerformClick();
        Assert.Equal(new[] { "5", "16", "OFF", "9" }, new[] { form.ComboBox7.Text, form.ComboBox12.Text, form.ComboBox14.Text, form.ComboBox20.Text });
    }

    [Fact]
    public void DebugLedPanelOpensClosesAndLightsAllRed()
    {
        Form1 form = Start();
        // The panel grows the form to 600 high. CheckBox8 sets the all-red values 888, 65535 and
        // 10, and CheckBox4 returns the height to 480 and clears CheckBox3.
        form.山陽新幹線LEDテストToolStripMenuItem.PerformClick();
        Assert.Equal(600, form.Height);
        form.CheckBox8.Checked = true;
        Assert.Equal(new[] { "888", "65535", "10" }, new[] { form.Label103.Text, form.Label105.Text, form.Label111.Text });
        form.CheckBox3.Checked = true;
        form.CheckBox4.Checked = true;
        Assert.Equal(480, form.Height);
        Assert.False(form.CheckBox3.Checked);
    }

    [Fact]
    public void BrakeMeterTurnsLabel171IntoTheNeedleAngle()
    {
        Form1 form = Start();
        // The meter menu widens the form to 910. Button4 turns the pressure in Label171 into a
        // needle angle on TrackBar3 and draws PictureBox2, with 300 giving 1, and Button5 narrows
        // the form back to 600.
        form.ブレーキメーター表示ToolStripMenuItem.PerformClick();
        Assert.Equal(910, form.Width);
        form.Label171.Text = "300";
        form.Button4.PerformClick();
        Assert.Equal(1, form.TrackBar3.Value);
        Assert.NotNull(form.PictureBox2.Image);
        form.Button5.PerformClick();
        Assert.Equal(600, form.Width);
    }

    [Theory]
    [InlineData("-1", -52)]
    [InlineData("642", 64)]
    public void BrakeMeterClampsTheAngleAtBothEnds(string kPa, int angle)
    {
        Form1 form = Start();
        form.Label171.Text = kPa;
        form.Button4.PerformClick();
        Assert.Equal(angle, form.TrackBar3.Value);
    }

    [Fact]
    public void KeyboardSettingAndAboutOpenOneWindowEach()
    {
        Form1 form = Start();
        // Each menu is clicked twice, yet only one Form2 and one Form3 may be open; closing the
        // owned forms afterwards keeps them from staying open.
        for (int i = 0; i < 2; i++)
        {
            form.KeyboardSettingToolStripMenuItem.PerformClick();
            form.AboutConverterToolStripMenuItem.PerformClick();
        }
        Assert.Single(Application.OpenForms.OfType<Form2>());
        Assert.Single(Application.OpenForms.OfType<Form3>());
        foreach (Form child in form.OwnedForms)
            child.Close();
    }

    [Fact]
    public void WinJoystickStartsTheJoystickControlPanel()
    {
        Form1 form = Start();
        string said = Path.Combine(Window.Devices, "said");
        // A shell script named control.exe, placed first on PATH, records its arguments to a file.
        // PATH is restored right after the click, and the file is awaited for up to 100 pumps of
        // 20 ms.
        File.WriteAllText(Path.Combine(Window.Devices, "control.exe"), "#!/bin/sh\necho \"$@\" > " + said + "\n");
        Process.Start("chmod", "+x " + Path.Combine(Window.Devices, "control.exe")).WaitForExit();
        string path = System.Environment.GetEnvironmentVariable("PATH");
        System.Environment.SetEnvironmentVariable("PATH", Window.Devices + ":" + path);
        form.WinJoystickToolStripMenuItem.PerformClick();
        System.Environment.SetEnvironmentVariable("PATH", path);
        for (int i = 0; i < 100 && !File.Exists(said); i++)
            Window.Pump(20);
        Assert.Equal("joy.cpl\n", File.ReadAllText(said));
    }

    [Fact]
    public void LimiterReleaseAndTascToggleTheirMarks()
    {
        Form1 form = Start();
        form.LimiterReleaseToolStripMenuItem.PerformClick();
        form.TASCONOFFToolStripMenuItem.PerformClick();
        // Each item flips its own check mark, so a second click returns both to unchecked.
        Assert.True(form.LimiterReleaseToolStripMenuItem.Checked && form.TASCONOFFToolStripMenuItem.Checked);
        form.LimiterReleaseToolStripMenuItem.PerformClick();
        form.TASCONOFFToolStripMenuItem.PerformClick();
        Assert.False(form.LimiterReleaseToolStripMenuItem.Checked || form.TASCONOFFToolStripMenuItem.Checked);
    }

    [Fact]
    public void DisableFeedbackMenuTogglesAndIsStoredForTheNextStart()
    {
        Form1 form = Start();
        form.DisablePS2USBFeedbackToolStripMenuItem.PerformClick();
        Assert.True(form.DisablePS2USBFeedbackToolStripMenuItem.Checked);
        Assert.Equal("True", Window.Settings.GetValue("DisableUSBFB"));
        form.DisablePS2USBFeedbackToolStripMenuItem.PerformClick();
        Assert.Equal("False", Window.Settings.GetValue("DisableUSBFB"));
        // DisableUSBFB is stored as True or False on each click and read by the next Start to
        // restore the check mark.
        Form1 next = Start(("DisableUSBFB", "True"));
        Assert.True(next.DisablePS2USBFeedbackToolStripMenuItem.Checked);
    }
    [Fact]
    public void CtrlAltShiftClickOnLabel166TogglesTheHiddenSwitch()
    {
        Form1 form = Start();
        form.Label166.ForeColor = System.Drawing.Color.Red;
        // A plain click leaves CheckBox1 alone. With Ctrl, Alt and Shift held it toggles,
        // selecting PS2USB when turned on and resetting Label166 to black when turned off.
        Window.Click(form.Label166);
        Assert.False(form.CheckBox1.Checked);
        Window.Click(form.Label166, "ctrl+alt+shift");
        Assert.True(form.CheckBox1.Checked);
        Assert.Equal("PS2USB", form.ComboBox6.Text);
        Window.Click(form.Label166, "ctrl+alt+shift");
        Assert.False(form.CheckBox1.Checked);
        Assert.Equal(System.Drawing.Color.Black, form.Label166.ForeColor);
    }
}
