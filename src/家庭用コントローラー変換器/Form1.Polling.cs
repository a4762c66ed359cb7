/*
 * Polls game controllers on a timer and passes feedback between the form and USB adapters.
 * Timer1_Tick reads a joystick for display. For the PS2USB converter it starts BackgroundWorker1,
 * whose DoWork hands ThreadMethod back to the UI thread. For ZUIKI Mascon it opens a HID device
 * instead. ThreadMethod picks one USB device by SelectUSBCont, opens it, writes LED, rumble or an
 * 8-byte output report built from label values, reads one input report into Label89, and then
 * closes the device, so every pass opens and releases it afresh. Form fields such as
 * shakelimitLeft, shakelimitRight, flowbreaker and the frame counters carry state between passes,
 * and three caught exception types switch the converter away from PS2USB and send the adapters
 * their off commands.
 */
using HidLibrary;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace 家庭用コントローラー変換器
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set while a ThreadMethod pass runs; threadbusysign holds "1" or "0" to match it.
		/// </summary>
		private bool threadbusy;

		/// <summary>
		/// Every tick polls the joystick chosen in ComboBox1 with myjoyEX and shows its axes for the
		/// calibration. It then serves the converter chosen in ComboBox6: PS2USB starts a ThreadMethod
		/// pass through BackgroundWorker1 for the controller chosen in ComboBox4, and ZUIKI Mascon opens
		/// the HID controller, when none is open, and reads one report into OnReport.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			// joyGetPosEx returns 0 on success. The joystick ID is the numeric value of
			// ComboBox1's text, and Val gives 0 for text that is not a number. When the call
			// fails, the four axis labels keep their last values.
			if (joyGetPosEx(checked((int)Math.Round(Conversion.Val(ComboBox1.Text))), ref myjoyEX) == 0)
			{
				Label1101.Text = Conversions.ToString(myjoyEX.dwXpos);
				Label1102.Text = Conversions.ToString(myjoyEX.dwYpos);
				Label1003.Text = Conversions.ToString(myjoyEX.dwZpos);
				Label1004.Text = Conversions.ToString(myjoyEX.dwRpos);
			}
			if (Operators.CompareString(ComboBox6.Text, "PS2USB", false) == 0)
			{
				// IndexOf returns -1 when the text is not one of ComboBox4's items, which makes
				// SelectUSBCont 0. No branch of ThreadMethod handles 0, so such a pass only
				// advances the frame-rate counter.
				SelectUSBCont = ComboBox4.Items.IndexOf(ComboBox4.Text) + 1;
				// RunWorkerAsync throws if the worker is still running, so a tick that lands
				// during a pass does not start another. Because DoWork waits on Invoke, the worker
				// stays busy for the whole pass.
				if (!BackgroundWorker1.IsBusy)
				{
					BackgroundWorker1.RunWorkerAsync();
				}
			}
			else if (Operators.CompareString(ComboBox6.Text, "ZUIKI Mascon", false) == 0 && (_device == null || !_device.IsOpen))
			{
				// This branch runs only when no device is held or the held one has closed, so an
				// open device is not enumerated again on later ticks. FirstOrDefault yields null
				// when nothing matches, which leaves _device null and lets the next tick retry.
				_device = HidDevices.Enumerate(0x0F0D, 0x00C1).FirstOrDefault();
				if (_device != null)
				{
					_device.OpenDevice();
					// Only one report is requested here, and it is delivered to OnReport.
					_device.ReadReport(OnReport);
				}
			}
		}

		/// <summary>
		/// ThreadMethod reads and writes the form's controls throughout, so the worker hands each
		/// pass to the UI thread through Invoke, as BackgroundWorker1's comment asks.
		/// </summary>
		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Invoke blocks the worker thread until ThreadMethod returns on the UI thread, so a
			// pass always finishes before IsBusy turns false. Any exception that ThreadMethod does
			// not catch is rethrown here on the worker thread.
			Invoke(new MethodInvoker(ThreadMethod));
		}

		/// <summary>
		/// Runs one pass for the controller type held in SelectUSBCont. It opens the matching USB
		/// device, sets the status text in Label90, sends output where that type has any, reads one
		/// input report into Label89 and closes the device. Mode 1 sends LED and rumble as separate
		/// 2-byte control transfers, while modes 2 and 3 build a single 8-byte report. Each pass
		/// that runs also advances the frame-rate counter.
		/// </summary>
		private void ThreadMethod()
		{
			ErrorCode EC;
			UsbSetupPacket UsbCtrlSetupPacket;
			byte[] LEDON;
			byte[] LEDOFF;
			byte[] ShakingRoop;
			byte[] StopShakingRoop;
			byte[] ShakingClose;
			byte[] StopShakingClose;
			UsbSetupPacket USBSend;
			UsbDeviceFinder OpenFinder;
			byte[] data;
			LibUsbDotNet.UsbDevice MyUsbDevice = null;
			IUsbDevice wholeUsbDevice;
			int bytesWritten;
			UsbEndpointReader SSEndpointReader;
			int lengths;
			object HyperBcd2;
			object HyperBcd;
			try
			{
				// threadbusy is a re-entry guard. A call that arrives while a pass is still
				// running does nothing. The flag is cleared at the end of a pass that completes,
				// and by the catch blocks of one that fails.
				if (threadbusy == false)
				{
					threadbusy = true;
					threadbusysign = "1";
					EC = ErrorCode.None;
					// Each 2-byte payload below is a selector byte followed by 1 for on or 0 for
					// off. Selector 0x03 is used with the LED pair, 0x01 with the Roop rumble pair
					// and 0x02 with the Close rumble pair.
					UsbCtrlSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
					LEDON = new byte[] { 0x03, 0x01 };
					LEDOFF = new byte[] { 0x03, 0x00 };
					ShakingRoop = new byte[] { 0x01, 0x01 };
					StopShakingRoop = new byte[] { 0x01, 0x00 };
					ShakingClose = new byte[] { 0x02, 0x01 };
					StopShakingClose = new byte[] { 0x02, 0x00 };
					// USBSend carries the 8-byte output report of modes 2 and 3;
					// UsbCtrlSetupPacket carries the 2-byte commands of mode 1.
					USBSend = new UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
					// SelectUSBCont is ComboBox4's 1-based index, set by Timer1_Tick. The values
					// 1, 2 to 3, 4, 5 to 8 and 9 each open a device by its vendor and product ID.
					if (SelectUSBCont == 1)
					{
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
						data = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						// The status text is Japanese or English depending on which text Label166
						// holds; any other Label166 text leaves Label90 as it is. Each write is
						// guarded by a comparison, so the label is set only when its text would
						// change.
						if (MyUsbDevice == null)
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8)が見つかりません", false) != 0)
								{
									Label90.Text = "Type2/MTC(P5-B8)が見つかりません";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8) Not Found", false) != 0)
									{
										Label90.Text = "Type2/MTC(P5-B8) Not Found";
									}
								}
							}
						}
						else
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "接続:Type2/MTC(P5-B8)", false) != 0)
								{
									Label90.Text = "接続:Type2/MTC(P5-B8)";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8) Connected", false) != 0)
									{
										Label90.Text = "Type2/MTC(P5-B8) Connected";
									}
								}
							}
							// Only a whole-device handle exposes IUsbDevice. For other handles the
							// configuration and interface claim are skipped, and the transfers
							// still go ahead.
							wholeUsbDevice = MyUsbDevice as IUsbDevice;
							if (!ReferenceEquals(wholeUsbDevice, null))
							{
								wholeUsbDevice.SetConfiguration(1);
								wholeUsbDevice.ClaimInterface(0);
							}
							// Label28's color carries the LED state: YellowGreen sends on, Black
							// sends off, and any other color sends nothing.
							if (Label28.ForeColor == Color.YellowGreen)
							{
								// Feedback is sent unless the disable menu item is checked, but
								// SelectGameID 9901 sends it even then. The same test guards every
								// output transfer in a pass.
								if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
								{
									MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, LEDON, LEDON.Length, out bytesWritten);
								}
							}
							else if (Label28.ForeColor == Color.Black)
							{
								if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
								{
									MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, LEDOFF, LEDOFF.Length, out bytesWritten);
								}
							}
							// A ComboBox2 text of "0" turns rumble handling off: nothing is sent,
							// and both limit counters keep their values.
							if (Operators.CompareString(ComboBox2.Text, "0", false) == 0)
							{
							}
							else
							{
								// Left rumble uses a per-pass limit. While Label27 is YellowGreen,
								// each pass sends "on" and increments shakelimitLeft. Once the
								// count passes 55, the label turns Yellow and "off" is sent.
								// Yellow matches neither on nor off, so rumble stays stopped until
								// the label is set Black, which resets the count.
								if ((Label27.ForeColor == Color.Black))
								{
									shakelimitLeft = 0;
								}
								if (shakelimitLeft > 55)
								{
									// For example, with Label27 YellowGreen from a count of 0,
									// passes 1 to 56 send on and raise the count to 56. Pass 57
									// finds 56 > 55, sets Yellow and sends off.
									Label27.ForeColor = Color.Yellow;
									if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
									{
										MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingRoop, StopShakingRoop.Length, out bytesWritten);
									}
								}
								else
								{
									if (Label27.ForeColor == Color.YellowGreen)
									{
										if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
										{
											MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, ShakingRoop, ShakingRoop.Length, out bytesWritten);
										}
										shakelimitLeft += 1;
									}
									else
									{
										if (Label27.ForeColor == Color.Black)
										{
											if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
											{
												MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingRoop, StopShakingRoop.Length, out bytesWritten);
											}
											shakelimitLeft = 0;
										}
									}
								}
								// Right rumble follows the same scheme as left, using Label29,
								// shakelimitRight and a limit of 45.
								if (Label29.ForeColor == Color.Black)
								{
									shakelimitRight = 0;
								}
								if (shakelimitRight > 45)
								{
									Label29.ForeColor = Color.Yellow;
									if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
									{
										MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingClose, StopShakingClose.Length, out bytesWritten);
									}
								}
								else
								{
									if (Label29.ForeColor == Color.YellowGreen)
									{
										if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
										{
											MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, ShakingClose, ShakingClose.Length, out bytesWritten);
										}
										shakelimitRight += 1;
									}
									else
									{
										if (Label29.ForeColor == Color.Black)
										{
											if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
											{
												MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingClose, StopShakingClose.Length, out bytesWritten);
											}
											shakelimitRight = 0;
										}
									}
								}
							}
							// Read waits up to 20 ms for one report on endpoint 1 and places it in
							// the 8-byte buffer. EC is not inspected; lengths gives the number of
							// bytes received.
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(data, 20, out lengths);
							// Decoding zero bytes yields an empty string, so Label89 changes only
							// when something arrived. It then shows all 8 bytes as hex without
							// separators, and any byte not read stays 0 from the new buffer.
							if (Operators.CompareString(System.Text.Encoding.Default.GetString(data, 0, lengths), "", false) != 0)
							{
								if (Operators.CompareString(Label89.Text, BitConverter.ToString(data).Replace(" - ", string.Empty), false) != 0)
								{
									Label89.Text = BitConverter.ToString(data).Replace("-", string.Empty);
								}
							}
							// The device is closed and UsbDevice.Exit is called at the end of
							// every pass, so the next pass finds and opens the device again.
							if (MyUsbDevice != null)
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
					else if (SelectUSBCont == 2 | SelectUSBCont == 3)
					{
						// Modes 2 and 3 use the same device and the same report; only the status
						// text differs.
						byte[] ShinkansenData = new byte[8];
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0005);
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "新幹線コントローラーが見つかりません", false) != 0)
								{
									Label90.Text = "新幹線コントローラーが見つかりません";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "Shinkansen Controller Not Found", false) != 0)
									{
										Label90.Text = "Shinkansen Controller Not Found";
									}
								}
							}
						}
						else
						{
							if (SelectUSBCont == 2)
							{
								if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "新幹線コントローラーが接続されています", false) != 0)
									{
										Label90.Text = "新幹線コントローラーが接続されています";
									}
								}
								else
								{
									if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
									{
										if (Operators.CompareString(Label90.Text, "Shinkansen Controller Connected", false) != 0)
										{
											Label90.Text = "Shinkansen Controller Connected";
										}
									}
								}
							}
							else
							{
								if (SelectUSBCont == 3)
								{
									if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
									{
										if (Operators.CompareString(Label90.Text, "新幹線コントローラー・リバースモード", false) != 0)
										{
											Label90.Text = "新幹線コントローラー・リバースモード";
										}
									}
									else
									{
										if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
										{
											if (Operators.CompareString(Label90.Text, "Shinkansen Controller Reverse Mode", false) != 0)
											{
												Label90.Text = "Shinkansen Controller Reverse Mode ";
											}
										}
									}
								}
							}
							wholeUsbDevice = MyUsbDevice as IUsbDevice;
							if (!ReferenceEquals(wholeUsbDevice, null))
							{
								wholeUsbDevice.SetConfiguration(1);
								wholeUsbDevice.ClaimInterface(0);
							}
							// With CheckBox3 checked, the trackbars and checkboxes supply the test
							// values on every pass and overwrite the LED and rumble colors. If
							// CheckBox5 stays checked after the left limit turns Label27 Yellow,
							// the label goes back to YellowGreen, but the count is still above 55,
							// so rumble stays off until the box is cleared and Black resets the
							// count.
							if (CheckBox3.Checked)
							{
								ComboBox5.Text = "------------";
								// "10" is not "0", so the rumble handling further down runs.
								ComboBox2.Text = Conversions.ToString(10);
								Label103.Text = Conversions.ToString(TrackBar1.Value);
								Label105.Text = Conversions.ToString(TrackBar2.Value);
								Label111.Text = Conversions.ToString(TrackBar4.Value);
								if (CheckBox2.Checked)
								{
									Label28.ForeColor = Color.YellowGreen;
								}
								else
								{
									Label28.ForeColor = Color.Black;
								}
								if (CheckBox5.Checked)
								{
									Label27.ForeColor = Color.YellowGreen;
								}
								else
								{
									Label27.ForeColor = Color.Black;
								}
								if (CheckBox6.Checked)
								{
									Label29.ForeColor = Color.YellowGreen;
								}
								else
								{
									Label29.ForeColor = Color.Black;
								}
							}
							// n + 6*Int(n/10) + 96*Int(n/100) packs the three decimal digits of n
							// into four bits each. For example, 123 gives 123 + 72 + 96 = 291,
							// which is 0x123.
							HyperBcd2 = Operators.AddObject(Conversion.Int((Conversions.ToDouble(Label105.Text) / 10d)) * 6d + Conversion.Int((Conversions.ToDouble(Label105.Text) / 100d)) * 96d, Conversion.Int(Label105.Text));
							object HyperHi2, HyperLo2;
							// Continuing the example, 291 / 256 gives a high byte of 1, and 291 -
							// 256 gives a low byte of 35 (0x23).
							HyperHi2 = RuntimeHelpers.GetObjectValue(Conversion.Int(Operators.DivideObject(HyperBcd2, 256))); // HIBYTE
							HyperLo2 = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(HyperBcd2, Conversion.Int(Operators.MultiplyObject(HyperHi2, 256)))); // LOBYTE
							// A value above 999 no longer fits three digits, so both bytes become
							// 0xFF.
							if (Operators.ConditionalCompareObjectGreater(Conversion.Int(Label105.Text), 999, false))
							{
								HyperHi2 = 0xFF;
								HyperLo2 = 0xFF;
							}
							if (Operators.ConditionalCompareObjectGreater(HyperLo2, 0xFF, false))
							{
								HyperLo2 = 0xFF;
								// flowbreaker counts every clamp across all passes. It is shown in
								// Label117 and is not reset in this method.
								flowbreaker += 1;
							}
							if (Operators.ConditionalCompareObjectGreater(HyperHi2, 0xFF, false))
							{
								HyperHi2 = 0xFF;
								flowbreaker += 1;
							}
							byte LedMultiplier;
							// The first checked item wins. Items 2 to 16 select divisors 15 down
							// to 1, items 17 to 19 select 16 to 18, and when none is checked the
							// divisor falls back to 15.
							if (ToolStripMenuItem2.Checked) LedMultiplier = 0x0f;
							else if (ToolStripMenuItem3.Checked) LedMultiplier = 0x0e;
							else if (ToolStripMenuItem4.Checked) LedMultiplier = 0x0d;
							else if (ToolStripMenuItem5.Checked) LedMultiplier = 0x0c;
							else if (ToolStripMenuItem6.Checked) LedMultiplier = 0x0b;
							else if (ToolStripMenuItem7.Checked) LedMultiplier = 0x0a;
							else if (ToolStripMenuItem8.Checked) LedMultiplier = 0x09;
							else if (ToolStripMenuItem9.Checked) LedMultiplier = 0x08;
							else if (ToolStripMenuItem10.Checked) LedMultiplier = 0x07;
							else if (ToolStripMenuItem11.Checked) LedMultiplier = 0x06;
							else if (ToolStripMenuItem12.Checked) LedMultiplier = 0x05;
							else if (ToolStripMenuItem13.Checked) LedMultiplier = 0x04;
							else if (ToolStripMenuItem14.Checked) LedMultiplier = 0x03;
							else if (ToolStripMenuItem15.Checked) LedMultiplier = 0x02;
							else if (ToolStripMenuItem16.Checked) LedMultiplier = 0x01;
							else if (ToolStripMenuItem17.Checked) LedMultiplier = 0x10;
							else if (ToolStripMenuItem18.Checked) LedMultiplier = 0x11;
							else if (ToolStripMenuItem19.Checked) LedMultiplier = 0x12;
							else LedMultiplier = 0x0f;
							// The speed is the integer value of Label103 divided by LedMultiplier
							// and rounded up through a late-bound Math.Ceiling call. For example,
							// 100 with divisor 15 gives 6.67, which becomes 7. The result is
							// capped at 22 below.
							object MotorSpeed8 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Ceiling", new object[] { Operators.DivideObject(Conversion.Int(Label103.Text), LedMultiplier) }, null, null, null));
							if (Operators.ConditionalCompareObjectGreater(MotorSpeed8, 22, false))
							{
								MotorSpeed8 = 22;
								flowbreaker += 1;
							}
							// Label103 is encoded the same way as Label105 above.
							HyperBcd = Operators.AddObject(Conversion.Int((Conversions.ToDouble(Label103.Text) / 10d)) * 6d + Conversion.Int((Conversions.ToDouble(Label103.Text) / 100d)) * 96d, Conversion.Int(Label103.Text));
							object HyperHi, HyperLo;
							HyperHi = RuntimeHelpers.GetObjectValue(Conversion.Int(Operators.DivideObject(HyperBcd, 256))); // HIBYTE
							HyperLo = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(HyperBcd, Conversion.Int(Operators.MultiplyObject(HyperHi, 256)))); // LOBYTE
							if (Operators.ConditionalCompareObjectGreater(Conversion.Int(Label103.Text), 999, false))
							{
								HyperHi = 255;
								HyperLo = 255;
								// Above 999 the speed byte is also set to 0, replacing any value
								// kept under the cap of 22.
								MotorSpeed8 = 0;
							}
							if (Operators.ConditionalCompareObjectGreater(HyperLo, 0xFF, false))
							{
								HyperLo = 0xFF;
								flowbreaker += 1;
							}
							if (Operators.ConditionalCompareObjectGreater(HyperHi, 0xFF, false))
							{
								HyperHi = 0xFF;
								flowbreaker += 1;
							}
							byte StickMotorX8;
							string workstickY = Label111.Text;
							if (Label28.ForeColor == Color.YellowGreen)
							{
								// With Label28 YellowGreen the stick value is offset by 128, so
								// "5" gives 133. The checked cast needs the sum to round into 0 to
								// 255, and the other branches need the raw text to fit a byte.
								StickMotorX8 = checked((byte)Math.Round(Conversions.ToDouble(workstickY) + 128d));
							}
							else if (Label28.ForeColor == Color.Black)
							{
								StickMotorX8 = Conversions.ToByte(workstickY);
							}
							else
							{
								StickMotorX8 = Conversions.ToByte(workstickY);
							}
							// Values above 138 are reset to 128 and counted. For example, 10 + 128
							// = 138 is kept, while 11 + 128 = 139 becomes 128.
							if (StickMotorX8 > 138)
							{
								StickMotorX8 = 128;
								flowbreaker += 1;
							}
							// These labels show the bytes computed for the report.
							Label106.Text = Conversions.ToString(StickMotorX8);
							Label110.Text = Conversions.ToString(HyperBcd);
							Label114.Text = Conversions.ToString(HyperBcd2);
							Label116.Text = Conversions.ToString(MotorSpeed8);
							Label117.Text = Conversions.ToString(flowbreaker);
							// Rumble uses the same limits as mode 1, 55 and 45, but its state goes
							// into bytes 0 and 1 of the report instead of separate transfers. With
							// ComboBox2 at "0", both bytes stay 0.
							if (Operators.CompareString(ComboBox2.Text, "0", false) == 0)
							{
							}
							else
							{
								if ((Label27.ForeColor == Color.Black))
								{
									shakelimitLeft = 0;
								}
								if (shakelimitLeft > 55)
								{
									Label27.ForeColor = Color.Yellow;
									ShinkansenData[0] = 0;
								}
								else if (Label27.ForeColor == Color.YellowGreen)
								{
									ShinkansenData[0] = 1;
									shakelimitLeft += 1;
								}
								else if (Label27.ForeColor == Color.Black)
								{
									ShinkansenData[0] = 0;
									shakelimitLeft = 0;
								}
								if ((Label29.ForeColor == Color.Black))
								{
									shakelimitRight = 0;
								}
								if (shakelimitRight > 45)
								{
									Label29.ForeColor = Color.Yellow;
									ShinkansenData[1] = 0;
								}
								else if (Label29.ForeColor == Color.YellowGreen)
								{
									ShinkansenData[1] = 1;
									shakelimitRight += 1;
								}
								else if (Label29.ForeColor == Color.Black)
								{
									ShinkansenData[1] = 0;
									shakelimitRight = 0;
								}
							}
							// The report layout is left rumble, right rumble, stick, speed, then
							// the low and high bytes of encoded Label103, then the low and high
							// bytes of encoded Label105.
							byte[] buffer = new byte[] { ShinkansenData[0], ShinkansenData[1], StickMotorX8, Conversions.ToByte(MotorSpeed8), Conversions.ToByte(HyperLo), Conversions.ToByte(HyperHi), Conversions.ToByte(HyperLo2), Conversions.ToByte(HyperHi2) };
							if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
							{
								MyUsbDevice.ControlTransfer(ref USBSend, buffer, buffer.Length, out bytesWritten);
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							// The input read reuses ShinkansenData. This is safe at this point because
							// the report above was already copied into its own array.
							EC = SSEndpointReader.Read(ShinkansenData, 20, out lengths);
							if (Operators.CompareString(System.Text.Encoding.Default.GetString(ShinkansenData, 0, lengths), "", false) != 0)
							{
								if (Operators.CompareString(Label89.Text, BitConverter.ToString(ShinkansenData).Replace(" - ", string.Empty), false) != 0)
								{
									Label89.Text = BitConverter.ToString(ShinkansenData).Replace("-", string.Empty);
								}
							}
							if (MyUsbDevice != null)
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
					else if (SelectUSBCont == 4)
					{
						// Mode 4 sends no output and sets no configuration or interface claim; it
						// only reads one report and shows it.
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0007);
						byte[] RyojoData = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "旅情編コントローラーが見つかりません", false) != 0)
								{
									Label90.Text = "旅情編コントローラーが見つかりません";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "Ryojo-Hen Controller Not Found", false) != 0)
									{
										Label90.Text = "Ryojo-Hen Controller Not Found";
									}
								}
							}
						}
						else
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "旅情編コントローラー接続中", false) != 0)
								{
									Label90.Text = "旅情編コントローラー接続中";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "Ryojo-Hen Controller Connected", false) != 0)
									{
										Label90.Text = "Ryojo-Hen Controller Connected";
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(RyojoData, 20, out lengths);
							if (Operators.CompareString(System.Text.Encoding.Default.GetString(RyojoData, 0, lengths), "", false) == 0)
							{
							}
							else
							{
								if (Operators.CompareString(Label89.Text, BitConverter.ToString(RyojoData).Replace(" - ", string.Empty), false) != 0)
								{
									Label89.Text = BitConverter.ToString(RyojoData).Replace("-", string.Empty);
								}
							}
							if (MyUsbDevice != null)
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
					else if (SelectUSBCont == 5 | SelectUSBCont == 6 | SelectUSBCont == 7 | SelectUSBCont == 8)
					{
						// Modes 5 to 8 open the same device and show the same status text, so
						// inside this method it makes no difference which of them is chosen.
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0101);
						byte[] MtcData = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "MTCが見つかりません", false) != 0)
								{
									Label90.Text = "MTCが見つかりません";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "MTC Not Found", false) != 0)
									{
										Label90.Text = "MTC Not Found";
									}
								}
							}
						}
						else
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "MTC接続中", false) != 0)
								{
									Label90.Text = "MTC接続中";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "MTC Connected", false) != 0)
									{
										Label90.Text = "MTC Connected";
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(MtcData, 20, out lengths);
							if (Operators.CompareString(System.Text.Encoding.Default.GetString(MtcData, 0, lengths), "", false) == 0)
							{
							}
							else
							{
								if (Operators.CompareString(Label89.Text, BitConverter.ToString(MtcData).Replace(" - ", string.Empty), false) != 0)
								{
									Label89.Text = BitConverter.ToString(MtcData).Replace("-", string.Empty);
								}
							}
							if (MyUsbDevice != null)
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
					else if (SelectUSBCont == 9)
					{
						// Mode 9 follows the same read-only steps as mode 4, with its own device
						// IDs and status text.
						OpenFinder = new UsbDeviceFinder(0x1C06, 0x77A7);
						byte[] KeihinData = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "京浜(MTC P5-B5)が見つかりません", false) != 0)
								{
									Label90.Text = "京浜(MTC P5-B5)が見つかりません";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "cotm02001(MTC P5-B5) Not Found", false) != 0)
									{
										Label90.Text = "cotm02001(MTC P5-B5) Not Found";
									}
								}
							}
						}
						else
						{
							if (Operators.CompareString(Label166.Text, "機種指定", false) == 0)
							{
								if (Operators.CompareString(Label90.Text, "京浜(MTC P5-B5)接続中", false) != 0)
								{
									Label90.Text = "京浜(MTC P5-B5)接続中";
								}
							}
							else
							{
								if (Operators.CompareString(Label166.Text, "Convert Type", false) == 0)
								{
									if (Operators.CompareString(Label90.Text, "cotm02001(MTC P5-B5) Connected", false) != 0)
									{
										Label90.Text = "cotm02001(MTC P5-B5) Connected";
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(KeihinData, 20, out lengths);
							if (Operators.CompareString(System.Text.Encoding.Default.GetString(KeihinData, 0, lengths), "", false) == 0)
							{
							}
							else
							{
								if (Operators.CompareString(Label89.Text, BitConverter.ToString(KeihinData).Replace(" - ", string.Empty), false) != 0)
								{
									Label89.Text = BitConverter.ToString(KeihinData).Replace("-", string.Empty);
								}
							}
							if (MyUsbDevice != null)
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
					// framecounter counts passes. When the two-digit second of the clock differs
					// from timememory, Label1006 shows the number of passes since the previous
					// change; for example, framecounter 530 with framememory 500 gives "30fr/s".
					framecounter += 1;
					DateTime TodayDate = System.DateTime.Now;
					if (Operators.ConditionalCompareObjectEqual(TodayDate.ToString("ss"), timememory, false))
					{
					}
					else
					{
						Label1006.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.SubtractObject(framecounter, framememory), "fr/s"));
						timememory = TodayDate.ToString("ss");
						framememory = framecounter;
						// Once the stored count exceeds 100000, framecounter and framememory restart
						// at 0 to keep the numbers small.
						if (Operators.ConditionalCompareObjectGreater(framememory, 100000, false))
						{
							framecounter = 0;
							framememory = 0;
						}
					}
					threadbusy = false;
					threadbusysign = "0";
				}
				else
				{
				}
			}
			catch (Win32Exception ex)
			{
				// SetProjectError records the exception for Visual Basic's Err object, and
				// ClearProjectError at the end of the handler clears it again.
				ProjectData.SetProjectError(ex);
				threadbusy = false;
				threadbusysign = "0";
				// The device the failed pass opened is closed before the reset opens the adapters.
				if (!(MyUsbDevice == null) && MyUsbDevice.IsOpen) MyUsbDevice.Close();
				// Moving ComboBox6 away from PS2USB stops Timer1_Tick from starting new passes.
				ComboBox6.Text = "PS1/N64/SS/DC";
				// The 200 ms pause blocks the UI thread, because the pass runs through Invoke.
				System.Threading.Thread.Sleep(200);
				// The first reset opens the mode 1 device and sends selectors 0x03, 0x01 and 0x02,
				// each with 0. These are the same off payloads a pass uses for the LED and the two
				// rumbles.
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
				byte[] N64OFF = new byte[] { 0x01, 0x00 };
				byte[] PS2OFF = new byte[] { 0x02, 0x00 };
				byte[] ModeNormal = new byte[] { 0x03, 0x00 };
				UsbSetupPacket ResetSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if (!(MyUsbDevice == null))
				{
					// Unlike a normal pass, the reset obeys the disable menu item even when
					// SelectGameID is 9901.
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, ModeNormal, ModeNormal.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, N64OFF, N64OFF.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, PS2OFF, PS2OFF.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				// The second reset sends the mode 2 and 3 device a report with zero rumble, stick
				// and speed bytes and 0xFF in all four encoded bytes, the same values a pass uses
				// for inputs above 999.
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0005);
				UsbSetupPacket ResetSendPacket = new UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
				byte[] ResetReport = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, ResetReport, ResetReport.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				ProjectData.ClearProjectError();
			}
			catch (NullReferenceException ex)
			{
				// Same recovery as the Win32Exception handler.
				ProjectData.SetProjectError(ex);
				threadbusy = false;
				threadbusysign = "0";
				if (!(MyUsbDevice == null) && MyUsbDevice.IsOpen) MyUsbDevice.Close();
				ComboBox6.Text = "PS1/N64/SS/DC";
				System.Threading.Thread.Sleep(200);
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
				byte[] N64OFF = new byte[] { 0x01, 0x00 };
				byte[] PS2OFF = new byte[] { 0x02, 0x00 };
				byte[] ModeNormal = new byte[] { 0x03, 0x00 };
				UsbSetupPacket ResetSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, ModeNormal, ModeNormal.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, N64OFF, N64OFF.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, PS2OFF, PS2OFF.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0005);
				UsbSetupPacket ResetSendPacket = new UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
				byte[] ResetReport = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, ResetReport, ResetReport.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				ProjectData.ClearProjectError();
			}
			catch (InvalidCastException ex)
			{
				// Same recovery again. These three exception types are the only ones handled here;
				// any other type propagates out through Invoke.
				ProjectData.SetProjectError(ex);
				threadbusy = false;
				threadbusysign = "0";
				if (!(MyUsbDevice == null) && MyUsbDevice.IsOpen) MyUsbDevice.Close();
				ComboBox6.Text = "PS1/N64/SS/DC";
				System.Threading.Thread.Sleep(200);
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
				byte[] N64OFF = new byte[] { 0x01, 0x00 };
				byte[] PS2OFF = new byte[] { 0x02, 0x00 };
				byte[] ModeNormal = new byte[] { 0x03, 0x00 };
				UsbSetupPacket ResetSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, ModeNormal, ModeNormal.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, N64OFF, N64OFF.Length, out bytesWritten);
						MyUsbDevice.ControlTransfer(ref ResetSetupPacket, PS2OFF, PS2OFF.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0005);
				UsbSetupPacket ResetSendPacket = new UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
				byte[] ResetReport = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, ResetReport, ResetReport.Length, out bytesWritten);
					}
					if (!(MyUsbDevice == null))
					{
						if (MyUsbDevice.IsOpen)
						{
							MyUsbDevice.Close();
						}
						MyUsbDevice = null;
						UsbDevice.Exit();
					}
				}
				ProjectData.ClearProjectError();
			}
		}
	}
}
