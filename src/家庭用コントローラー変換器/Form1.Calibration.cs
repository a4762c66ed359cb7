/*
 * Handles USB adapter shutdown, a brake and throttle calibration wizard that stores its readings
 * in the current user's registry, form resizing, and a group of mutually exclusive menu checks. On
 * exit, the timer is stopped and the adapter selection text is reset. Short control transfers are
 * then sent to two USB devices, each found by vendor and product id, and each is closed before the
 * next is looked up. The wizard reads live label text at each prompt and writes brake readings as
 * AXB0–AXB9 and throttle readings as AXP0–AXP5. AXR1 and AXR2 record which label pair was the
 * source. Each ToolStripMenuItem click handler unchecks every other item in the set from 2 to 19.
 */
namespace 家庭用コントローラー変換器
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the application exits. The two devices are handled one after the other: each
        /// is opened, sent its transfers, closed, and then LibUsbDotNet is shut down with
        /// UsbDevice.Exit. A device that OpenUsbDevice cannot find comes back as null and is simply
        /// skipped, so a missing adapter does not stop the rest of the sequence. The handler
        /// detaches itself last, so a second ApplicationExit raise does not run it again.
        /// </summary>
        private void Application_ApplicationExit(object sender, global::System.EventArgs e)
        {
            // Disabling Timer1 first means no further ticks are raised while the devices are being
            // reset.
            Timer1.Enabled = false;
            // Resetting the adapter selection raises any ComboBox6 text-change handling
            // synchronously, before the sleep and the transfers below.
            ComboBox6.Text = "PS1/N64/SS/DC";
            // Blocks the UI thread for 200 ms between the selection reset and the first device
            // lookup; no window messages are processed during the wait.
            global::System.Threading.Thread.Sleep(200);
            // First device: the UsbDeviceFinder constructor takes a vendor id then a product id,
            // so this matches vendor 2788 and product 4.
            var myUsbDeviceFinder = new global::LibUsbDotNet.Main.UsbDeviceFinder(2788, 4);
            // Three two-byte payloads go through the same setup packet; they differ only in their
            // first byte.
            byte[] data_off = new byte[] { 1, 0 };
            byte[] data_def = new byte[] { 2, 0 };
            byte[] data_cfg = new byte[] { 3, 0 };
            // Setup packet fields in constructor order: request type, request, value, index and
            // length. The length of 2 matches each of the three payloads, so the same packet is
            // reused for every transfer.
            var mypsp = new global::LibUsbDotNet.Main.UsbSetupPacket(65, 9, 513, 0, 2);
            global::LibUsbDotNet.UsbDevice myUsbDevice = global::LibUsbDotNet.UsbDevice.OpenUsbDevice(myUsbDeviceFinder);
            if (myUsbDevice != null)
            {
                // The transfers go in a fixed order: {3,0} first, then {1,0}, then {2,0}.
                // Reordering these lines changes what the device receives.
                myUsbDevice.ControlTransfer(ref mypsp, data_cfg, data_cfg.Length, out int length);
                myUsbDevice.ControlTransfer(ref mypsp, data_off, data_off.Length, out length);
                myUsbDevice.ControlTransfer(ref mypsp, data_def, data_def.Length, out length);
                if (myUsbDevice != null)
                {
                    // Close only if the handle is still open, then drop the reference.
                    // UsbDevice.Exit shuts down the library's device handling before the second
                    // device is looked up.
                    if (myUsbDevice.IsOpen)
                        myUsbDevice.Close();
                    myUsbDevice = null;
                    global::LibUsbDotNet.UsbDevice.Exit();
                }
            }

            // Second device: same vendor id with product 5. It is addressed with request type 0x40
            // instead of 65 and value 769, so it uses a different packet.
            var myUsbDeviceFinder2 = new global::LibUsbDotNet.Main.UsbDeviceFinder(2788, 5);
            var mypsp2 = new global::LibUsbDotNet.Main.UsbSetupPacket(0x40, 9, 769, 0, 2);
            // A single eight-byte command, sent once.
            byte[] cmdData = new byte[] { 0x0, 0x0, 0x0, 0x0, 0xFF, 0xFF, 0xFF, 0xFF };
            // The same local variable is reused for the second device. If the first device was
            // absent, it still holds null from the failed lookup.
            myUsbDevice = global::LibUsbDotNet.UsbDevice.OpenUsbDevice(myUsbDeviceFinder2);
            if (myUsbDevice != null)
            {
                // Only one transfer goes to this device; it is then closed and the library exited
                // exactly as for the first device.
                myUsbDevice.ControlTransfer(ref mypsp2, cmdData, cmdData.Length, out int length);
                if (myUsbDevice is object)
                {
                    if (myUsbDevice.IsOpen)
                        myUsbDevice.Close();
                    myUsbDevice = null;
                    global::LibUsbDotNet.UsbDevice.Exit();
                }
            }

            // Unsubscribing from the static ApplicationExit event also stops it from holding a
            // reference to this form.
            global::System.Windows.Forms.Application.ApplicationExit -= new global::System.EventHandler(Application_ApplicationExit);
        }

        /// <summary>
        /// Menu handler that sets the form's Height to 600; CheckBox4_CheckedChanged sets it back
        /// to 480.
        /// </summary>
        private void 山陽新幹線LEDテストToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            Height = 600;
        }

        /// <summary>
        /// Runs on every change of CheckBox4, whether it becomes checked or unchecked. The form
        /// returns to 480 high and CheckBox3 is cleared, which raises CheckBox3's own
        /// CheckedChanged if it was checked.
        /// </summary>
        private void CheckBox4_CheckedChanged(object sender, global::System.EventArgs e)
        {
            Height = 480;
            CheckBox3.Checked = false;
        }

        /// <summary>
        /// Calibration wizard. After a Yes to the confirmation box, the user works through 16 modal
        /// prompts, and after each OK the current text of a readout label is converted to int. With
        /// RadioButton1, brake comes from Label1101 and throttle from Label1102; with RadioButton2,
        /// from Label1003 and Label1004. If neither is checked, no prompt appears and every reading
        /// stays 0, yet all values are still written, with AXR1 and AXR2 both false. Answering No
        /// writes nothing.
        /// </summary>
        private void Button3_Click(object sender, global::System.EventArgs e)
        {
            if (global::System.Windows.Forms.MessageBox.Show("コントローラーの調整を開始しますか？\r\nDo you want to start calibrating the DGOC-44?", "DGOC-44 Calibrate", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1) == global::System.Windows.Forms.DialogResult.Yes)
            {
                // Brake readings: sEB is the emergency position, s8 down to s1 are the notches,
                // and sr is release. The zero defaults are what gets stored when no radio button
                // is checked.
                int sEB = 0, s8 = 0, s7 = 0, s6 = 0, s5 = 0, s4 = 0, s3 = 0, s2 = 0, s1 = 0, sr = 0;
                // Throttle readings: zero is the off position, and ss1 to ss5 are notches 1 to 5.
                int zero = 0, ss1 = 0, ss2 = 0, ss3 = 0, ss4 = 0, ss5 = 0;
                // Each reading goes through Conversions.ToInteger, which throws
                // InvalidCastException on text that is not a number. That ends the handler before
                // the registry block, so a partial calibration is never stored.
                if (RadioButton1.Checked)
                {
                    // Reset the progress marks. Hollow squares go on Label50 (throttle off),
                    // Label60 (emergency) and Label74 (release); hollow circles go on the notch
                    // labels. Each mark is filled as its reading is taken.
                    Label50.Text = "□";
                    Label51.Text = "○";
                    Label52.Text = "○";
                    Label53.Text = "○";
                    Label54.Text = "○";
                    Label55.Text = "○";
                    Label60.Text = "□";
                    Label61.Text = "○";
                    Label62.Text = "○";
                    Label63.Text = "○";
                    Label64.Text = "○";
                    Label65.Text = "○";
                    Label66.Text = "○";
                    Label67.Text = "○";
                    Label68.Text = "○";
                    Label69.Text = "○";
                    Label70.Text = "○";
                    Label71.Text = "○";
                    Label72.Text = "○";
                    Label73.Text = "○";
                    Label74.Text = "□";
                    // The label is read only after the modal box closes, so the handle must stay
                    // in position until OK is pressed. The value shown at that moment is the one
                    // stored.
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを非常の最大位置においてOKを押して下さい\r\nMaximize the brake handle and press OK", "DGOC-44 Calibrate");
                    // Example: if Label1101 shows 230 when OK is pressed, sEB becomes 230 and is
                    // later written as AXB9.
                    sEB = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    // After the emergency reading, Label60 and all five labels 61–65 are filled
                    // together; the remaining brake labels fill one per step.
                    Label60.Text = "■";
                    Label61.Text = "●";
                    Label62.Text = "●";
                    Label63.Text = "●";
                    Label64.Text = "●";
                    Label65.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを八の位置においてOKを押して下さい\r\nSet the brake handle to 8 and press OK.", "DGOC-44 Calibrate");
                    // The notch readings are taken in descending order, 8 to 1, each from the same
                    // Label1101.
                    s8 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label66.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを七の位置においてOKを押して下さい\r\nSet the brake handle to 7 and press OK.", "DGOC-44 Calibrate");
                    s7 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label67.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを六の位置においてOKを押して下さい\r\nSet the brake handle to 6 and press OK.", "DGOC-44 Calibrate");
                    s6 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label68.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを五の位置においてOKを押して下さい\r\nSet the brake handle to 5 and press OK.", "DGOC-44 Calibrate");
                    s5 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label69.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを四の位置においてOKを押して下さい\r\nSet the brake handle to 4 and press OK.", "DGOC-44 Calibrate");
                    s4 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label70.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを三の位置においてOKを押して下さい\r\nSet the brake handle to 3 and press OK.", "DGOC-44 Calibrate");
                    s3 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label71.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを二の位置においてOKを押して下さい\r\nSet the brake handle to 2 and press OK.", "DGOC-44 Calibrate");
                    s2 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label72.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを一の位置においてOKを押して下さい\r\nSet the brake handle to 1 and press OK.", "DGOC-44 Calibrate");
                    s1 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label73.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを解除位置においてOKを押して下さい\r\nRelease the brake handle and press OK.", "DGOC-44 Calibrate");
                    // Release is read last among the brake positions but saved as AXB0. The stored
                    // order AXB0..AXB9 therefore runs from release to emergency, the reverse of
                    // the prompt order.
                    sr = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1101.Text);
                    Label74.Text = "■";
                    // The throttle phase switches the source to Label1102; the off position is
                    // read first and saved as AXP0.
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを切位置にしてOKを押して下さい\r\nTurn off the mascon throttle and press OK", "DGOC-44 Calibrate");
                    // Example: Label1102 showing 15 at the off prompt stores AXP0 = 15.
                    zero = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label50.Text = "■";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを１にしてOKを押して下さい\r\nSet the mascon throttle to 1 and press OK", "DGOC-44 Calibrate");
                    // Notches 1 to 5 are read in ascending order and map directly to AXP1–AXP5.
                    ss1 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label51.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを２にしてOKを押して下さい\r\nSet the mascon throttle to 2 and press OK", "DGOC-44 Calibrate");
                    ss2 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label52.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを３にしてOKを押して下さい\r\nSet the mascon throttle to 3 and press OK", "DGOC-44 Calibrate");
                    ss3 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label53.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを４にしてOKを押して下さい\r\nSet the mascon throttle to 4 and press OK", "DGOC-44 Calibrate");
                    ss4 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label54.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを５にしてOKを押して下さい\r\nSet the mascon throttle to 5 and press OK", "DGOC-44 Calibrate");
                    ss5 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1102.Text);
                    Label55.Text = "●";
                }
                else if (RadioButton2.Checked)
                {
                    // This branch uses the same sequence and marks as the RadioButton1 branch, but
                    // every brake reading comes from Label1003 and every throttle reading from
                    // Label1004.
                    Label50.Text = "□";
                    Label51.Text = "○";
                    Label52.Text = "○";
                    Label53.Text = "○";
                    Label54.Text = "○";
                    Label55.Text = "○";
                    Label60.Text = "□";
                    Label61.Text = "○";
                    Label62.Text = "○";
                    Label63.Text = "○";
                    Label64.Text = "○";
                    Label65.Text = "○";
                    Label66.Text = "○";
                    Label67.Text = "○";
                    Label68.Text = "○";
                    Label69.Text = "○";
                    Label70.Text = "○";
                    Label71.Text = "○";
                    Label72.Text = "○";
                    Label73.Text = "○";
                    Label74.Text = "□";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを非常の最大位置においてOKを押して下さい\r\nMaximize the brake handle and press OK", "DGOC-44 Calibrate");
                    // Same emergency reading as above, taken from Label1003; it ends up in AXB9.
                    sEB = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label60.Text = "■";
                    Label61.Text = "●";
                    Label62.Text = "●";
                    Label63.Text = "●";
                    Label64.Text = "●";
                    Label65.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを八の位置においてOKを押して下さい\r\nSet the brake handle to 8 and press OK.", "DGOC-44 Calibrate");
                    s8 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label66.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを七の位置においてOKを押して下さい\r\nSet the brake handle to 7 and press OK.", "DGOC-44 Calibrate");
                    s7 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label67.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを六の位置においてOKを押して下さい\r\nSet the brake handle to 6 and press OK.", "DGOC-44 Calibrate");
                    s6 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label68.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを五の位置においてOKを押して下さい\r\nSet the brake handle to 5 and press OK.", "DGOC-44 Calibrate");
                    s5 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label69.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを四の位置においてOKを押して下さい\r\nSet the brake handle to 4 and press OK.", "DGOC-44 Calibrate");
                    s4 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label70.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを三の位置においてOKを押して下さい\r\nSet the brake handle to 3 and press OK.", "DGOC-44 Calibrate");
                    s3 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label71.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを二の位置においてOKを押して下さい\r\nSet the brake handle to 2 and press OK.", "DGOC-44 Calibrate");
                    s2 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label72.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを一の位置においてOKを押して下さい\r\nSet the brake handle to 1 and press OK.", "DGOC-44 Calibrate");
                    s1 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label73.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("ブレーキレバーを解除位置においてOKを押して下さい\r\nRelease the brake handle and press OK.", "DGOC-44 Calibrate");
                    // The release reading from Label1003 is stored as AXB0, as in the first
                    // branch.
                    sr = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1003.Text);
                    Label74.Text = "■";
                    // This prompt shows only the Japanese text; the reading that follows is still
                    // taken from Label1004.
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを切位置にしてOKを押して下さい", "DGOC-44 Calibrate");
                    zero = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label50.Text = "■";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを１にしてOKを押して下さい\r\nSet the mascon throttle to 1 and press OK", "DGOC-44 Calibrate");
                    // Throttle notch readings from Label1004 map to AXP1–AXP5 in prompt order.
                    ss1 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label51.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを２にしてOKを押して下さい\r\nSet the mascon throttle to 2 and press OK", "DGOC-44 Calibrate");
                    ss2 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label52.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを３にしてOKを押して下さい\r\nSet the mascon throttle to 3 and press OK", "DGOC-44 Calibrate");
                    ss3 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label53.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを４にしてOKを押して下さい\r\nSet the mascon throttle to 4 and press OK", "DGOC-44 Calibrate");
                    ss4 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label54.Text = "●";
                    global::System.Windows.Forms.MessageBox.Show("マスコンハンドルを５にしてOKを押して下さい\r\nSet the mascon throttle to 5 and press OK", "DGOC-44 Calibrate");
                    ss5 = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Label1004.Text);
                    Label55.Text = "●";
                }

                // CreateSubKey opens the key under HKEY_CURRENT_USER, creating it if absent. The
                // writes below address it by full path through My.MyProject.Computer.Registry, and
                // this handle is closed only after the last write.
                var myRegKey = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\RenriLix.Lab\\ControllerConverter\\");
                // int values are stored as REG_DWORD. Example: with RadioButton2 checked and
                // Label1003 showing 12 at the release prompt, AXB0 becomes 12.
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB0", sr);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB1", s1);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB2", s2);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB3", s3);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB4", s4);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB5", s5);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB6", s6);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB7", s7);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB8", s8);
                // AXB9 holds the emergency reading, the largest index in the brake set.
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXB9", sEB);
                // AXP0 holds the throttle-off reading, and AXP1–AXP5 hold the notches.
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP0", zero);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP1", ss1);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP2", ss2);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP3", ss3);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP4", ss4);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXP5", ss5);
                // Booleans have no registry type of their own, so these are stored as the strings
                // True or False. Button2_Click turns them back with Conversions.ToBoolean.
                // Button1_Click_1 writes the same two names from the current radio buttons.
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXR1", RadioButton1.Checked);
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "AXR2", RadioButton2.Checked);
                myRegKey.Close();
            }
        }

        /// <summary>
        /// Clicking item 2 unchecks items 3 to 19, so at most one item in the set from 2 to 19
        /// stays checked. The clicked item's own Checked is not changed here. Any item added to the
        /// group has to be added to every one of these handlers, or it can stay checked alongside
        /// another.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 3: every item from 2 to 19 except item 3 is unchecked.
        /// </summary>
        private void ToolStripMenuItem3_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 4; its own check state is left as it is.
        /// </summary>
        private void ToolStripMenuItem4_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 5.
        /// </summary>
        private void ToolStripMenuItem5_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 6.
        /// </summary>
        private void ToolStripMenuItem6_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 7.
        /// </summary>
        private void ToolStripMenuItem7_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 8.
        /// </summary>
        private void ToolStripMenuItem8_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 9.
        /// </summary>
        private void ToolStripMenuItem9_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 10.
        /// </summary>
        private void ToolStripMenuItem10_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 11.
        /// </summary>
        private void ToolStripMenuItem11_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 12.
        /// </summary>
        private void ToolStripMenuItem12_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 13.
        /// </summary>
        private void ToolStripMenuItem13_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        /// <summary>
        /// Same exclusion for item 14; items 2–13 and 15–19 are unchecked.
        /// </summary>
        private void ToolStripMenuItem14_Click(object sender, global::System.EventArgs e)
        {
            ToolStripMenuItem2.Checked = false;
            ToolStripMenuItem3.Checked = false;
            ToolStripMenuItem4.Checked = false;
            ToolStripMenuItem5.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem11.Checked = false;
            ToolStripMenuItem12.Checked = false;
            ToolStripMenuItem13.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }
    }
}
