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
		private bool wooper;

		/// <summary>
		/// Every tick polls the joystick chosen in ComboBox1 with myjoyEX and shows its axes for the
		/// calibration. It then serves the converter chosen in ComboBox6: PS2USB starts a ThreadMethod
		/// pass through BackgroundWorker1 for the controller chosen in ComboBox4, and ZUIKI Mascon opens
		/// the HID controller, when none is open, and reads one report into OnReport.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (joyGetPosEx(checked((int)Math.Round(Conversion.Val(ComboBox1.Text))), ref myjoyEX) == 0)
			{
				Label1101.Text = Conversions.ToString(myjoyEX.dwXpos);
				Label1102.Text = Conversions.ToString(myjoyEX.dwYpos);
				Label1003.Text = Conversions.ToString(myjoyEX.dwZpos);
				Label1004.Text = Conversions.ToString(myjoyEX.dwRpos);
			}
			if (Operators.CompareString(ComboBox6.Text, "PS2USB", false) == 0)
			{
				SelectUSBCont = ComboBox4.Items.IndexOf(ComboBox4.Text) + 1;
				if (!BackgroundWorker1.IsBusy)
				{
					BackgroundWorker1.RunWorkerAsync();
				}
			}
			else if (Operators.CompareString(ComboBox6.Text, "ZUIKI Mascon", false) == 0 && (_device == null || !_device.IsOpen))
			{
				_device = HidDevices.Enumerate(0x0F0D, 0x00C1).FirstOrDefault();
				if (_device != null)
				{
					_device.OpenDevice();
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
			Invoke(new MethodInvoker(ThreadMethod));
		}

		/// <summary>
		/// Runs one polling pass for the controller chosen by SelectUSBCont. Each pass opens the
		/// device, sends feedback, reads one input report, closes it and calls UsbDevice.Exit, so
		/// the device is opened again on every call. Label colours and label texts act as the state
		/// shared with the rest of the form.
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
			byte[] WiiSubIDKetsugobyte;
			bool N64;
			UsbDeviceFinder OpenFinder;
			byte[] data;
			LibUsbDotNet.UsbDevice MyUsbDevice = null;
			bool W;
			bool X;
			bool Y;
			bool Z;
			bool ABC;
			bool DEF;
			IUsbDevice wholeUsbDevice;
			bool FED;
			bool CBA;
			bool ZYX;
			int bytesWritten;
			bool WVU;
			bool UVW;
			bool XYZ;
			bool YZX;
			bool ZXY;
			bool bdffff;
			bool aaaa;
			bool ccci;
			bool ggg;
			bool cacx;
			bool bbbb;
			bool haha;
			bool WE;
			bool WG;
			bool AD;
			bool PDCOT;
			bool hofe;
			bool GAT;
			bool UY;
			UsbEndpointReader SSEndpointReader;
			int lengths;
			bool IAA;
			bool IV;
			bool TOF;
			bool DE;
			bool FG;
			bool OL;
			bool Skmet;
			object X2;
			object X3;
			bool ZX;
			bool XZ;
			bool ZY;
			bool MU;
			bool XY3;
			bool ASADSI;
			bool DD;
			bool QC;
			bool SUSA;
			bool HABO;
			bool MAP;
			bool KLM;
			bool NJ;
			bool BG;
			bool SF;
			bool HO;
			bool MO;
			bool PQ;
			bool QR;
			bool RS;
			bool O6;
			bool OL2;
			bool ABO;
			bool OAMO;
			bool KL;
			bool OMZ;
			bool FCG;
			bool DYU;
			bool ZO;
			bool OS;
			bool RT;
			bool TN;
			bool NO;
			try
			{
				// wooper is a re-entry guard. A call that arrives while a pass is still running
				// does nothing. The flag is cleared at the end of a pass that completes, and by
				// the catch blocks of one that fails.
				if (wooper == false)
				{
					wooper = true;
					wooperlooper = "1";
					EC = ErrorCode.None;
					// This setup packet carries the two-byte commands below. The first byte
					// selects the channel (0x03 light, 0x01 and 0x02 the two rumble loops), and
					// the second byte is 1 for on and 0 for off.
					UsbCtrlSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
					LEDON = new byte[] { 0x03, 0x01 };
					LEDOFF = new byte[] { 0x03, 0x00 };
					ShakingRoop = new byte[] { 0x01, 0x01 };
					StopShakingRoop = new byte[] { 0x01, 0x00 };
					ShakingClose = new byte[] { 0x02, 0x01 };
					StopShakingClose = new byte[] { 0x02, 0x00 };
					// This setup packet sends the eight-byte feedback report used by the
					// SelectUSBCont 2 and 3 branch.
					USBSend = new UsbSetupPacket(0x40, 0x09, 0x301, 0, 2);
					WiiSubIDKetsugobyte = new byte[] { 0x00, 0x00, 0x8A, 0x16, 0x88, 0x08, 0x88, 0x08 };
					// SelectUSBCont picks the device: 1, 2/3, 4, 5–8 and 9 each open a different
					// vendor/product ID. Any other value skips straight to the frame counter.
					N64 = SelectUSBCont == 1;
					if (N64)
					{
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
						data = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							// Status text follows the interface language, which is read from
							// Label166. The label is written only when its text changes, which
							// avoids redrawing on every pass.
							W = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (W)
							{
								X = Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8)が見つかりません", false) != 0;
								if (X)
								{
									Label90.Text = "Type2/MTC(P5-B8)が見つかりません";
								}
							}
							else
							{
								X = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (X)
								{
									Y = Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8) Not Found", false) != 0;
									if (Y)
									{
										Label90.Text = "Type2/MTC(P5-B8) Not Found";
									}
								}
							}
						}
						else
						{
							Z = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (Z)
							{
								ABC = Operators.CompareString(Label90.Text, "接続:Type2/MTC(P5-B8)", false) != 0;
								if (ABC)
								{
									Label90.Text = "接続:Type2/MTC(P5-B8)";
								}
							}
							else
							{
								DEF = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (DEF)
								{
									FED = Operators.CompareString(Label90.Text, "Type2/MTC(P5-B8) Connected", false) != 0;
									if (FED)
									{
										Label90.Text = "Type2/MTC(P5-B8) Connected";
									}
								}
							}
							// Only devices opened through the whole-device interface need the
							// configuration set and interface 0 claimed before transfers. Other
							// driver types skip this step.
							wholeUsbDevice = MyUsbDevice as IUsbDevice;
							CBA = !ReferenceEquals(wholeUsbDevice, null);
							if (CBA)
							{
								wholeUsbDevice.SetConfiguration(1);
								wholeUsbDevice.ClaimInterface(0);
							}
							// Label28's colour is the light switch: YellowGreen turns it on and
							// Black turns it off. Any other colour sends nothing.
							ZYX = Label28.ForeColor == Color.YellowGreen;
							if (ZYX)
							{
								// Feedback is sent unless the disable menu item is checked. Game
								// ID 9901 overrides the menu and always sends. The same test
								// guards every transfer in the main path.
								WVU = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
								if (WVU)
								{
									MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, LEDON, LEDON.Length, out bytesWritten);
								}
							}
							else if (Label28.ForeColor == Color.Black)
							{
								UVW = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
								if (UVW)
								{
									MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, LEDOFF, LEDOFF.Length, out bytesWritten);
								}
							}
							// A ComboBox2 value of "0" skips all rumble handling, so the rumble
							// state and its counters stay as they are.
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
								XYZ = shakelimitLeft > 55;
								if (XYZ)
								{
									Label27.ForeColor = Color.Yellow;
									YZX = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
									if (YZX)
									{
										MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingRoop, StopShakingRoop.Length, out bytesWritten);
									}
								}
								else
								{
									ZXY = Label27.ForeColor == Color.YellowGreen;
									if (ZXY)
									{
										bdffff = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
										if (bdffff)
										{
											MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, ShakingRoop, ShakingRoop.Length, out bytesWritten);
										}
										shakelimitLeft += 1;
									}
									else
									{
										aaaa = Label27.ForeColor == Color.Black;
										if (aaaa)
										{
											ccci = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
											if (ccci)
											{
												MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingRoop, StopShakingRoop.Length, out bytesWritten);
											}
											shakelimitLeft = 0;
										}
									}
								}
								// Right rumble follows the same scheme as left, using Label29,
								// shakelimitRight and a limit of 45.
								ggg = Label29.ForeColor == Color.Black;
								if (ggg)
								{
									shakelimitRight = 0;
								}
								cacx = shakelimitRight > 45;
								if (cacx)
								{
									Label29.ForeColor = Color.Yellow;
									bbbb = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
									if (bbbb)
									{
										MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingClose, StopShakingClose.Length, out bytesWritten);
									}
								}
								else
								{
									haha = Label29.ForeColor == Color.YellowGreen;
									if (haha)
									{
										WE = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
										if (WE)
										{
											MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, ShakingClose, ShakingClose.Length, out bytesWritten);
										}
										shakelimitRight += 1;
									}
									else
									{
										WG = Label29.ForeColor == Color.Black;
										if (WG)
										{
											AD = !DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901;
											if (AD)
											{
												MyUsbDevice.ControlTransfer(ref UsbCtrlSetupPacket, StopShakingClose, StopShakingClose.Length, out bytesWritten);
											}
											shakelimitRight = 0;
										}
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							// The read waits up to 20 ms for a report into the 8-byte buffer. When
							// zero bytes come back, the decoded string is empty and Label89 keeps
							// its previous contents.
							EC = SSEndpointReader.Read(data, 20, out lengths);
							PDCOT = Operators.CompareString(System.Text.Encoding.Default.GetString(data, 0, lengths), "", false) != 0;
							if (PDCOT)
							{
								hofe = Operators.CompareString(Label89.Text, BitConverter.ToString(data).Replace(" - ", string.Empty), false) != 0;
								if (hofe)
								{
									// Label89 shows the whole buffer as hex without separators,
									// for example "0A1B00…". The full buffer is shown even if the
									// read was shorter.
									Label89.Text = BitConverter.ToString(data).Replace("-", string.Empty);
								}
							}
							// The device is closed and the library shut down on every pass. The
							// next pass must reopen the device from scratch.
							GAT = MyUsbDevice != null;
							if (GAT)
							{
								UY = MyUsbDevice.IsOpen;
								if (UY)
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
						// IAA separates mode 2 from mode 3. Both modes use the same device and the
						// same report; only the status text differs.
						IAA = SelectUSBCont == 2;
						byte[] ASPS = new byte[8];
						byte[] UNIQUE = new byte[6];
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0005);
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							IV = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (IV)
							{
								TOF = Operators.CompareString(Label90.Text, "新幹線コントローラーが見つかりません", false) != 0;
								if (TOF)
								{
									Label90.Text = "新幹線コントローラーが見つかりません";
								}
							}
							else
							{
								DE = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (DE)
								{
									FG = Operators.CompareString(Label90.Text, "Shinkansen Controller Not Found", false) != 0;
									if (FG)
									{
										Label90.Text = "Shinkansen Controller Not Found";
									}
								}
							}
						}
						else
						{
							if (IAA)
							{
								IV = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
								if (IV)
								{
									TOF = Operators.CompareString(Label90.Text, "新幹線コントローラーが接続されています", false) != 0;
									if (TOF)
									{
										Label90.Text = "新幹線コントローラーが接続されています";
									}
								}
								else
								{
									DE = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
									if (DE)
									{
										FG = Operators.CompareString(Label90.Text, "Shinkansen Controller Connected", false) != 0;
										if (FG)
										{
											Label90.Text = "Shinkansen Controller Connected";
										}
									}
								}
							}
							else
							{
								MU = SelectUSBCont == 3;
								if (MU)
								{
									XY3 = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
									if (XY3)
									{
										ZX = Operators.CompareString(Label90.Text, "新幹線コントローラー・リバースモード", false) != 0;
										if (ZX)
										{
											Label90.Text = "新幹線コントローラー・リバースモード";
										}
									}
									else
									{
										XZ = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
										if (XZ)
										{
											ZY = Operators.CompareString(Label90.Text, "Shinkansen Controller Reverse Mode", false) != 0;
											if (ZY)
											{
												Label90.Text = "Shinkansen Controller Reverse Mode ";
											}
										}
									}
								}
							}
							wholeUsbDevice = MyUsbDevice as IUsbDevice;
							Skmet = !ReferenceEquals(wholeUsbDevice, null);
							if (Skmet)
							{
								wholeUsbDevice.SetConfiguration(1);
								wholeUsbDevice.ClaimInterface(0);
							}
							// When CheckBox3 is checked, the form's own controls drive the
							// feedback. Trackbar values are copied into Label103, Label105 and
							// Label111, and the checkboxes set the light and rumble colours. The
							// calculations below always read these labels, whichever source filled
							// them.
							if (CheckBox3.Checked)
							{
								ComboBox5.Text = "------------";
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
							// This turns the decimal value in Label105 into packed BCD: each
							// decimal digit becomes one hex nibble. For example, 123 gives 12×6 +
							// 1×96 + 123 = 291 = 0x123, which splits into high byte 0x01 and low
							// byte 0x23. For 999 the result is 0x999, giving high 0x09 and low
							// 0x99.
							X2 = Operators.AddObject(Conversion.Int((Conversions.ToDouble(Label105.Text) / 10d)) * 6d + Conversion.Int((Conversions.ToDouble(Label105.Text) / 100d)) * 96d, Conversion.Int(Label105.Text));
							object HyperHi2, HyperLo2;
							HyperHi2 = RuntimeHelpers.GetObjectValue(Conversion.Int(Operators.DivideObject(X2, 256))); // HIBYTE
							HyperLo2 = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(X2, Conversion.Int(Operators.MultiplyObject(HyperHi2, 256)))); // LOBYTE
							// Values above 999 do not fit three BCD digits, so both bytes are
							// forced to 0xFF.
							OL = Operators.ConditionalCompareObjectGreater(Conversion.Int(Label105.Text), 999, false);
							if (OL)
							{
								HyperHi2 = 0xFF;
								HyperLo2 = 0xFF;
							}
							// These clamps keep each byte within 0..255 before the byte conversion
							// at the end. Each clamp also increments flowbreaker, which is shown
							// in Label117.
							if (Operators.ConditionalCompareObjectGreater(HyperLo2, 0xFF, false))
							{
								HyperLo2 = 0xFF;
								flowbreaker += 1;
							}
							if (Operators.ConditionalCompareObjectGreater(HyperHi2, 0xFF, false))
							{
								HyperHi2 = 0xFF;
								flowbreaker += 1;
							}
							// The checked menu item sets the divisor used to compute the motor
							// speed. When no item is checked, 0x0f is used.
							byte StockArms;
							if (ToolStripMenuItem2.Checked) StockArms = 0x0f;
							else if (ToolStripMenuItem3.Checked) StockArms = 0x0e;
							else if (ToolStripMenuItem4.Checked) StockArms = 0x0d;
							else if (ToolStripMenuItem5.Checked) StockArms = 0x0c;
							else if (ToolStripMenuItem6.Checked) StockArms = 0x0b;
							else if (ToolStripMenuItem7.Checked) StockArms = 0x0a;
							else if (ToolStripMenuItem8.Checked) StockArms = 0x09;
							else if (ToolStripMenuItem9.Checked) StockArms = 0x08;
							else if (ToolStripMenuItem10.Checked) StockArms = 0x07;
							else if (ToolStripMenuItem11.Checked) StockArms = 0x06;
							else if (ToolStripMenuItem12.Checked) StockArms = 0x05;
							else if (ToolStripMenuItem13.Checked) StockArms = 0x04;
							else if (ToolStripMenuItem14.Checked) StockArms = 0x03;
							else if (ToolStripMenuItem15.Checked) StockArms = 0x02;
							else if (ToolStripMenuItem16.Checked) StockArms = 0x01;
							else if (ToolStripMenuItem17.Checked) StockArms = 0x10;
							else if (ToolStripMenuItem18.Checked) StockArms = 0x11;
							else if (ToolStripMenuItem19.Checked) StockArms = 0x12;
							else StockArms = 0x0f;
							// The motor speed is Label103 divided by the divisor and rounded up.
							// For example, 300 / 15 gives 20 and 301 / 15 gives 21. Results are
							// capped at 22.
							object MotorSpeed8 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Ceiling", new object[] { Operators.DivideObject(Conversion.Int(Label103.Text), StockArms) }, null, null, null));
							if (Operators.ConditionalCompareObjectGreater(MotorSpeed8, 22, false))
							{
								MotorSpeed8 = 22;
								flowbreaker += 1;
							}
							// Label103 gets the same BCD packing as Label105 and becomes the
							// second byte pair of the report.
							X3 = Operators.AddObject(Conversion.Int((Conversions.ToDouble(Label103.Text) / 10d)) * 6d + Conversion.Int((Conversions.ToDouble(Label103.Text) / 100d)) * 96d, Conversion.Int(Label103.Text));
							object HyperHi, HyperLo;
							HyperHi = RuntimeHelpers.GetObjectValue(Conversion.Int(Operators.DivideObject(X3, 256))); // HIBYTE
							HyperLo = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(X3, Conversion.Int(Operators.MultiplyObject(HyperHi, 256)))); // LOBYTE
							// When Label103 is above 999, both bytes become 0xFF and the motor
							// speed is also forced to 0.
							if (Operators.ConditionalCompareObjectGreater(Conversion.Int(Label103.Text), 999, false))
							{
								HyperHi = 255;
								HyperLo = 255;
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
							// The stick value is offset by 128 only while the light (Label28) is
							// YellowGreen. For example, 5 becomes 133. Otherwise the raw value is
							// used.
							if (Label28.ForeColor == Color.YellowGreen)
							{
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
							// Any stick value above 138 is replaced with 128 and counted in
							// flowbreaker.
							if (StickMotorX8 > 138)
							{
								StickMotorX8 = 128;
								flowbreaker += 1;
							}
							// The computed values are shown in labels so they can be checked on
							// screen. Label110 and Label114 show the packed BCD numbers in decimal
							// form.
							Label106.Text = Conversions.ToString(StickMotorX8);
							Label110.Text = Conversions.ToString(X3);
							Label114.Text = Conversions.ToString(X2);
							Label116.Text = Conversions.ToString(MotorSpeed8);
							Label117.Text = Conversions.ToString(flowbreaker);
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
									// In this mode, rumble is not sent as separate commands.
									// Instead, it fills bytes 0 and 1 of the report. The same
									// counters and limits apply as in the type-1 branch.
									ASPS[0] = 0;
								}
								else if (Label27.ForeColor == Color.YellowGreen)
								{
									ASPS[0] = 1;
									shakelimitLeft += 1;
								}
								else if (Label27.ForeColor == Color.Black)
								{
									ASPS[0] = 0;
									shakelimitLeft = 0;
								}
								if ((Label29.ForeColor == Color.Black))
								{
									shakelimitRight = 0;
								}
								if (shakelimitRight > 45)
								{
									Label29.ForeColor = Color.Yellow;
									ASPS[1] = 0;
								}
								else if (Label29.ForeColor == Color.YellowGreen)
								{
									ASPS[1] = 1;
									shakelimitRight += 1;
								}
								else if (Label29.ForeColor == Color.Black)
								{
									ASPS[1] = 0;
									shakelimitRight = 0;
								}
							}
							// Report layout: left rumble, right rumble, stick, motor speed, then
							// the Label103 pair (low byte, high byte) and the Label105 pair (low
							// byte, high byte).
							byte[] buffer = new byte[] { ASPS[0], ASPS[1], StickMotorX8, Conversions.ToByte(MotorSpeed8), Conversions.ToByte(HyperLo), Conversions.ToByte(HyperHi), Conversions.ToByte(HyperLo2), Conversions.ToByte(HyperHi2) };
							if (!DisablePS2USBFeedbackToolStripMenuItem.Checked | SelectGameID == 9901)
							{
								MyUsbDevice.ControlTransfer(ref USBSend, buffer, buffer.Length, out bytesWritten);
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							// The input read reuses ASPS. This is safe at this point because the
							// report above was already copied into its own array.
							EC = SSEndpointReader.Read(ASPS, 20, out lengths);
							ASADSI = Operators.CompareString(System.Text.Encoding.Default.GetString(ASPS, 0, lengths), "", false) != 0;
							if (ASADSI)
							{
								DD = Operators.CompareString(Label89.Text, BitConverter.ToString(ASPS).Replace(" - ", string.Empty), false) != 0;
								if (DD)
								{
									Label89.Text = BitConverter.ToString(ASPS).Replace("-", string.Empty);
								}
							}
							QC = MyUsbDevice != null;
							if (QC)
							{
								SUSA = MyUsbDevice.IsOpen;
								if (SUSA)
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
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0007);
						byte[] ASPS3 = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							HABO = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (HABO)
							{
								MAP = Operators.CompareString(Label90.Text, "旅情編コントローラーが見つかりません", false) != 0;
								if (MAP)
								{
									Label90.Text = "旅情編コントローラーが見つかりません";
								}
							}
							else
							{
								KLM = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (KLM)
								{
									NJ = Operators.CompareString(Label90.Text, "Ryojo-Hen Controller Not Found", false) != 0;
									if (NJ)
									{
										Label90.Text = "Ryojo-Hen Controller Not Found";
									}
								}
							}
						}
						else
						{
							HABO = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (HABO)
							{
								MAP = Operators.CompareString(Label90.Text, "旅情編コントローラー接続中", false) != 0;
								if (MAP)
								{
									Label90.Text = "旅情編コントローラー接続中";
								}
							}
							else
							{
								KLM = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (KLM)
								{
									NJ = Operators.CompareString(Label90.Text, "Ryojo-Hen Controller Connected", false) != 0;
									if (NJ)
									{
										Label90.Text = "Ryojo-Hen Controller Connected";
									}
								}
							}
							// Modes 4, 5–8 and 9 only read input and show it. They send no
							// feedback.
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(ASPS3, 20, out lengths);
							BG = Operators.CompareString(System.Text.Encoding.Default.GetString(ASPS3, 0, lengths), "", false) == 0;
							if (BG)
							{
							}
							else
							{
								SF = Operators.CompareString(Label89.Text, BitConverter.ToString(ASPS3).Replace(" - ", string.Empty), false) != 0;
								if (SF)
								{
									Label89.Text = BitConverter.ToString(ASPS3).Replace("-", string.Empty);
								}
							}
							HO = MyUsbDevice != null;
							if (HO)
							{
								MO = MyUsbDevice.IsOpen;
								if (MO)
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
						OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0101);
						byte[] ASPSAPS = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							PQ = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (PQ)
							{
								QR = Operators.CompareString(Label90.Text, "MTCが見つかりません", false) != 0;
								if (QR)
								{
									Label90.Text = "MTCが見つかりません";
								}
							}
							else
							{
								RS = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (RS)
								{
									O6 = Operators.CompareString(Label90.Text, "MTC Not Found", false) != 0;
									if (O6)
									{
										Label90.Text = "MTC Not Found";
									}
								}
							}
						}
						else
						{
							PQ = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (PQ)
							{
								QR = Operators.CompareString(Label90.Text, "MTC接続中", false) != 0;
								if (QR)
								{
									Label90.Text = "MTC接続中";
								}
							}
							else
							{
								RS = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (RS)
								{
									O6 = Operators.CompareString(Label90.Text, "MTC Connected", false) != 0;
									if (O6)
									{
										Label90.Text = "MTC Connected";
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(ASPSAPS, 20, out lengths);
							OL2 = Operators.CompareString(System.Text.Encoding.Default.GetString(ASPSAPS, 0, lengths), "", false) == 0;
							if (OL2)
							{
							}
							else
							{
								ABO = Operators.CompareString(Label89.Text, BitConverter.ToString(ASPSAPS).Replace(" - ", string.Empty), false) != 0;
								if (ABO)
								{
									Label89.Text = BitConverter.ToString(ASPSAPS).Replace("-", string.Empty);
								}
							}
							OAMO = MyUsbDevice != null;
							if (OAMO)
							{
								KL = MyUsbDevice.IsOpen;
								if (KL)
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
						OpenFinder = new UsbDeviceFinder(0x1C06, 0x77A7);
						byte[] ASPSAPC = new byte[8];
						MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
						if (MyUsbDevice == null)
						{
							OMZ = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (OMZ)
							{
								FCG = Operators.CompareString(Label90.Text, "京浜(MTC P5-B5)が見つかりません", false) != 0;
								if (FCG)
								{
									Label90.Text = "京浜(MTC P5-B5)が見つかりません";
								}
							}
							else
							{
								DYU = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (DYU)
								{
									ZO = Operators.CompareString(Label90.Text, "cotm02001(MTC P5-B5) Not Found", false) != 0;
									if (ZO)
									{
										Label90.Text = "cotm02001(MTC P5-B5) Not Found";
									}
								}
							}
						}
						else
						{
							OMZ = Operators.CompareString(Label166.Text, "機種指定", false) == 0;
							if (OMZ)
							{
								FCG = Operators.CompareString(Label90.Text, "京浜(MTC P5-B5)接続中", false) != 0;
								if (FCG)
								{
									Label90.Text = "京浜(MTC P5-B5)接続中";
								}
							}
							else
							{
								DYU = Operators.CompareString(Label166.Text, "Convert Type", false) == 0;
								if (DYU)
								{
									ZO = Operators.CompareString(Label90.Text, "cotm02001(MTC P5-B5) Connected", false) != 0;
									if (ZO)
									{
										Label90.Text = "cotm02001(MTC P5-B5) Connected";
									}
								}
							}
							SSEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
							EC = SSEndpointReader.Read(ASPSAPC, 20, out lengths);
							OS = Operators.CompareString(System.Text.Encoding.Default.GetString(ASPSAPC, 0, lengths), "", false) == 0;
							if (OS)
							{
							}
							else
							{
								RT = Operators.CompareString(Label89.Text, BitConverter.ToString(ASPSAPC).Replace(" - ", string.Empty), false) != 0;
								if (RT)
								{
									Label89.Text = BitConverter.ToString(ASPSAPC).Replace("-", string.Empty);
								}
							}
							TN = MyUsbDevice != null;
							if (TN)
							{
								NO = MyUsbDevice.IsOpen;
								if (NO)
								{
									MyUsbDevice.Close();
								}
								MyUsbDevice = null;
								UsbDevice.Exit();
							}
						}
					}
					// framecounter counts completed passes. Each time the seconds digits of the
					// clock change, the difference since the last change is shown as passes per
					// second.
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
					wooper = false;
					wooperlooper = "0";
				}
				else
				{
				}
			}
			catch (Win32Exception ex)
			{
				ProjectData.SetProjectError(ex);
				wooper = false;
				wooperlooper = "0";
				// The device the failed pass opened is closed before the reset opens the adapters.
				if (!(MyUsbDevice == null) && MyUsbDevice.IsOpen) MyUsbDevice.Close();
				// Any of the three caught errors switches ComboBox6 and waits 200 ms. It then
				// resets both known devices before the next pass.
				ComboBox6.Text = "PS1/N64/SS/DC";
				System.Threading.Thread.Sleep(200);
				OpenFinder = new UsbDeviceFinder(0x0AE4, 0x0004);
				byte[] N64OFF = new byte[] { 0x01, 0x00 };
				byte[] PS2OFF = new byte[] { 0x02, 0x00 };
				byte[] ModeNormal = new byte[] { 0x03, 0x00 };
				UsbSetupPacket ResetSetupPacket = new UsbSetupPacket(0x41, 0x09, 0x201, 0, 2);
				// The reset sends the light-off command and both rumble-off commands to the 0x0004
				// device. The device is closed again whether or not the commands were sent.
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if (!(MyUsbDevice == null))
				{
					// In the reset path only the disable menu item is checked. Game ID 9901 does
					// not override it here.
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
				// This reset report carries zeros for rumble, stick and motor speed, and 0xFF for
				// both BCD pairs. That is the same value the main path uses for inputs above 999.
				byte[] MAXUslp2 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, MAXUslp2, MAXUslp2.Length, out bytesWritten);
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
				// ClearProjectError pairs with SetProjectError above. It resets the Visual Basic
				// Err state after the exception has been handled.
				ProjectData.ClearProjectError();
			}
			catch (NullReferenceException ex)
			{
				ProjectData.SetProjectError(ex);
				wooper = false;
				wooperlooper = "0";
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
				byte[] MAXUslp2 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, MAXUslp2, MAXUslp2.Length, out bytesWritten);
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
				ProjectData.SetProjectError(ex);
				wooper = false;
				wooperlooper = "0";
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
				byte[] MAXUslp2 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff, 0xff };
				MyUsbDevice = UsbDevice.OpenUsbDevice(OpenFinder);
				if ((MyUsbDevice == null))
				{
				}
				else
				{
					if (!DisablePS2USBFeedbackToolStripMenuItem.Checked)
					{
						MyUsbDevice.ControlTransfer(ref ResetSendPacket, MAXUslp2, MAXUslp2.Length, out bytesWritten);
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
