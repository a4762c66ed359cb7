/*
 * Declares the state of the converter's main Windows Forms window as fields only, with no methods.
 * The kernel32 and user32 imports can turn a window found by class or title into a process id, and
 * then into a process handle with the VM access rights below. Through that handle another
 * process's memory can be read and written. joyGetPosEx fills the JOYINFOEX record from a Windows
 * joystick, while a static HidLibrary device and a byte buffer can hold a HID controller. The VK_
 * constants are Windows virtual-key codes, and the Select fields keep a game, USB controller and
 * shock level by the numbering in their comments.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using HidLibrary;
using Microsoft.VisualBasic.CompilerServices;

namespace 家庭用コントローラー変換器
{
    [DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so one HID device is shared by every Form1 instance rather than held per window;
        /// a device stored here stays referenced after a form closes unless the field is cleared.
        /// </summary>
        private static HidLibrary.HidDevice _device;
        /// <summary>
        /// A byte array starts as null, so indexing it before an array is assigned throws
        /// NullReferenceException.
        /// </summary>
        private byte[] G2buffer;

        /// <summary>
        /// Access-right bits for OpenProcess, combined by OR, so all three give 0x8 | 0x10 | 0x20 =
        /// 0x38. Reading needs PROCESS_VM_READ. Writing needs both PROCESS_VM_WRITE and
        /// PROCESS_VM_OPERATION, so WriteProcessMemory fails on a handle opened with only 0x10.
        /// </summary>
        private const int PROCESS_VM_OPERATION = 0x8;
        private const int PROCESS_VM_READ = 0x10;
        private const int PROCESS_VM_WRITE = 0x20;
        /// <summary>
        /// Typed object, like several flags below, so any value stored here is boxed and must be
        /// converted back when read; a field never assigned reads as null, not as false or zero.
        /// </summary>
        private object threadbusysign;
        private int shockmemory;
        private int shockmemoryLeft;
        private int shockmemoryRight;
        private int workframememory;
        private int workframememoryLeft;
        private int workframememoryRight;
        private int shakelimitLeft;
        private int shakelimitRight;
        private object timememory;
        private object framememory;
        private int framecounter;
        private int flowbreaker;
        private int dbgmemory;
        private int mscmemory;
        private object copysign;
        private int HoldCompless;
        private int chatchport01;
        private int chatchport02;
        private int chatchport03;
        private int chatchport04;
        private int chatchport05;
        private int chatchport06;
        private int chatchport07;
        private int chatchport08;
        private int chatchport09;
        private int chatchport10;
        private int chatchport108;
        private int chatchport109;
        private int chatchport111;
        private int chatchport112;
        private int chatchport113;
        private int chatchport114;
        private int chatchport115;
        private int chatchport116;
        private int chatchport117;
        private int chatchport119;
        private int chatchport120;
        private int chatchport121;
        private int chatchport122;
        private int chatchport123;
        private int chatchport124;
        private int chatchport125;
        private object EBC;

        private int record_time;
        private float record_speed;
        private float record_step;
        private int driver;
        private int brakestep;
        private int savedcount;

        private string useActionPacketEXMS;
        private string useActionPacketEXBR;
        private object useActionPacketEXBRCN;
        private object useActionPacketEXMSCN;
        private int HIDHandle;

        //REGIONAL AREA
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Returns the id of the thread that created the window and writes the owning process id
        /// into lpdwProcessId. It returns 0 when hwnd is not a window, such as the IntPtr.Zero that
        /// FindWindow above gives when no top-level window matches. Either FindWindow argument may
        /// be null to match any class or any title.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowThreadProcessId(IntPtr hwnd, ref int lpdwProcessId);
        /// <summary>
        /// Returns IntPtr.Zero on failure, for example when the rights are refused or the process
        /// has exited. Passing false for bInheritHandle keeps child processes from inheriting the
        /// handle.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(int dwDesiredAccess, [MarshalAs(UnmanagedType.Bool)] bool bInheritHandle, int dwProcessId);
        /// <summary>
        /// Copies nSize bytes from lpBaseAddress in the target process into lpBuffer, which must
        /// hold at least nSize bytes. The address is passed as an int, so it must fit in 32 bits.
        /// The call returns nonzero on success and 0 on failure, and IntPtr.Zero as the last
        /// argument skips the byte count.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int ReadProcessMemory(IntPtr hProcess, int lpBaseAddress, byte[] lpBuffer, int nSize, IntPtr lpNumberOfBytesRead);
        [DllImport("kernel32", SetLastError = true, ExactSpelling = true)]
        private static extern long WriteProcessMemory(long lngProcessH, int lpBaseAddress, int lpBuffer, long nSize, IntPtr lpNumberOfBytesWritten);
        /// <summary>
        /// Binds the same WriteProcessMemory export under another name so the value goes by ref:
        /// the marshaller passes the address of lpBuffer. With nSize 4 all four bytes of the int
        /// are written; with nSize 2 only its low two bytes are, since x86 is little-endian.
        /// lpNumberOfBytesWritten receives the count actually written, and a nonzero return means
        /// success. hProcess is an int here, so an IntPtr from OpenProcess needs ToInt32.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WriteProcessMemory", SetLastError = true, ExactSpelling = true)]
        private static extern int WriteProcessMemory1(int hProcess, int lpBaseAddress, ref int lpBuffer, int nSize, ref int lpNumberOfBytesWritten);
        /// <summary>
        /// Returns the handle of the window that currently has keyboard focus, as a long, while
        /// FindWindow gives an IntPtr, so comparing the two needs ToInt64 on the IntPtr side.
        /// </summary>
        [DllImport("user32", SetLastError = true, ExactSpelling = true)]
        private static extern long GetForegroundWindow();
        /// <summary>
        /// Returns 0 when the read succeeds and an error code otherwise, for example when no
        /// joystick is attached at that id; uJoyID counts from 0. Before the call, pji.dwSize must
        /// hold the struct's size and dwFlags must name the fields to fill.
        /// </summary>
        [DllImport("winmm.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int joyGetPosEx(int uJoyID, ref JOYINFOEX pji);
        /// <summary>
        /// Delivers the message to the window procedure of hWnd and waits until it has been
        /// handled. The ANSI entry point is named exactly, so ExactSpelling stops any A/W suffix
        /// search; all four parameters are declared long.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA", SetLastError = true, ExactSpelling = true, CharSet = CharSet.Ansi)]
        public static extern long SendMessage(long hWnd, long Msg, long wParam, long lParam);

        /// <summary>
        /// Windows virtual-key codes. Digit and letter codes equal their ASCII characters, so VK_0
        /// + n is digit n and VK_A + n is the nth letter after A, for example VK_A + 2 = 0x43 =
        /// VK_C.
        /// </summary>
        private const int VK_BS = 0x8;
        private const int VK_ESC = 0x1B;
        private const int VK_SPACE = 0x20;
        private const int VK_ENTER = 0xD;
        private const int VK_LEFT = 0x25;
        private const int VK_UP = 0x26;
        private const int VK_RIGHT = 0x27;
        private const int VK_DOWN = 0x28;
        private const int VK_0 = 0x30;
        private const int VK_1 = 0x31;
        private const int VK_2 = 0x32;
        private const int VK_3 = 0x33;
        private const int VK_4 = 0x34;
        private const int VK_5 = 0x35;
        private const int VK_6 = 0x36;
        private const int VK_7 = 0x37;
        private const int VK_8 = 0x38;
        private const int VK_9 = 0x39;
        private const int VK_A = 0x41;
        private const int VK_B = 0x42;
        private const int VK_C = 0x43;
        private const int VK_D = 0x44;
        private const int VK_E = 0x45;
        private const int VK_F = 0x46;
        private const int VK_G = 0x47;
        private const int VK_H = 0x48;
        private const int VK_I = 0x49;
        private const int VK_J = 0x4A;
        private const int VK_K = 0x4B;
        private const int VK_L = 0x4C;
        private const int VK_M = 0x4D;
        private const int VK_N = 0x4E;
        private const int VK_O = 0x4F;
        private const int VK_P = 0x50;
        private const int VK_Q = 0x51;
        private const int VK_R = 0x52;
        private const int VK_S = 0x53;
        private const int VK_T = 0x54;
        private const int VK_U = 0x55;
        private const int VK_V = 0x56;
        private const int VK_W = 0x57;
        private const int VK_X = 0x58;
        private const int VK_Y = 0x59;
        private const int VK_Z = 0x5A;
        /// <summary>
        /// These navigation keys sit just below the arrow keys: PgUp 0x21, PgDown 0x22, End 0x23
        /// and Home 0x24, then Left to Down at 0x25 to 0x28.
        /// </summary>
        private const int VK_PgUP = 0x21;
        private const int VK_PgDown = 0x22;
        private const int VK_End = 0x23;
        private const int VK_Home = 0x24;
        private const int VK_Insert = 0x2D;
        private const int VK_Delete = 0x2E;
        /// <summary>
        /// Keypad digits start at 0x60, so VK_Num0 + n is keypad digit n. They differ from the
        /// main-row codes 0x30 to 0x39, so a check for a digit on one row does not match the other.
        /// </summary>
        private const int VK_Num0 = 0x60;
        private const int VK_Num1 = 0x61;
        private const int VK_Num2 = 0x62;
        private const int VK_Num3 = 0x63;
        private const int VK_Num4 = 0x64;
        private const int VK_Num5 = 0x65;
        private const int VK_Num6 = 0x66;
        private const int VK_Num7 = 0x67;
        private const int VK_Num8 = 0x68;
        private const int VK_Num9 = 0x69;
        /// <summary>
        /// The number in each of these names is the decimal form of its code, for example 0x6A =
        /// 106 and 0x6F = 111; 0x6C, the keypad separator, has no constant here.
        /// </summary>
        private const int VK_Num106 = 0x6A; //* キー
        private const int VK_Num107 = 0x6B; //+ キー
        private const int VK_Num109 = 0x6D; //- キー
        private const int VK_Num110 = 0x6E; //. キー
        private const int VK_Num111 = 0x6F; // / キー
        /// <summary>
        /// F1 to F12 are consecutive, so Fn is 0x6F + n, for example F5 = 0x6F + 5 = 0x74.
        /// </summary>
        private const int VK_F1 = 0x70;
        private const int VK_F2 = 0x71;
        private const int VK_F3 = 0x72;
        private const int VK_F4 = 0x73;
        private const int VK_F5 = 0x74;
        private const int VK_F6 = 0x75;
        private const int VK_F7 = 0x76;
        private const int VK_F8 = 0x77;
        private const int VK_F9 = 0x78;
        private const int VK_F10 = 0x79;
        private const int VK_F11 = 0x7A; //F11
        private const int VK_F12 = 0x7B;
        /// <summary>
        /// Same code as VK_F12, so a check against either constant matches the same key press.
        /// </summary>
        private const int VK_TEST1 = 0x7B;
        private object PUSHSIGN_A;
        private object PUSHSIGN_B;
        private object PUSHSIGN_C;
        private object PUSHSIGN_D;
        private object PUSHSIGN_F;
        private object PUSHSIGN_L;
        private object PUSHSIGN_T;
        private object PUSHSIGN_R;
        private object PUSHSIGN_7;
        private object PUSHSIGN_P;
        private object PUSHSIGN_P2;
        private object PUSHSIGN_101;
        private object PUSHSIGN_102;
        private object PUSHSIGN_103;
        private object PUSHSIGN_104;
        private object PUSHSIGN_105;
        private object PUSHSIGN_106;
        private object PUSHSIGN_107;
        private object PUSHSIGN_108;
        private int callhandle_ryojo;
        private string PUSH_A;
        private string PUSH_B;
        private string PUSH_C;
        private string PUSH_D;
        private string PUSH_L;
        private string PUSH_T;
        private string PUSH_exU;
        private string PUSH_exD;
        private string PUSH_exL;
        private string PUSH_exR;
        private string PUSH_exV;
        private string PUSH_exA;
        private string PUSH_exH;
        private string PUSH_exP;
        /// <summary>
        /// Kept in a field so joyGetPosEx can fill it in place through ref. Because it is a struct,
        /// copying it into a local takes a snapshot that later polls leave unchanged. A new
        /// instance has every member at zero, so dwSize has to be set before the first call.
        /// </summary>
        private JOYINFOEX myjoyEX;
        /// <summary>
        /// Win32's JOYINFOEX, in its field order. joyGetPosEx fills the positions, buttons and POV.
        /// </summary>
        public struct JOYINFOEX
        {
            /// <summary>
            /// Must hold the struct's byte size before joyGetPosEx runs: thirteen four-byte int
            /// fields give 52, which Marshal.SizeOf(typeof(JOYINFOEX)) returns. C# structs use
            /// sequential layout by default, so the field order here matches the Win32 record.
            /// </summary>
            public int dwSize;
            /// <summary>
            /// Selects which members joyGetPosEx fills, such as JOY_RETURNALL for all of them;
            /// members whose flag is not set are not valid after the call.
            /// </summary>
            public int dwFlags;
            public int dwXpos;
            public int dwYpos;
            public int dwZpos;
            public int dwRpos;
            public int dwUpos;
            public int dwVpos;
            /// <summary>
            /// Bit mask of pressed buttons with bit 0 for button 1, so 5 (binary 101) means buttons
            /// 1 and 3 are down, and dwButtonNumber below then holds 2.
            /// </summary>
            public int dwButtons;
            public int dwButtonNumber;
            /// <summary>
            /// Point-of-view hat in hundredths of a degree clockwise from forward, so 9000 is right
            /// and 18000 is back; 65535 means the hat is released. It is filled only when dwFlags
            /// asks for the POV.
            /// </summary>
            public int dwPOV;
            /// <summary>
            /// Reserved by Win32 and kept only so the layout and the 52-byte size match.
            /// </summary>
            public int dwReserved1;
            public int dwReserved2;
        }
        private object actionbrake;
        private object actionhandle;
        private object fakeflag;
        private object flagchecker;
        private object onlinecheck_active;
        // LanguageSystem 1:JA(Japanese) 2:EN(English) 0:Other(not setting for JAPANESE or ENGLISH)
        private int LanguageMode;

        // 0: EBC_XB360_G2 1:EBC_ELECOM_G2 2:EBC_YAMANO_G1 3:EBC_ADVANCE_G2 4:EBC_With_CompletelessHOLDER G2 5:EBC_Qansho_SEG G2
        // 6:EBC_ELECOM201_G2 7:EBC_YAMANO211_G1 8:EBC_Other G2?? 9:EBC_MasiKon G1?? 10:EBC_XB360_/OUTRUN2x/SEGA/ G2??
        // 11:EBC_ELECOM101USV
        // 20:EBC_XB360_/HOTDRIVIN/SEGA/ G2??
        // 21:EBC_XB360_/R246/SEGA/ G2??  21:EBC_PS3_TRADE_HANDLER??  2:EBC_XB360_0204/HOTDRIVIN/SEGA/?? G2??
        //101:RR_RR_CPG100?? G1??  //102:RR_XB360_WHEELS?? G1??<-FEVER  201:RR_RACINGCOCKPIT?? G2??  202:RR_TRADEHANDLER?? G2??
        //301:RR_YASE?? G2?? <-YAMANO(TRADE) ... not support now
        //401:FW_XB360_UFORCE?? G2??<-other  402:RR_XB360_XfIGHTER??  G2??<-other   501:RR_PS3_WHEELCONT??  G2??
        private int SelectGameID;
        private int SelectUSBCont;
        // Small=10f  320?  4480  (34.375 / 25)
        // Middle=25f 4480  25587 (urban 4576 - 25830) / (320?)
        // Large=55f  25587 60415  //[S]38.8 -> 6.4
        // FT1/2/3=610f
        // 0: None-Conv 1:Electric-Motor 2/3:Simple-Force 4: Small-Shock(LEDT) 5:Middle-Shock(LEDT) 6:Large-Shock(LEDT)
        // 7: FT1-Shock(LED380) 8: FT2-Shock(LED320) 9: FT3-Shock(LED220)
        private int SelectShockLevel;

        private Form2 m_f2;

        private Form3 m_f3;

        /// <summary>
        /// Components added to this container are disposed with it, so a component left out of it
        /// must be disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComboBox _ComboBox5;
        private Label _Label2;
        private ComboBox _ComboBox7;
        private Label _Label6;
        private Label _Label7;
        private ComboBox _ComboBox8;
        private ComboBox _ComboBox9;
        private Label _Label8;
        private ComboBox _ComboBox10;
        private Label _Label9;
        private Label _Label10;
        private Label _Label11;
        private Label _Label12;
        private ComboBox _ComboBox11;
        private ComboBox _ComboBox12;
        private ComboBox _ComboBox13;
        private Label _Label13;
        private Label _Label14;
        private Label _Label15;
        private Label _Label16;
        private Label _Label17;
        private Label _Label18;
        private Label _Label19;
        private Label _Label21;
        private Label _Label22;
        private Label _Label23;
        private Label _Label24;
        private Label _Label25;
        private Label _Label26;
        private Label _Label50;
        private Label _Label51;
        private Label _Label52;
        private Label _Label53;
        private Label _Label54;
        private Label _Label55;
        private Label _Label56;
        private Label _Label57;
        private Label _Label58;
        private Label _Label59;
        private Label _Label60;
        private Label _Label61;
        private Label _Label62;
        private Label _Label63;
        private Label _Label64;
        private Label _Label65;
        private Label _Label66;
        private Label _Label67;
        private Label _Label68;
        private Label _Label69;
        private Label _Label70;
        private Label _Label71;
        private Label _Label72;
        private Label _Label73;
        private Label _Label74;
        private Label _Label75;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
        /// directly, but a slow handler delays painting and input for the whole form.
        /// </summary>
        private System.Windows.Forms.Timer _Timer1;
        private Label _Label1002;
        private Label _Label1007;
        private Label _Label1009;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not touch controls directly.
        /// ProgressChanged and RunWorkerCompleted come back on the UI thread when RunWorkerAsync
        /// was called from it. Calling RunWorkerAsync again while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private BackgroundWorker _BackgroundWorker1;
        private Label _Label27;
        private Label _Label28;
        private Label _Label29;
        private Label _Label30;
        private Label _Label31;
        private Label _Label32;
        private Label _Label33;
        private Label _Label34;
        private Label _Label35;
        private Label _Label36;
        private Label _Label37;
        private Label _Label38;
        private ComboBox _ComboBox14;
        private Label _Label39;
        private Label _Label40;
        private Label _Label41;
        private Label _Label42;
        private Label _Label43;
        private Label _Label44;
        private Label _Label45;
        private Label _Label1;
        private ComboBox _ComboBox1;
        private Label _Label3;
        private Label _Label4;
        private Label _Label5;
        private Label _Label20;
        private Label _Label46;
        private Label _Label47;
        private Label _Label48;
        private Label _Label49;
        private Label _Label76;
        private Label _Label77;
        private Label _Label78;
        private Label _Label79;
        private Label _Label1003;
        private Label _Label1004;
        private Label _Label1006;
        private Button _Button1;
        private Button _Button2;
        private Label _Label300;
        private Label _Label81;
        private Label _Label82;
        private Label _Label84;
        private Label _Label89;
        private Label _Label90;
        private Label _Label83;
        private ComboBox _ComboBox4;
        private ComboBox _ComboBox51;
        private ComboBox _ComboBox52;
        private ComboBox _ComboBox53;
        private ComboBox _ComboBox54;
        private ComboBox _ComboBox56;
        private ComboBox _ComboBox55;
        private ComboBox _ComboBox19;
        private Label _Label86;
        private Label _Label87;
        private ComboBox _ComboBox20;
        private ComboBox _ComboBox21;
        private ComboBox _ComboBox22;
        private ComboBox _ComboBox23;
        private ComboBox _ComboBox24;
        private Label _Label91;
        private Label _Label92;
        private Label _Label93;
        private Label _Label94;
        private Label _Label95;
        private Label _Label96;
        private Label _Label97;
        private Label _Label98;
        private Label _Label99;
        private Label _Label100;
        private ComboBox _ComboBox2;
        private Label _Label88;
        private MenuStrip _MenuStrip1;
        private ToolStripMenuItem _ELECOMJCPS101USVToolStripMenuItem;
        private ToolStripMenuItem _PSELECOMToolStripMenuItem;
        /// <summary>
        /// A second worker keeps its own IsBusy state, so both workers can run at once, and any
        /// field both DoWork handlers use is then read and written from two threads.
        /// </summary>
        private BackgroundWorker _BackgroundWorker2;
        private ComboBox _ComboBox3;
        private Label _Label101;
        private Label _Label102;
        private Label _Label103;
        private Label _Label104;
        private Label _Label105;
        private Label _Label107;
        private Label _Label108;
        private Label _Label109;
        private Label _Label111;
        private ToolStripMenuItem _デバッグメニューToolStripMenuItem;
        private ToolStripMenuItem _山陽新幹線LEDテストToolStripMenuItem;
        private Label _Label112;
        /// <summary>
        /// A TrackBar's Value stays between its Minimum and Maximum; setting it outside that range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private TrackBar _TrackBar1;
        private Label _Label113;
        private TrackBar _TrackBar2;
        private TrackBar _TrackBar4;
        private Label _Label115;
        private CheckBox _CheckBox2;
        private CheckBox _CheckBox3;
        private CheckBox _CheckBox4;
        private Label _Label106;
        private Label _Label110;
        private Label _Label114;
        private Label _Label116;
        private Label _Label117;
        private CheckBox _CheckBox5;
        private CheckBox _CheckBox6;
        private ComboBox _ComboBox6;
        private Label _Label166;
        private TextBox _TextBox1;
        private TextBox _TextBox2;
        private CheckBox _CheckBox7;
        private ToolStripMenuItem _アナザーコードToolStripMenuItem;
        private ToolStripMenuItem _アナザーコードIIToolStripMenuItem;
        private ToolStripMenuItem _アナザーコードIIIToolStripMenuItem;
        private Label _Label1101;
        private Label _Label1102;
        /// <summary>
        /// Radio buttons in the same container with AutoCheck on clear one another, so checking one
        /// unchecks the other.
        /// </summary>
        private RadioButton _RadioButton1;
        private RadioButton _RadioButton2;
        private Button _Button3;
        private ToolStripMenuItem _PSBuffaloToolStripMenuItem;
        private ToolStripMenuItem _LED倍率ToolStripMenuItem;
        private ToolStripMenuItem _ToolStripMenuItem2;
        private ToolStripMenuItem _ToolStripMenuItem3;
        private ToolStripMenuItem _ToolStripMenuItem4;
        private ToolStripMenuItem _ToolStripMenuItem5;
        private ToolStripMenuItem _ToolStripMenuItem6;
        private ToolStripMenuItem _ToolStripMenuItem7;
        private ToolStripMenuItem _ToolStripMenuItem8;
        private ToolStripMenuItem _ToolStripMenuItem9;
        private ToolStripMenuItem _ToolStripMenuItem10;
        private ToolStripMenuItem _ToolStripMenuItem11;
        private ToolStripMenuItem _ToolStripMenuItem12;
        private ToolStripMenuItem _ToolStripMenuItem13;
        private ToolStripMenuItem _ToolStripMenuItem14;
        private ToolStripMenuItem _ToolStripMenuItem15;
        private ToolStripMenuItem _ToolStripMenuItem16;
        private CheckBox _CheckBox8;
        private ToolStripMenuItem _ノッチテストToolStripMenuItem;
        private ToolStripMenuItem _ToolStripMenuItem19;
        private ToolStripMenuItem _ToolStripMenuItem18;
        private ToolStripMenuItem _ToolStripMenuItem17;
        /// <summary>
        /// Tip texts are set per control with SetToolTip, so this one ToolTip can serve every
        /// control on the form.
        /// </summary>
        private ToolTip _ToolTip1;
        private ToolStripMenuItem _LanguageToolStripMenuItem;
        private ToolStripMenuItem _日本語JAToolStripMenuItem;
        private ToolStripMenuItem _EnglishENToolStripMenuItem;
        private Label _Label85;
        private Label _Label171;
        private ToolStripMenuItem _ブレーキメーター表示ToolStripMenuItem;
        private PictureBox _PictureBox1;
        private PictureBox _PictureBox2;
        private TrackBar _TrackBar3;
        private Button _Button4;
        private Button _Button5;
        private Label _Label80;
        private Label _HIDLabel1;
        private Label _Label168;
        private ToolStripMenuItem _SettingToolStripMenuItem;
        private ToolStripMenuItem _KeyboardSettingToolStripMenuItem;
        private ToolStripMenuItem _WinJoystickToolStripMenuItem;
        private ComboBox _ComboBox15;
        private ToolStripMenuItem _DisablePS2USBFeedbackToolStripMenuItem;
        private ToolStripMenuItem _PSToolStripMenuItem;
        private Label _Label118;
        private Label _Label119;
        private Label _Label120;
        private Label _Label121;
        private ComboBox _ComboBox16;
        private ComboBox _ComboBox17;
        private ComboBox _ComboBox18;
        private ComboBox _ComboBox25;
        private ComboBox _ComboBox26;
        private ComboBox _ComboBox27;
        private ComboBox _ComboBox28;
        private ComboBox _ComboBox29;
        private Label _Label122;
        private ToolStripMenuItem _HelpToolStripMenuItem;
        private ToolStripMenuItem _AboutConverterToolStripMenuItem;
        private Label _Label123;
        private Label _Label124;
        private Label _Label125;
        private CheckBox _CheckBox1;
        private ToolStripMenuItem _FinalYamanoTASCToolStripMenuItem;
        private ToolStripMenuItem _LimiterReleaseToolStripMenuItem;
        private ToolStripMenuItem _TASCONOFFToolStripMenuItem;
    }
}
