/*
 * Menu and button handlers for the main form. The m_f2 and m_f3 fields hold the one open instance
 * of each secondary window. Most handlers only flip a menu check mark, set control values or open
 * another window. The USB feedback toggle also saves its state to the registry. When turned on, it
 * sends fixed control-transfer sequences to two USB devices found by vendor and product ID.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using 家庭用コントローラー変換器.My;

namespace 家庭用コントローラー変換器
{
    public partial class Form1 : Form
    {
        private void Button5_Click(object sender, EventArgs e)
        {
            // Sets the form width to 600 pixels; nothing in this file sets it back.
            Width = 600;
        }

        private void KeyboardSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form opened with Show is disposed when the user closes it, so the IsDisposed test
            // lets a new window be created afterwards; while one is still open the click does
            // nothing.
            if (m_f2 is null || m_f2.IsDisposed)
            {
                m_f2 = new Form2();
                // Passing this as owner keeps the window above the main form and minimizes it
                // along with it.
                m_f2.Show(this);
            }
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void AboutConverterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the keyboard settings window, using m_f3.
            if (m_f3 is null || m_f3.IsDisposed)
            {
                m_f3 = new Form3();
                m_f3.Show(this);
            }
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void WinJoystickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Windows game controllers control panel applet through control.exe.
            Process.Start("control.exe", "joy.cpl");
        }

        private void DisablePS2USBFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enabling saves the setting and then talks to USB devices; disabling only clears the
            // check and saves the setting, with no USB traffic.
            if (DisablePS2USBFeedbackToolStripMenuItem.Checked == false)
            {
                DisablePS2USBFeedbackToolStripMenuItem.Checked = true;
                // The new checked state goes to the DisableUSBFB value under a per-user key before
                // any USB work, so it is kept even if no device is found.
                MyProject.Computer.Registry.SetValue(
                    @"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter",
                    "DisableUSBFB",
                    DisablePS2USBFeedbackToolStripMenuItem.Checked);
                // Blocks the UI thread for 200 ms before the devices are opened.
                System.Threading.Thread.Sleep(200);

                // UsbDeviceFinder takes vendor ID then product ID, so this matches a device with
                // vendor 0xAE4 and product 0x04.
                UsbDeviceFinder MyUsbFinder = new UsbDeviceFinder(0xAE4, 0x04);
                byte[] data_off = { 0x01, 0x00 };
                byte[] data_def = { 0x02, 0x00 };
                byte[] data_cfg = { 0x03, 0x00 };
                // Arguments are request type, request, value, index and length; this one packet is
                // reused for all three transfers below.
                LibUsbDotNet.Main.UsbSetupPacket Setup = new LibUsbDotNet.Main.UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
                UsbDevice MyUsbDevice = UsbDevice.OpenUsbDevice(MyUsbFinder);
                int length;
                // With no matching device this step is skipped silently and the second device is
                // still tried.
                if (MyUsbDevice is null)
                {
                    // 無し
                }
                else
                {
                    // The three two-byte payloads go out in the order cfg, off, def, not in their
                    // declaration order; results and transferred lengths are not checked.
                    MyUsbDevice.ControlTransfer(ref Setup, data_cfg, data_cfg.Length, out length);
                    MyUsbDevice.ControlTransfer(ref Setup, data_off, data_off.Length, out length);
                    MyUsbDevice.ControlTransfer(ref Setup, data_def, data_def.Length, out length);
                    
                    // USBを終了
                    if (MyUsbDevice is object)
                    {
                        if (MyUsbDevice.IsOpen)
                        {
                            MyUsbDevice.Close();
                        }

                        MyUsbDevice = null;
                        // Releases LibUsbDotNet's global resources; the second device is then
                        // opened afresh below.
                        UsbDevice.Exit();
                    }
                }

                UsbDeviceFinder MyUsbFinder2 = new UsbDeviceFinder(0xAE4, 0x05);
                // A second setup packet with a different request type and value, used only for the
                // product 0x05 device.
                LibUsbDotNet.Main.UsbSetupPacket Setup2 = new LibUsbDotNet.Main.UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
                byte[] cmdData = { 0x00, 0x00, 0x00, 0x00, 0xFF, 0xFF, 0xFF, 0xFF };
                MyUsbDevice = UsbDevice.OpenUsbDevice(MyUsbFinder2);
                if (MyUsbDevice is null)
                {
                    // 無し
                }
                else
                {
                    // The same eight-byte command is sent five times in a row.
                    for (int i = 0; i < 5; i++)
                        MyUsbDevice.ControlTransfer(ref Setup2, cmdData, cmdData.Length, out length);

                    // USBを終了
                    if (MyUsbDevice is object)
                    {
                        if (MyUsbDevice.IsOpen)
                        {
                            MyUsbDevice.Close();
                        }

                        MyUsbDevice = null;
                        UsbDevice.Exit();
                    }
                }
            }
            else
            {
                DisablePS2USBFeedbackToolStripMenuItem.Checked = false;
                MyProject.Computer.Registry.SetValue(
                    @"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter",
                    "DisableUSBFB",
                    DisablePS2USBFeedbackToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Overwrites thirteen combo box texts with fixed values, discarding whatever the user had
        /// chosen in them.
        /// </summary>
        private void PSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PS1のデフォルト設定に戻す
            ComboBox7.Text = "5";
            ComboBox8.Text = "7";
            ComboBox9.Text = "6";
            ComboBox10.Text = "8";
            ComboBox11.Text = "1";
            ComboBox12.Text = "16";
            ComboBox13.Text = "14";
            ComboBox14.Text = "OFF";
            ComboBox20.Text = "9";
            ComboBox21.Text = "10";
            ComboBox22.Text = "4";
            ComboBox23.Text = "3";
            ComboBox24.Text = "2";
        }

        /// <summary>
        /// The label reacts only when Ctrl, Alt and Shift are all held during the click; each such
        /// click toggles CheckBox1.
        /// </summary>
        private void Label166_Click(object sender, EventArgs e)
        {
            // 隠しラベル
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if ((Control.ModifierKeys & Keys.Alt) == Keys.Alt)
                {
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        if (CheckBox1.Checked == false)
                        {
                            CheckBox1.Checked = true;
                            // Turning it on also selects PS2USB in ComboBox6; turning it off
                            // leaves ComboBox6 alone and resets the label color to black.
                            ComboBox6.Text = "PS2USB";
                        }
                        else
                        {
                            CheckBox1.Checked = false;
                            Label166.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void LimiterReleaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only toggles the check mark.
            if (LimiterReleaseToolStripMenuItem.Checked == false)
            {
                LimiterReleaseToolStripMenuItem.Checked = true;
            }
            else
            {
                LimiterReleaseToolStripMenuItem.Checked = false;
            }
        }

        private void TASCONOFFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the limiter item.
            if (TASCONOFFToolStripMenuItem.Checked == false)
            {
                TASCONOFFToolStripMenuItem.Checked = true;
            }
            else
            {
                TASCONOFFToolStripMenuItem.Checked = false;
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components container
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
