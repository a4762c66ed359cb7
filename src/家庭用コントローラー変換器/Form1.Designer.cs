using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
namespace 家庭用コントローラー変換器
{
	public partial class Form1 : Form
	{
		internal virtual ComboBox ComboBox5 { get; set; }
		internal virtual Label Label2 { get; set; }
		internal virtual ComboBox ComboBox7 { get; set; }
		internal virtual Label Label6 { get; set; }
		internal virtual Label Label7 { get; set; }
		internal virtual ComboBox ComboBox8 { get; set; }
		internal virtual ComboBox ComboBox9 { get; set; }
		internal virtual Label Label8 { get; set; }
		internal virtual ComboBox ComboBox10 { get; set; }
		internal virtual Label Label9 { get; set; }
		internal virtual Label Label10 { get; set; }
		internal virtual Label Label11 { get; set; }
		internal virtual Label Label12 { get; set; }
		internal virtual ComboBox ComboBox11 { get; set; }
		internal virtual ComboBox ComboBox12 { get; set; }
		internal virtual ComboBox ComboBox13 { get; set; }
		internal virtual Label Label13 { get; set; }
		internal virtual Label Label14 { get; set; }
		internal virtual Label Label15 { get; set; }
		internal virtual Label Label16 { get; set; }
		internal virtual Label Label17 { get; set; }
		internal virtual Label Label18 { get; set; }
		internal virtual Label Label19 { get; set; }
		internal virtual Label Label21 { get; set; }
		internal virtual Label Label22 { get; set; }
		internal virtual Label Label23 { get; set; }
		internal virtual Label Label24 { get; set; }
		internal virtual Label Label25 { get; set; }
		internal virtual Label Label26 { get; set; }
		internal virtual Label Label50 { get; set; }
		internal virtual Label Label51 { get; set; }
		internal virtual Label Label52 { get; set; }
		internal virtual Label Label53 { get; set; }
		internal virtual Label Label54 { get; set; }
		internal virtual Label Label55 { get; set; }
		internal virtual Label Label56 { get; set; }
		internal virtual Label Label57 { get; set; }
		internal virtual Label Label58 { get; set; }
		internal virtual Label Label59 { get; set; }
		internal virtual Label Label60 { get; set; }
		internal virtual Label Label61 { get; set; }
		internal virtual Label Label62 { get; set; }
		internal virtual Label Label63 { get; set; }
		internal virtual Label Label64 { get; set; }
		internal virtual Label Label65 { get; set; }
		internal virtual Label Label66 { get; set; }
		internal virtual Label Label67 { get; set; }
		internal virtual Label Label68 { get; set; }
		internal virtual Label Label69 { get; set; }
		internal virtual Label Label70 { get; set; }
		internal virtual Label Label71 { get; set; }
		internal virtual Label Label72 { get; set; }
		internal virtual Label Label73 { get; set; }
		internal virtual Label Label74 { get; set; }
		internal virtual Label Label75 { get; set; }
		internal virtual System.Windows.Forms.Timer Timer1 { get; set; }
		internal virtual Label Label1002 { get; set; }
		internal virtual Label Label1007 { get; set; }
		internal virtual Label Label1009 { get; set; }
		internal virtual Label Label27 { get; set; }
		internal virtual Label Label28 { get; set; }
		internal virtual Label Label29 { get; set; }
		internal virtual Label Label30 { get; set; }
		internal virtual Label Label31 { get; set; }
		internal virtual Label Label32 { get; set; }
		internal virtual Label Label33 { get; set; }
		internal virtual Label Label34 { get; set; }
		internal virtual Label Label35 { get; set; }
		internal virtual Label Label36 { get; set; }
		internal virtual Label Label37 { get; set; }
		internal virtual Label Label38 { get; set; }
		internal virtual ComboBox ComboBox14 { get; set; }
		internal virtual Label Label39 { get; set; }
		internal virtual Label Label40 { get; set; }
		internal virtual Label Label41 { get; set; }
		internal virtual Label Label42 { get; set; }
		internal virtual Label Label43 { get; set; }
		internal virtual Label Label44 { get; set; }
		internal virtual Label Label45 { get; set; }
		internal virtual Label Label1 { get; set; }
		internal virtual ComboBox ComboBox1 { get; set; }
		internal virtual Label Label3 { get; set; }
		internal virtual Label Label4 { get; set; }
		internal virtual Label Label5 { get; set; }
		internal virtual Label Label20 { get; set; }
		internal virtual Label Label46 { get; set; }
		internal virtual Label Label47 { get; set; }
		internal virtual Label Label48 { get; set; }
		internal virtual Label Label49 { get; set; }
		internal virtual Label Label76 { get; set; }
		internal virtual Label Label77 { get; set; }
		internal virtual Label Label78 { get; set; }
		internal virtual Label Label79 { get; set; }
		internal virtual Label Label1003 { get; set; }
		internal virtual Label Label1004 { get; set; }
		internal virtual Label Label1006 { get; set; }
		internal virtual Button Button1 { get; set; }
		internal virtual Button Button2 { get; set; }
		internal virtual Label Label300 { get; set; }
		internal virtual Label Label81 { get; set; }
		internal virtual Label Label82 { get; set; }
		internal virtual Label Label84 { get; set; }
		internal virtual Label Label89 { get; set; }
		internal virtual Label Label90 { get; set; }
		internal virtual Label Label83 { get; set; }
		internal virtual ComboBox ComboBox4 { get; set; }
		internal virtual ComboBox ComboBox51 { get; set; }
		internal virtual ComboBox ComboBox52 { get; set; }
		internal virtual ComboBox ComboBox53 { get; set; }
		internal virtual ComboBox ComboBox54 { get; set; }
		internal virtual ComboBox ComboBox55 { get; set; }
		internal virtual ComboBox ComboBox56 { get; set; }
		internal virtual ComboBox ComboBox19 { get; set; }
		internal virtual Label Label86 { get; set; }
		internal virtual Label Label87 { get; set; }
		internal virtual ComboBox ComboBox20 { get; set; }
		internal virtual ComboBox ComboBox21 { get; set; }
		internal virtual ComboBox ComboBox22 { get; set; }
		internal virtual ComboBox ComboBox23 { get; set; }
		internal virtual ComboBox ComboBox24 { get; set; }
		internal virtual Label Label91 { get; set; }
		internal virtual Label Label92 { get; set; }
		internal virtual Label Label93 { get; set; }
		internal virtual Label Label94 { get; set; }
		internal virtual Label Label95 { get; set; }
		internal virtual Label Label96 { get; set; }
		internal virtual Label Label97 { get; set; }
		internal virtual Label Label98 { get; set; }
		internal virtual Label Label99 { get; set; }
		internal virtual Label Label100 { get; set; }
		internal virtual ComboBox ComboBox2 { get; set; }
		internal virtual Label Label88 { get; set; }
		internal virtual ComboBox ComboBox3 { get; set; }
		internal virtual Label Label101 { get; set; }
		internal virtual Label Label102 { get; set; }
		internal virtual Label Label104 { get; set; }
		internal virtual Label Label107 { get; set; }
		internal virtual Label Label108 { get; set; }
		internal virtual Label Label109 { get; set; }
		internal virtual Label Label112 { get; set; }
		internal virtual TrackBar TrackBar1 { get; set; }
		internal virtual Label Label113 { get; set; }
		internal virtual TrackBar TrackBar2 { get; set; }
		internal virtual TrackBar TrackBar4 { get; set; }
		internal virtual Label Label115 { get; set; }
		internal virtual CheckBox CheckBox2 { get; set; }
		internal virtual CheckBox CheckBox3 { get; set; }
		internal virtual CheckBox CheckBox4 { get; set; }
		internal virtual Label Label106 { get; set; }
		internal virtual Label Label110 { get; set; }
		internal virtual Label Label114 { get; set; }
		internal virtual Label Label116 { get; set; }
		internal virtual Label Label117 { get; set; }
		internal virtual CheckBox CheckBox5 { get; set; }
		internal virtual CheckBox CheckBox6 { get; set; }
		internal virtual ComboBox ComboBox6 { get; set; }
		internal virtual Label Label166 { get; set; }
		internal virtual CheckBox CheckBox7 { get; set; }
		internal virtual Label Label1101 { get; set; }
		internal virtual Label Label1102 { get; set; }
		internal virtual RadioButton RadioButton1 { get; set; }
		internal virtual RadioButton RadioButton2 { get; set; }
		internal virtual Button Button3 { get; set; }
		internal virtual CheckBox CheckBox8 { get; set; }
		internal virtual Label Label85 { get; set; }
		internal virtual Label Label171 { get; set; }
		internal virtual PictureBox PictureBox1 { get; set; }
		internal virtual PictureBox PictureBox2 { get; set; }
		internal virtual Button Button5 { get; set; }
		internal virtual Label Label80 { get; set; }
		internal virtual ComboBox ComboBox15 { get; set; }
		internal virtual ToolStripMenuItem DisablePS2USBFeedbackToolStripMenuItem { get; set; }
		internal virtual Label Label118 { get; set; }
		internal virtual Label Label119 { get; set; }
		internal virtual Label Label120 { get; set; }
		internal virtual Label Label121 { get; set; }
		internal virtual ComboBox ComboBox16 { get; set; }
		internal virtual ComboBox ComboBox17 { get; set; }
		internal virtual ComboBox ComboBox18 { get; set; }
		internal virtual ComboBox ComboBox25 { get; set; }
		internal virtual ComboBox ComboBox26 { get; set; }
		internal virtual ComboBox ComboBox27 { get; set; }
		internal virtual ComboBox ComboBox28 { get; set; }
		internal virtual ComboBox ComboBox29 { get; set; }
		internal virtual Label Label122 { get; set; }
		internal virtual Label Label123 { get; set; }
		internal virtual Label Label124 { get; set; }
		internal virtual Label Label125 { get; set; }
		internal virtual BackgroundWorker BackgroundWorker1 { get; set; }
		internal virtual MenuStrip MenuStrip1 { get; set; }
		internal virtual ToolStripMenuItem ELECOMJCPS101USVToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem PSELECOMToolStripMenuItem { get; set; }
		internal virtual BackgroundWorker BackgroundWorker2 { get; set; }
		internal virtual ToolStripMenuItem デバッグメニューToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem 山陽新幹線LEDテストToolStripMenuItem { get; set; }
		internal virtual TextBox TextBox1 { get; set; }
		internal virtual TextBox TextBox2 { get; set; }
		internal virtual ToolStripMenuItem アナザーコードToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem アナザーコードIIToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem アナザーコードIIIToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem PSBuffaloToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem LED倍率ToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem ノッチテストToolStripMenuItem { get; set; }
		internal virtual ToolTip ToolTip1 { get; set; }
		internal virtual ToolStripMenuItem LanguageToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem 日本語JAToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem EnglishENToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem ブレーキメーター表示ToolStripMenuItem { get; set; }
		internal virtual TrackBar TrackBar3 { get; set; }
		internal virtual Button Button4 { get; set; }
		internal virtual Label HIDLabel1 { get; set; }
		internal virtual Label Label168 { get; set; }
		internal virtual ToolStripMenuItem SettingToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem KeyboardSettingToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem WinJoystickToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem PSToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem HelpToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem AboutConverterToolStripMenuItem { get; set; }
		internal virtual CheckBox CheckBox1 { get; set; }
		internal virtual ToolStripMenuItem FinalYamanoTASCToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem LimiterReleaseToolStripMenuItem { get; set; }
		internal virtual ToolStripMenuItem TASCONOFFToolStripMenuItem { get; set; }
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			ComboBox5 = new ComboBox();
			Label2 = new Label();
			ComboBox7 = new ComboBox();
			Label6 = new Label();
			Label7 = new Label();
			ComboBox8 = new ComboBox();
			ComboBox9 = new ComboBox();
			Label8 = new Label();
			ComboBox10 = new ComboBox();
			Label9 = new Label();
			Label10 = new Label();
			Label11 = new Label();
			Label12 = new Label();
			ComboBox11 = new ComboBox();
			ComboBox12 = new ComboBox();
			ComboBox13 = new ComboBox();
			Label13 = new Label();
			Label14 = new Label();
			Label15 = new Label();
			Label16 = new Label();
			Label17 = new Label();
			Label18 = new Label();
			Label19 = new Label();
			Label21 = new Label();
			Label22 = new Label();
			Label23 = new Label();
			Label24 = new Label();
			Label25 = new Label();
			Label26 = new Label();
			Label50 = new Label();
			Label51 = new Label();
			Label52 = new Label();
			Label53 = new Label();
			Label54 = new Label();
			Label55 = new Label();
			Label56 = new Label();
			Label57 = new Label();
			Label58 = new Label();
			Label59 = new Label();
			Label60 = new Label();
			Label61 = new Label();
			Label62 = new Label();
			Label63 = new Label();
			Label64 = new Label();
			Label65 = new Label();
			Label66 = new Label();
			Label67 = new Label();
			Label68 = new Label();
			Label69 = new Label();
			Label70 = new Label();
			Label71 = new Label();
			Label72 = new Label();
			Label73 = new Label();
			Label74 = new Label();
			Label75 = new Label();
			Timer1 = new System.Windows.Forms.Timer(components);
			Label1002 = new Label();
			Label1007 = new Label();
			Label1009 = new Label();
			BackgroundWorker1 = new BackgroundWorker();
			Label27 = new Label();
			Label28 = new Label();
			Label29 = new Label();
			Label30 = new Label();
			Label31 = new Label();
			Label32 = new Label();
			Label33 = new Label();
			Label34 = new Label();
			Label35 = new Label();
			Label36 = new Label();
			Label37 = new Label();
			Label38 = new Label();
			ComboBox14 = new ComboBox();
			Label39 = new Label();
			Label40 = new Label();
			Label41 = new Label();
			Label42 = new Label();
			Label43 = new Label();
			Label44 = new Label();
			Label45 = new Label();
			Label1 = new Label();
			ComboBox1 = new ComboBox();
			Label3 = new Label();
			Label4 = new Label();
			Label5 = new Label();
			Label20 = new Label();
			Label46 = new Label();
			Label47 = new Label();
			Label48 = new Label();
			Label49 = new Label();
			Label76 = new Label();
			Label77 = new Label();
			Label78 = new Label();
			Label79 = new Label();
			Label1003 = new Label();
			Label1004 = new Label();
			Label1006 = new Label();
			Button1 = new Button();
			Button2 = new Button();
			Label300 = new Label();
			Label81 = new Label();
			Label82 = new Label();
			Label84 = new Label();
			Label89 = new Label();
			Label90 = new Label();
			Label83 = new Label();
			ComboBox4 = new ComboBox();
			ComboBox51 = new ComboBox();
			ComboBox52 = new ComboBox();
			ComboBox53 = new ComboBox();
			ComboBox54 = new ComboBox();
			ComboBox56 = new ComboBox();
			ComboBox55 = new ComboBox();
			ComboBox19 = new ComboBox();
			Label86 = new Label();
			Label87 = new Label();
			ComboBox20 = new ComboBox();
			ComboBox21 = new ComboBox();
			ComboBox22 = new ComboBox();
			ComboBox23 = new ComboBox();
			ComboBox24 = new ComboBox();
			Label91 = new Label();
			Label92 = new Label();
			Label93 = new Label();
			Label94 = new Label();
			Label95 = new Label();
			Label96 = new Label();
			Label97 = new Label();
			Label98 = new Label();
			Label99 = new Label();
			Label100 = new Label();
			ComboBox2 = new ComboBox();
			Label88 = new Label();
			MenuStrip1 = new MenuStrip();
			ELECOMJCPS101USVToolStripMenuItem = new ToolStripMenuItem();
			PSELECOMToolStripMenuItem = new ToolStripMenuItem();
			BackgroundWorker2 = new BackgroundWorker();
			ComboBox3 = new ComboBox();
			Label101 = new Label();
			Label102 = new Label();
			Label103 = new Label();
			Label104 = new Label();
			Label105 = new Label();
			Label107 = new Label();
			Label108 = new Label();
			Label109 = new Label();
			Label111 = new Label();
			デバッグメニューToolStripMenuItem = new ToolStripMenuItem();
			山陽新幹線LEDテストToolStripMenuItem = new ToolStripMenuItem();
			Label112 = new Label();
			TrackBar1 = new TrackBar();
			Label113 = new Label();
			TrackBar2 = new TrackBar();
			TrackBar4 = new TrackBar();
			Label115 = new Label();
			CheckBox2 = new CheckBox();
			CheckBox3 = new CheckBox();
			CheckBox4 = new CheckBox();
			Label106 = new Label();
			Label110 = new Label();
			Label114 = new Label();
			Label116 = new Label();
			Label117 = new Label();
			CheckBox5 = new CheckBox();
			CheckBox6 = new CheckBox();
			ComboBox6 = new ComboBox();
			Label166 = new Label();
			TextBox1 = new TextBox();
			TextBox2 = new TextBox();
			CheckBox7 = new CheckBox();
			アナザーコードToolStripMenuItem = new ToolStripMenuItem();
			アナザーコードIIToolStripMenuItem = new ToolStripMenuItem();
			アナザーコードIIIToolStripMenuItem = new ToolStripMenuItem();
			Label1101 = new Label();
			Label1102 = new Label();
			RadioButton1 = new RadioButton();
			RadioButton2 = new RadioButton();
			Button3 = new Button();
			PSBuffaloToolStripMenuItem = new ToolStripMenuItem();
			LED倍率ToolStripMenuItem = new ToolStripMenuItem();
			ToolStripMenuItem2 = new ToolStripMenuItem();
			ToolStripMenuItem3 = new ToolStripMenuItem();
			ToolStripMenuItem4 = new ToolStripMenuItem();
			ToolStripMenuItem5 = new ToolStripMenuItem();
			ToolStripMenuItem6 = new ToolStripMenuItem();
			ToolStripMenuItem7 = new ToolStripMenuItem();
			ToolStripMenuItem8 = new ToolStripMenuItem();
			ToolStripMenuItem9 = new ToolStripMenuItem();
			ToolStripMenuItem10 = new ToolStripMenuItem();
			ToolStripMenuItem11 = new ToolStripMenuItem();
			ToolStripMenuItem12 = new ToolStripMenuItem();
			ToolStripMenuItem13 = new ToolStripMenuItem();
			ToolStripMenuItem14 = new ToolStripMenuItem();
			ToolStripMenuItem15 = new ToolStripMenuItem();
			ToolStripMenuItem16 = new ToolStripMenuItem();
			CheckBox8 = new CheckBox();
			ノッチテストToolStripMenuItem = new ToolStripMenuItem();
			ToolStripMenuItem19 = new ToolStripMenuItem();
			ToolStripMenuItem18 = new ToolStripMenuItem();
			ToolStripMenuItem17 = new ToolStripMenuItem();
			ToolTip1 = new ToolTip(components);
			LanguageToolStripMenuItem = new ToolStripMenuItem();
			日本語JAToolStripMenuItem = new ToolStripMenuItem();
			EnglishENToolStripMenuItem = new ToolStripMenuItem();
			Label85 = new Label();
			Label171 = new Label();
			ブレーキメーター表示ToolStripMenuItem = new ToolStripMenuItem();
			PictureBox1 = new PictureBox();
			PictureBox2 = new PictureBox();
			TrackBar3 = new TrackBar();
			Button4 = new Button();
			Button5 = new Button();
			Label80 = new Label();
			HIDLabel1 = new Label();
			Label168 = new Label();
			SettingToolStripMenuItem = new ToolStripMenuItem();
			KeyboardSettingToolStripMenuItem = new ToolStripMenuItem();
			WinJoystickToolStripMenuItem = new ToolStripMenuItem();
			ComboBox15 = new ComboBox();
			DisablePS2USBFeedbackToolStripMenuItem = new ToolStripMenuItem();
			PSToolStripMenuItem = new ToolStripMenuItem();
			Label118 = new Label();
			Label119 = new Label();
			Label120 = new Label();
			Label121 = new Label();
			ComboBox16 = new ComboBox();
			ComboBox17 = new ComboBox();
			ComboBox18 = new ComboBox();
			ComboBox25 = new ComboBox();
			ComboBox26 = new ComboBox();
			ComboBox27 = new ComboBox();
			ComboBox28 = new ComboBox();
			ComboBox29 = new ComboBox();
			Label122 = new Label();
			HelpToolStripMenuItem = new ToolStripMenuItem();
			AboutConverterToolStripMenuItem = new ToolStripMenuItem();
			Label123 = new Label();
			Label124 = new Label();
			Label125 = new Label();
			CheckBox1 = new CheckBox();
			FinalYamanoTASCToolStripMenuItem = new ToolStripMenuItem();
			LimiterReleaseToolStripMenuItem = new ToolStripMenuItem();
			TASCONOFFToolStripMenuItem = new ToolStripMenuItem();
			MenuStrip1.SuspendLayout();
			SuspendLayout();
			MenuStrip1.Items.AddRange(new ToolStripItem[] { ELECOMJCPS101USVToolStripMenuItem, SettingToolStripMenuItem, デバッグメニューToolStripMenuItem, LanguageToolStripMenuItem, HelpToolStripMenuItem });
			ELECOMJCPS101USVToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { PSELECOMToolStripMenuItem, PSBuffaloToolStripMenuItem, PSToolStripMenuItem });
			SettingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { KeyboardSettingToolStripMenuItem, WinJoystickToolStripMenuItem, DisablePS2USBFeedbackToolStripMenuItem });
			デバッグメニューToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 山陽新幹線LEDテストToolStripMenuItem, アナザーコードToolStripMenuItem, アナザーコードIIToolStripMenuItem, アナザーコードIIIToolStripMenuItem, LED倍率ToolStripMenuItem, ノッチテストToolStripMenuItem, ブレーキメーター表示ToolStripMenuItem, FinalYamanoTASCToolStripMenuItem });
			LED倍率ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItem2, ToolStripMenuItem3, ToolStripMenuItem4, ToolStripMenuItem5, ToolStripMenuItem6, ToolStripMenuItem7, ToolStripMenuItem8, ToolStripMenuItem9, ToolStripMenuItem10, ToolStripMenuItem11, ToolStripMenuItem12, ToolStripMenuItem13, ToolStripMenuItem14, ToolStripMenuItem15, ToolStripMenuItem16, ToolStripMenuItem17, ToolStripMenuItem18, ToolStripMenuItem19 });
			FinalYamanoTASCToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { LimiterReleaseToolStripMenuItem, TASCONOFFToolStripMenuItem });
			LanguageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 日本語JAToolStripMenuItem, EnglishENToolStripMenuItem });
			HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { AboutConverterToolStripMenuItem });
			ELECOMJCPS101USVToolStripMenuItem.Text = "ELECOM JC-PS101USV";
			PSELECOMToolStripMenuItem.Text = "PS(ELECOM)";
			PSBuffaloToolStripMenuItem.Text = "PS(Buffalo)";
			PSToolStripMenuItem.Text = "PS";
			SettingToolStripMenuItem.Text = "Setting";
			KeyboardSettingToolStripMenuItem.Text = "Keyboard Setting";
			WinJoystickToolStripMenuItem.Text = "WinJoystick";
			DisablePS2USBFeedbackToolStripMenuItem.Text = "Disable PS2USB Feedback";
			デバッグメニューToolStripMenuItem.Text = "デバッグメニュー";
			山陽新幹線LEDテストToolStripMenuItem.Text = "山陽新幹線LEDテスト";
			アナザーコードToolStripMenuItem.Text = "アナザーコード";
			アナザーコードIIToolStripMenuItem.Text = "アナザーコードII";
			アナザーコードIIIToolStripMenuItem.Text = "アナザーコードIII";
			LED倍率ToolStripMenuItem.Text = "LED倍率";
			ノッチテストToolStripMenuItem.Text = "ノッチテスト";
			ブレーキメーター表示ToolStripMenuItem.Text = "ブレーキメーター表示";
			FinalYamanoTASCToolStripMenuItem.Text = "Final Yamano TASC";
			LimiterReleaseToolStripMenuItem.Text = "Limiter Release";
			TASCONOFFToolStripMenuItem.Text = "TASC ON/OFF";
			LanguageToolStripMenuItem.Text = "Language";
			日本語JAToolStripMenuItem.Text = "日本語(JA)";
			EnglishENToolStripMenuItem.Text = "English(EN)";
			HelpToolStripMenuItem.Text = "Help";
			AboutConverterToolStripMenuItem.Text = "About Converter";
			ToolStripMenuItem2.Text = "15";
			ToolStripMenuItem3.Text = "14";
			ToolStripMenuItem4.Text = "13";
			ToolStripMenuItem5.Text = "12";
			ToolStripMenuItem6.Text = "11";
			ToolStripMenuItem7.Text = "10";
			ToolStripMenuItem8.Text = "9";
			ToolStripMenuItem9.Text = "8";
			ToolStripMenuItem10.Text = "7";
			ToolStripMenuItem11.Text = "6";
			ToolStripMenuItem12.Text = "5";
			ToolStripMenuItem13.Text = "4";
			ToolStripMenuItem14.Text = "3";
			ToolStripMenuItem15.Text = "2";
			ToolStripMenuItem16.Text = "1";
			ToolStripMenuItem17.Text = "16";
			ToolStripMenuItem18.Text = "17";
			ToolStripMenuItem19.Text = "18";
			foreach (ToolStripMenuItem item in LED倍率ToolStripMenuItem.DropDownItems)
				item.CheckOnClick = true;
			ノッチテストToolStripMenuItem.CheckOnClick = true;
			ComboBox6.Items.AddRange(new object[] { "PS1/N64/SS/DC", "PS2USB", "ZUIKI Mascon" });
			ComboBox14.Items.AddRange(new object[] { "OFF", "ON", "ON-B201" });
			ComboBox15.Items.AddRange(new object[] { "PRESS" });
			ComboBox2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
			ComboBox1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
			ComboBox1.Text = "0";
			// The grid combo boxes are narrowed to fit the 40- and 70-pixel columns of Form1_Load.
			foreach (ComboBox comboBox in new[] { ComboBox7, ComboBox8, ComboBox9, ComboBox10, ComboBox11, ComboBox12, ComboBox13, ComboBox20, ComboBox21, ComboBox22, ComboBox23, ComboBox24 })
				comboBox.Width = 38;
			foreach (ComboBox comboBox in new[] { ComboBox14, ComboBox51, ComboBox52, ComboBox53, ComboBox54, ComboBox55, ComboBox56, ComboBox15, ComboBox19, ComboBox1, ComboBox2, ComboBox3, ComboBox4 })
				comboBox.Width = 68;
			ComboBox5.Width = 240;
			ComboBox6.Width = 150;
			TrackBar1.Maximum = 999;
			TrackBar2.Maximum = 999;
			TrackBar4.Maximum = 10;
			TrackBar3.Minimum = -52;
			TrackBar3.Maximum = 65;
			// Form1_Load places neither the HID report nor the brake meter's test button and
			// angle: they go beside Label90 and under the meter.
			HIDLabel1.Location = new Point(302, 218);
			Button4.Location = new Point(700, 332);
			TrackBar3.Location = new Point(615, 360);
			RadioButton1.Size = new Size(60, 18);
			RadioButton2.Size = new Size(60, 18);
			PictureBox1.Size = new Size(270, 270);
			PictureBox2.Size = new Size(270, 270);
			Button1.Text = "Save";
			Button2.Text = "Load";
			Button4.Text = "Test";
			Label103.Text = "0";
			Label105.Text = "0";
			Label111.Text = "0";
			Label171.Text = "0";
			Label1101.Text = "0";
			Label1102.Text = "0";
			Label1003.Text = "0";
			Label1004.Text = "0";
			Label50.Text = "□";
			Label60.Text = "□";
			Label74.Text = "□";
			foreach (Label label in new[] { Label51, Label52, Label53, Label54, Label55, Label61, Label62, Label63, Label64, Label65, Label66, Label67, Label68, Label69, Label70, Label71, Label72, Label73 })
				label.Text = "○";
			Label27.ForeColor = Color.Black;
			Label28.ForeColor = Color.Black;
			Label29.ForeColor = Color.Black;
			Timer1.Tick += Timer1_Tick;
			BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
			Button1.Click += Button1_Click_1;
			Button2.Click += Button2_Click;
			Button3.Click += Button3_Click;
			Button4.Click += Button4_Click;
			Button5.Click += Button5_Click;
			CheckBox4.CheckedChanged += CheckBox4_CheckedChanged;
			CheckBox8.CheckedChanged += CheckBox8_CheckedChanged;
			Label166.Click += Label166_Click;
			PSELECOMToolStripMenuItem.Click += PSELECOMToolStripMenuItem_Click;
			PSBuffaloToolStripMenuItem.Click += PSBuffaloToolStripMenuItem_Click;
			PSToolStripMenuItem.Click += PSToolStripMenuItem_Click;
			KeyboardSettingToolStripMenuItem.Click += KeyboardSettingToolStripMenuItem_Click;
			WinJoystickToolStripMenuItem.Click += WinJoystickToolStripMenuItem_Click;
			DisablePS2USBFeedbackToolStripMenuItem.Click += DisablePS2USBFeedbackToolStripMenuItem_Click;
			山陽新幹線LEDテストToolStripMenuItem.Click += 山陽新幹線LEDテストToolStripMenuItem_Click;
			ブレーキメーター表示ToolStripMenuItem.Click += ブレーキメーター表示ToolStripMenuItem_Click;
			LimiterReleaseToolStripMenuItem.Click += LimiterReleaseToolStripMenuItem_Click;
			TASCONOFFToolStripMenuItem.Click += TASCONOFFToolStripMenuItem_Click;
			日本語JAToolStripMenuItem.Click += 日本語JAToolStripMenuItem_Click;
			EnglishENToolStripMenuItem.Click += EnglishENToolStripMenuItem_Click;
			AboutConverterToolStripMenuItem.Click += AboutConverterToolStripMenuItem_Click;
			ToolStripMenuItem2.Click += ToolStripMenuItem2_Click;
			ToolStripMenuItem3.Click += ToolStripMenuItem3_Click;
			ToolStripMenuItem4.Click += ToolStripMenuItem4_Click;
			ToolStripMenuItem5.Click += ToolStripMenuItem5_Click;
			ToolStripMenuItem6.Click += ToolStripMenuItem6_Click;
			ToolStripMenuItem7.Click += ToolStripMenuItem7_Click;
			ToolStripMenuItem8.Click += ToolStripMenuItem8_Click;
			ToolStripMenuItem9.Click += ToolStripMenuItem9_Click;
			ToolStripMenuItem10.Click += ToolStripMenuItem10_Click;
			ToolStripMenuItem11.Click += ToolStripMenuItem11_Click;
			ToolStripMenuItem12.Click += ToolStripMenuItem12_Click;
			ToolStripMenuItem13.Click += ToolStripMenuItem13_Click;
			ToolStripMenuItem14.Click += ToolStripMenuItem14_Click;
			ToolStripMenuItem15.Click += ToolStripMenuItem15_Click;
			ToolStripMenuItem16.Click += ToolStripMenuItem16_Click;
			ToolStripMenuItem17.Click += ToolStripMenuItem17_Click;
			ToolStripMenuItem18.Click += ToolStripMenuItem18_Click;
			ToolStripMenuItem19.Click += ToolStripMenuItem19_Click;
			Controls.AddRange(new Control[] { ComboBox5, Label2, ComboBox7, Label6, Label7, ComboBox8, ComboBox9, Label8, ComboBox10, Label9, Label10, Label11, Label12, ComboBox11, ComboBox12, ComboBox13, Label13, Label14, Label15, Label16, Label17, Label18, Label19, Label21, Label22, Label23, Label24, Label25, Label26, Label50, Label51, Label52, Label53, Label54, Label55, Label56, Label57, Label58, Label59, Label60, Label61, Label62, Label63, Label64, Label65, Label66, Label67, Label68, Label69, Label70, Label71, Label72, Label73, Label74, Label75, Label1002, Label1007, Label1009, Label27, Label28, Label29, Label30, Label31, Label32, Label33, Label34, Label35, Label36, Label37, Label38, ComboBox14, Label39, Label40, Label41, Label42, Label43, Label44, Label45, Label1, ComboBox1, Label3, Label4, Label5, Label20, Label46, Label47, Label48, Label49, Label76, Label77, Label78, Label79, Label1003, Label1004, Label1006, Button1, Button2, Label300, Label81, Label82, Label84, Label89, Label90, Label83, ComboBox4, ComboBox51, ComboBox52, ComboBox53, ComboBox54, ComboBox56, ComboBox55, ComboBox19, Label86, Label87, ComboBox20, ComboBox21, ComboBox22, ComboBox23, ComboBox24, Label91, Label92, Label93, Label94, Label95, Label96, Label97, Label98, Label99, Label100, ComboBox2, Label88, ComboBox3, Label101, Label102, Label103, Label104, Label105, Label107, Label108, Label109, Label111, Label112, TrackBar1, Label113, TrackBar2, TrackBar4, Label115, CheckBox2, CheckBox3, CheckBox4, Label106, Label110, Label114, Label116, Label117, CheckBox5, CheckBox6, ComboBox6, Label166, TextBox1, TextBox2, CheckBox7, Label1101, Label1102, RadioButton1, RadioButton2, Button3, CheckBox8, Label85, Label171, PictureBox1, PictureBox2, TrackBar3, Button4, Button5, Label80, HIDLabel1, Label168, ComboBox15, Label118, Label119, Label120, Label121, ComboBox16, ComboBox17, ComboBox18, ComboBox25, ComboBox26, ComboBox27, ComboBox28, ComboBox29, Label122, Label123, Label124, Label125, CheckBox1 });
			// Labels, check boxes and the calibration button, whose caption changes with the language, size themselves to their captions.
			foreach (Control control in Controls)
				control.AutoSize = control is Label || control is CheckBox || control == Button3;
			Controls.Add(MenuStrip1);
			MainMenuStrip = MenuStrip1;
			Text = "電車でGo！コントローラー変換器";
			MenuStrip1.ResumeLayout(false);
			MenuStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			Label300.Location = new Point(39, 276);
			Label2.Location = new Point(19, 36);
			Label3.Location = new Point(271, 36);
			Label40.Location = new Point(268, 77);
			ComboBox5.Location = new Point(22, 54);
			Label166.Location = new Point(165, 77);
			Label1.Location = new Point(19, 77);
			ComboBox1.Location = new Point(22, 95);
			ComboBox6.Location = new Point(98, 95);
			Label86.Location = new Point(243, 90);
			Label87.Location = new Point(232, 113);
			// The two rows of four combo boxes share x = 298, 368, 438 and 508, each 70 pixels
			// apart, in an upper row at y = 87 and a lower one at y = 110.
			ComboBox51.Location = new Point(298, 87);
			ComboBox52.Location = new Point(368, 87);
			ComboBox53.Location = new Point(438, 87);
			ComboBox54.Location = new Point(508, 87);
			ComboBox55.Location = new Point(438, 110);
			ComboBox56.Location = new Point(368, 110);
			ComboBox15.Location = new Point(508, 110);
			ComboBox19.Location = new Point(298, 110);
			CheckBox7.Location = new Point(166, 119);
			Label82.Location = new Point(19, 118);
			ComboBox16.Location = new Point(20, 163);
			ComboBox17.Location = new Point(74, 137);
			ComboBox18.Location = new Point(74, 189);
			ComboBox25.Location = new Point(128, 163);
			ComboBox26.Location = new Point(230, 137);
			Label123.Location = new Point(202, 137);
			Label124.Location = new Point(202, 163);
			ComboBox27.Location = new Point(225, 163);
			Label125.Location = new Point(258, 189);
			ComboBox28.Location = new Point(199, 189);
			ComboBox29.Location = new Point(142, 221);
			Label122.Location = new Point(95, 224);
			Button2.Location = new Point(22, 218);
			Label84.Location = new Point(302, 133);
			Label1006.Location = new Point(302, 154);
			Label89.Location = new Point(302, 174);
			Label90.Location = new Point(302, 197);
			Label101.Location = new Point(414, 133);
			Label88.Location = new Point(431, 153);
			Label83.Location = new Point(468, 174);
			ComboBox3.Location = new Point(508, 133);
			ComboBox2.Location = new Point(508, 154);
			ComboBox4.Location = new Point(508, 175);
			Button1.Location = new Point(520, 218);
			Label13.Location = new Point(19, 246);
			Label30.Location = new Point(310, 246);
			Label14.Location = new Point(17, 261);
			// This row of labels at y = 261 steps 17 pixels at a time.
			Label15.Location = new Point(34, 261);
			Label16.Location = new Point(51, 261);
			Label17.Location = new Point(68, 261);
			Label18.Location = new Point(85, 261);
			Label19.Location = new Point(102, 261);
			Label21.Location = new Point(119, 261);
			Label22.Location = new Point(136, 261);
			Label23.Location = new Point(153, 261);
			Label24.Location = new Point(170, 261);
			Label25.Location = new Point(187, 261);
			Label26.Location = new Point(204, 261);
			Label118.Location = new Point(221, 261);
			Label119.Location = new Point(238, 261);
			Label120.Location = new Point(255, 261);
			Label121.Location = new Point(272, 261);
			Label27.Location = new Point(310, 261);
			Label28.Location = new Point(335, 261);
			Label29.Location = new Point(360, 261);
			Label33.Location = new Point(393, 246);
			Label34.Location = new Point(393, 261);
			Label35.Location = new Point(393, 276);
			Label36.Location = new Point(413, 246);
			Label76.Location = new Point(480, 231);
			Label41.Location = new Point(486, 246);
			Label79.Location = new Point(439, 261);
			Label42.Location = new Point(469, 261);
			Label43.Location = new Point(486, 261);
			Label45.Location = new Point(503, 261);
			Label77.Location = new Point(523, 261);
			Label44.Location = new Point(486, 276);
			Label78.Location = new Point(480, 291);
			Label75.Location = new Point(64, 292);
			Label56.Location = new Point(19, 307);
			// This column of labels is at x = 53 and steps down 15 pixels per row, from y = 307 to
			// y = 382.
			Label50.Location = new Point(53, 307);
			Label51.Location = new Point(53, 322);
			Label52.Location = new Point(53, 337);
			Label53.Location = new Point(53, 352);
			Label54.Location = new Point(53, 367);
			Label55.Location = new Point(53, 382);
			Label74.Location = new Point(75, 307);
			Label73.Location = new Point(105, 307);
			Label72.Location = new Point(139, 307);
			Label71.Location = new Point(172, 307);
			Label70.Location = new Point(204, 307);
			Label69.Location = new Point(237, 307);
			Label68.Location = new Point(271, 307);
			Label67.Location = new Point(303, 307);
			Label66.Location = new Point(337, 307);
			Label59.Location = new Point(355, 307);
			Label65.Location = new Point(374, 307);
			Label64.Location = new Point(408, 307);
			Label63.Location = new Point(442, 307);
			Label62.Location = new Point(476, 307);
			Label61.Location = new Point(510, 307);
			Label60.Location = new Point(544, 307);
			Label57.Location = new Point(204, 337);
			Label58.Location = new Point(443, 337);
			Label5.Location = new Point(75, 352);
			Label20.Location = new Point(75, 367);
			Label37.Location = new Point(105, 352);
			Label38.Location = new Point(105, 367);
			Label31.Location = new Point(138, 352);
			Label32.Location = new Point(138, 367);
			Label47.Location = new Point(172, 352);
			Label46.Location = new Point(172, 367);
			Label1002.Location = new Point(211, 352);
			Label1007.Location = new Point(211, 367);
			Label4.Location = new Point(273, 352);
			Label48.Location = new Point(273, 367);
			Label1009.Location = new Point(315, 352);
			Label49.Location = new Point(315, 367);
			Label1101.Location = new Point(459, 352);
			Label1102.Location = new Point(459, 367);
			Label1003.Location = new Point(520, 352);
			Label1004.Location = new Point(520, 367);
			Label96.Location = new Point(75, 394);
			Label81.Location = new Point(133, 394);
			Label97.Location = new Point(211, 394);
			Label98.Location = new Point(265, 394);
			Label99.Location = new Point(304, 394);
			Label100.Location = new Point(341, 394);
			Label85.Location = new Point(374, 394);
			Label171.Location = new Point(413, 394);
			RadioButton1.Location = new Point(462, 385);
			RadioButton2.Location = new Point(523, 385);
			Button3.Location = new Point(462, 404);
			Label80.Location = new Point(19, 409);
			Label102.Location = new Point(19, 424);
			Label103.Location = new Point(75, 424);
			Label104.Location = new Point(119, 424);
			Label105.Location = new Point(163, 424);
			Label109.Location = new Point(203, 424);
			Label111.Location = new Point(261, 424);
			Label107.Location = new Point(292, 424);
			Label108.Location = new Point(351, 424);
			Label112.Location = new Point(12, 449);
			Label113.Location = new Point(12, 482);
			Label115.Location = new Point(12, 512);
			Label106.Location = new Point(12, 542);
			Label110.Location = new Point(124, 542);
			Label114.Location = new Point(244, 542);
			Label116.Location = new Point(356, 542);
			Label117.Location = new Point(481, 542);
			// All three track bars start at x = 72. They line up with the labels at x = 12 on the
			// same y values.
			TrackBar1.Location = new Point(72, 449);
			TrackBar2.Location = new Point(72, 482);
			TrackBar4.Location = new Point(72, 512);
			CheckBox2.Location = new Point(209, 512);
			CheckBox5.Location = new Point(276, 512);
			CheckBox6.Location = new Point(333, 512);
			CheckBox8.Location = new Point(390, 512);
			CheckBox3.Location = new Point(447, 512);
			CheckBox4.Location = new Point(525, 512);
			PictureBox1.Location = new Point(615, 36);
			PictureBox2.Location = new Point(615, 36);
			Button5.Location = new Point(615, 332);
			Label6.Location = new Point(19, 133);
			Label7.Location = new Point(59, 133);
			// The labels and combo boxes below lie on a 40-pixel grid: 19, 59, 99, 139, 179, 219,
			// 259.
			Label8.Location = new Point(99, 133);
			Label9.Location = new Point(139, 133);
			Label10.Location = new Point(179, 133);
			Label11.Location = new Point(219, 133);
			Label12.Location = new Point(259, 133);
			Label39.Location = new Point(219, 200);
			Label91.Location = new Point(19, 200);
			Label92.Location = new Point(59, 200);
			Label93.Location = new Point(99, 200);
			Label94.Location = new Point(139, 200);
			Label95.Location = new Point(179, 200);
			ComboBox7.Location = new Point(19, 151);
			ComboBox8.Location = new Point(59, 151);
			ComboBox9.Location = new Point(99, 151);
			ComboBox10.Location = new Point(139, 151);
			ComboBox11.Location = new Point(179, 151);
			ComboBox12.Location = new Point(219, 151);
			ComboBox13.Location = new Point(259, 151);
			ComboBox14.Location = new Point(219, 177);
			ComboBox20.Location = new Point(19, 177);
			ComboBox21.Location = new Point(59, 177);
			ComboBox22.Location = new Point(99, 177);
			ComboBox23.Location = new Point(139, 177);
			ComboBox24.Location = new Point(179, 177);
			// These controls are positioned above and then hidden, so they keep their coordinates
			// if something later makes them visible.
			ComboBox16.Visible = false;
			ComboBox17.Visible = false;
			ComboBox18.Visible = false;
			ComboBox25.Visible = false;
			ComboBox26.Visible = false;
			ComboBox27.Visible = false;
			ComboBox28.Visible = false;
			ComboBox29.Visible = false;
			Label122.Visible = false;
			Label123.Visible = false;
			Label124.Visible = false;
			Label125.Visible = false;
			// Registry.GetValue returns null when the key is missing, and the default passed here
			// is also null. A first run with no saved settings therefore reaches the final else
			// branches below.
			object lg = RuntimeHelpers.GetObjectValue(家庭用コントローラー変換器.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "LG", null));
			object disableUSBFB = RuntimeHelpers.GetObjectValue(家庭用コントローラー変換器.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "DisableUSBFB", null));
			// LG selects the language. Only the value 2 chooses English. A value of 1, a missing
			// value, or anything else falls back to Japanese.
			if (Operators.ConditionalCompareObjectEqual(lg, 1, false))
			{
				// The menu click handler is reused, with the load event's sender and args, so
				// startup applies the language through the same path as a user's menu choice.
				this.日本語JAToolStripMenuItem_Click(RuntimeHelpers.GetObjectValue(sender), e);
			}
			else if (Operators.ConditionalCompareObjectEqual(lg, 2, false))
			{
				this.EnglishENToolStripMenuItem_Click(RuntimeHelpers.GetObjectValue(sender), e);
			}
			else
			{
				this.日本語JAToolStripMenuItem_Click(RuntimeHelpers.GetObjectValue(sender), e);
			}
			// DisableUSBFB is compared as the text "True" or "False". Any other value, or no value
			// at all, leaves the menu item unchecked.
			if (Operators.ConditionalCompareObjectEqual(disableUSBFB, "True", false))
			{
				this.DisablePS2USBFeedbackToolStripMenuItem.Checked = true;
			}
			else if (Operators.ConditionalCompareObjectEqual(disableUSBFB, "False", false))
			{
				this.DisablePS2USBFeedbackToolStripMenuItem.Checked = false;
			}
			else
			{
				this.DisablePS2USBFeedbackToolStripMenuItem.Checked = false;
			}
			// Reading My.MyProject.Forms.Form3 creates that form's default instance if none exists
			// yet. When its Label2 text differs from copysign, the exB value is written as "Z" and
			// the title shows debug mode; otherwise exB is written as "A". exB is rewritten on
			// every load.
			if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(家庭用コントローラー変換器.My.MyProject.Forms.Form3.Label2.Text, this.copysign, false))))
			{
				家庭用コントローラー変換器.My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "exB", "Z");
				base.Text = "電車でGo！コントローラー変換器--デバッグモード--";
			}
			else
			{
				家庭用コントローラー変換器.My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "exB", "A");
			}
			// The form height is fixed here, after all the positions above are set.
			this.Height = 480;
			// PictureBox2 is reparented into PictureBox1, so its Location becomes relative to
			// PictureBox1. This step must come before the two subtractions below.
			this.PictureBox1.Controls.Add(this.PictureBox2);
			// Both boxes were placed at (615, 36). Subtracting the parent's position gives 36 - 36
			// = 0 and 615 - 615 = 0, so PictureBox2 sits at the parent's top-left corner instead
			// of being pushed (615, 36) further inside it.
			this.PictureBox2.Top -= this.PictureBox1.Top;
			this.PictureBox2.Left -= this.PictureBox1.Left;
			// The size and flags of the joystick info struct are filled in before the timer
			// starts. Timer1's ticks run on the UI thread only after Load returns, so every poll
			// sees these values already set.
			this.myjoyEX.dwSize = 64;
			this.myjoyEX.dwFlags = 0xFF;
			// An interval of 1 ms asks for the fastest polling. A Windows Forms timer cannot
			// actually fire that often, so the real rate is set by the system timer resolution.
			this.Timer1.Interval = 1;
			this.Timer1.Start();
			// This switch is process-wide. From here on, no control in the application raises an
			// exception when touched from a thread other than the one that created it.
			Control.CheckForIllegalCrossThreadCalls = false;
			// These default selections are applied after the language handlers ran, so they
			// replace any text those handlers may have put in these combo boxes.
			this.ComboBox2.Text = "0";
			this.ComboBox3.Text = "強";
			this.ComboBox4.Text = "4-Type2";
			this.ComboBox6.Text = "PS1/N64/SS/DC";
			this.ComboBox14.Text = "OFF";
			this.ComboBox15.Text = "PRESS";
			// The width is set last, after the height and layout, so the form ends up at 600 by
			// 480.
			this.Width = 600;
			// The subscription is added each time Load runs, and the static event keeps a
			// reference to this form until the application exits.
			Application.ApplicationExit += this.Application_ApplicationExit;
		}
	}
}
