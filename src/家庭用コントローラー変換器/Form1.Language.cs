/*
 * Holds the main window's setup, its handling of incoming USB HID reports, and its two menu
 * handlers that switch the interface between Japanese and English. The constructor sets the form's
 * state fields to their starting values before the designer builds the controls. Each report
 * received from the device is shown as hex text and counted, giving a reports-per-second figure
 * that is refreshed once the clock second changes. Each language handler relabels the controls,
 * refills the combo boxes, and records the choice in the current user's registry.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using HidLibrary;

namespace 家庭用コントローラー変換器
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Hooks up the Load event and gives the state fields their starting values, all before
        /// InitializeComponent runs, so no control of this form is touched here.
        /// </summary>
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            // Built from the text of two labels on the default Form2 instance, not from this
            // form's controls, which do not exist yet at this point.
            copysign = 家庭用コントローラー変換器.My.MyProject.Forms.Form2.Label10.Text + 家庭用コントローラー変換器.My.MyProject.Forms.Form2.Label19.Text;

            // Every chatchport field listed here starts at 0 except chatchport125, which starts at
            // 1.
            chatchport111 = 0;
            chatchport112 = 0;
            chatchport113 = 0;
            chatchport114 = 0;
            chatchport115 = 0;
            chatchport116 = 0;
            chatchport117 = 0;
            chatchport125 = 1;

            // Every PUSHSIGN field starts as VariantType.Null.
            PUSHSIGN_A = VariantType.Null;
            PUSHSIGN_B = VariantType.Null;
            PUSHSIGN_C = VariantType.Null;
            PUSHSIGN_D = VariantType.Null;
            PUSHSIGN_F = VariantType.Null;
            PUSHSIGN_L = VariantType.Null;
            PUSHSIGN_T = VariantType.Null;
            PUSHSIGN_R = VariantType.Null;
            PUSHSIGN_7 = VariantType.Null;
            PUSHSIGN_P = VariantType.Null;
            PUSHSIGN_P2 = VariantType.Null;
            PUSHSIGN_101 = VariantType.Null;
            PUSHSIGN_102 = VariantType.Null;
            PUSHSIGN_103 = VariantType.Null;
            PUSHSIGN_104 = VariantType.Null;
            PUSHSIGN_105 = VariantType.Null;
            PUSHSIGN_106 = VariantType.Null;
            PUSHSIGN_107 = VariantType.Null;
            PUSHSIGN_108 = VariantType.Null;

            // Every PUSH_ and PUSH_ex field starts as the placeholder text "----".
            PUSH_A = PUSH_B = PUSH_C = PUSH_D = PUSH_L = PUSH_T = "----";
            PUSH_exU = PUSH_exD = PUSH_exL = PUSH_exR = PUSH_exV = PUSH_exA = PUSH_exH = PUSH_exP = "----";

            fakeflag = 1;
            flagchecker = 0;
            onlinecheck_active = 0;

            InitializeComponent();
        }

        // ==================== USB受信イベント ====================
        private void OnReport(HidReport report)
        {
            // Keeps the raw report bytes in G2buffer, which is shared with the rest of the form.
            G2buffer = report.Data;

            // BitConverter writes bytes as dash-separated hex pairs; removing the dashes gives one
            // run, so bytes 0x01, 0xA0 become "01A0".
            string hexString = BitConverter.ToString(G2buffer).Replace("-", string.Empty);
            HIDLabel1.Text = hexString;

            // The device is closed after every report that arrives.
            _device.CloseDevice();

            framecounter++;

            // The rate is measured by watching the two-digit seconds text: while it matches
            // timememory nothing is shown, and on the first report in a new second the count since
            // the last change is displayed.
            DateTime now = DateTime.Now;
            if (!now.ToString("ss").Equals(timememory))
            {
                // Reports counted since the last second boundary, e.g. framecounter 1060 and
                // framememory 1000 gives "60fr/s".
                Label1006.Text = (framecounter - Convert.ToInt32(framememory)) + "fr/s";
                // Stores the new second and the current count, so the next figure is measured from
                // here.
                timememory = now.ToString("ss");
                framememory = framecounter;

                // Once the stored total passes 1000000, the counter and the stored total go back
                // to zero so they do not keep growing.
                if ((int)framememory > 1000000)
                {
                    framecounter = 0;
                    framememory = 0;
                }
            }
        }

        // ==================== 日本語UI ====================
        private void 日本語JAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Label166, Label88, Label101, Label75 and CheckBox7 get a Left position as well as
            // text, set to values that differ from the English handler's.
            Button5.Text = "閉じる";
            Label2.Text = "制御するソフト";
            Label1.Text = "入力デバイス番号";
            Label166.Text = "機種指定";
            Label166.Left = 165;
            Button3.Text = "44型ハンドル調整";
            RadioButton1.Text = "軸1";
            RadioButton2.Text = "軸2";
            Label57.Text = "常用";
            Label58.Text = "非常";
            Label101.Text = "振動パターン";
            Label88.Text = "振動強弱";
            Label88.Left = 431;
            Label101.Left = 414;
            // The full-width spaces place the release and 1 to 8 captions; Left is set to 64 in
            // this handler.
            Label75.Text = "解除　１　　２　　３　　４　　５　　６　　７　　８";
            Label75.Left = 64;
            ELECOMJCPS101USVToolStripMenuItem.Text = "プリセットコンバーター";
            Label3.Text = "ひとくちメモ";
            CheckBox2.Text = "戸閉め灯";
            CheckBox5.Text = "左振動";
            CheckBox6.Text = "右振動";
            CheckBox8.Text = "赤全点";
            CheckBox3.Text = "LEDデバッグ";
            CheckBox4.Text = "閉じる";
            Label123.Text = "前";
            Label124.Text = "後";
            デバッグメニューToolStripMenuItem.Text = "開発用デバッグ";
            山陽新幹線LEDテストToolStripMenuItem.Text = "山陽新幹線LEDテスター";
            アナザーコードToolStripMenuItem.Text = "アナザーコードI";
            アナザーコードIIToolStripMenuItem.Text = "アナザーコードII";
            アナザーコードIIIToolStripMenuItem.Text = "アナザーコードIII";
            LED倍率ToolStripMenuItem.Text = "LED倍率";
            ノッチテストToolStripMenuItem.Text = "操作音(改良版)";
            ブレーキメーター表示ToolStripMenuItem.Text = "圧力計表示";
            CheckBox7.Text = "ﾜﾝﾊﾝﾄﾞﾙ";
            CheckBox7.Left = 166;

            // コンボボックスアイテム
            ComboBox5.Items.Clear();
            // Both language lists for ComboBox5 hold 34 entries, with separator lines at positions
            // 8, 15, 26 and 33, so a given index names the same title in either language.
            foreach (var item in new[] {
                "初代-初版-xp01", "初代-爆発版-up01", "高速編-初版-xp01", "高速編-爆発版-up02",
                "3000番台-初版/20000303", "3000番台-初版-up03/20010821", "3000番台-爆発版/20031218",
                "------------",
                "名鉄編-初版-up03/20020926", "名鉄編-爆発版", "プロ仕様初版/20010522～v04a/20020926",
                "プロ仕様-本格版/20040526", "汽車-初版/20001226", "汽車-爆発版",
                "------------",
                "通勤編初版-pat02/20020312", "通勤編本格版/20060202～up01/20110121",
                "新幹線編・通常版/20021114", "新幹線編・本格版/H_TrainGoS_up02適用版",
                "旅情編・通常版", "旅情編・本格版", "プロ２・通常版/20040326", "プロ２・本格版",
                "FINAL-通常版/20041117", "FINAL-本格版",
                "------------",
                "プロ仕様（体験版）", "通勤編（体験版）", "新幹線編（体験版）",
                "旅情編（体験版）電気式", "プロ２（体験版）", "FINAL（体験版）",
                "------------", "キーボード出力（自家用）"
            })
            {
                ComboBox5.Items.Add(item);
            }

            ComboBox4.Items.Clear();
            // ComboBox4 keeps nine entries in the same order in both languages; only the words in
            // the first four change.
            foreach (var item in new[] {
                "4-Type2", "5-山陽", "5-逆山陽", "7-旅情",
                "101-P4B6", "101-P4B7", "101-P5B7", "101-P13B7", "77A7-P5B5"
            })
            {
                ComboBox4.Items.Add(item);
            }

            ComboBox3.Items.Clear();
            // Three strength levels, weakest first, in the same order as the English list.
            foreach (var item in new[] { "弱", "中", "強" })
            {
                ComboBox3.Items.Add(item);
            }

            ComboBox19.Items.Clear();
            // Three entries here, matching the English list in order.
            foreach (var item in new[] { "十字キー", "視点変更", "任意設定" })
            {
                ComboBox19.Items.Add(item);
            }

            // CreateSubKey makes sure the key exists (opening it if it is already there) before
            // the value is written through the full path below; the key handle is closed
            // afterwards.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(
                "Software\\RenriLix.Lab\\ControllerConverter\\");
            // Stores "1" as LG to record Japanese; the English handler stores "2" in the same
            // value.
            家庭用コントローラー変換器.My.MyProject.Computer.Registry.SetValue(
                "HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "LG", "1");
            rk.Close();
        }

        // ==================== 英語UI ====================
        private void EnglishENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the Japanese handler control by control, with English text and its own Left
            // positions.
            Button5.Text = "Close";
            Label2.Text = "Select Game";
            Label1.Text = "Device No.";
            Label166.Text = "Convert Type";
            Label166.Left = 135;
            Button3.Text = "DGOC-44Calibrate";
            RadioButton1.Text = "axis1";
            RadioButton2.Text = "axis2";
            Label57.Text = "Brake";
            Label58.Text = "EB";
            Label101.Text = "ShockType";
            Label88.Text = "ShockPower";
            Label88.Left = 410;
            Label101.Left = 410;
            Label75.Text = "Release  1    2    3    4    5    6    7    8";
            Label75.Left = 40;
            ELECOMJCPS101USVToolStripMenuItem.Text = "Preset Converter";
            // The \r\n breaks this label's text onto two lines.
            Label3.Text = "Tell me if there is an error\r\nin the translation";
            CheckBox2.Text = "doorLED";
            CheckBox5.Text = "FBLeft";
            CheckBox6.Text = "FBRight";
            CheckBox8.Text = "AllRed";
            CheckBox3.Text = "DebugLED";
            CheckBox4.Text = "Close";
            Label123.Text = "F";
            Label124.Text = "R";
            デバッグメニューToolStripMenuItem.Text = "Development Command";
            山陽新幹線LEDテストToolStripMenuItem.Text = "Shinkansen controller Tester";
            アナザーコードToolStripMenuItem.Text = "Another Code I";
            アナザーコードIIToolStripMenuItem.Text = "Another Code II";
            アナザーコードIIIToolStripMenuItem.Text = "Another Code III";
            LED倍率ToolStripMenuItem.Text = "Adjuster LED";
            ノッチテストToolStripMenuItem.Text = "Shinkansen CTRL SE";
            ブレーキメーター表示ToolStripMenuItem.Text = "View Brake Cylinder(kPa)";
            CheckBox7.Text = "OneHandle";
            CheckBox7.Left = 156;

            // 英語コンボボックスアイテム
            ComboBox5.Items.Clear();
            // Same 34 positions and separator placement as the Japanese list, so index-based
            // selection keeps the same game title.
            foreach (var item in new[] {
                "1st-Standard-xp01", "1st-Explosion-up01", "2nd Kousoku-hen-Standard-xp01", "2nd Kousoku-hen-Explosion-up02",
                "3000-Bandai-Standard", "3000-Bandai-Standard-up03", "3000-Bandai-Explosion", "------------",
                "NagoyaRailroad-Standard-up03", "NagoyaRailroad-Explosion", "Professional Shiyou-Standard",
                "Professional Shiyou-Authentic", "Steam Locomotive-Standard", "Steam Locomotive-Explosion",
                "------------", "Tsukin-hen-Standard-pat02", "Tsukin-hen-Authentic", "Shinkansen-Standard",
                "Shinkansen-Authentic-H_TrainGoS_up02", "Ryojo-hen-Standard", "Ryojo-hen-Authentic",
                "Professional 2-Standard", "Professional 2-Authentic", "Final-Standard", "Final-Authentic",
                "------------", "Professional Shiyou(Trial)", "Tsukin-hen(Trial)", "Shinkansen(Trial)",
                "Ryojo-hen(Trial)", "Professional2(Trial)", "FINAL(Trial)", "------------", "output to keyboard(private use)"
            })
            {
                ComboBox5.Items.Add(item);
            }

            ComboBox4.Items.Clear();
            // The numbered entries stay identical to the Japanese list; only the names of the
            // first four differ.
            foreach (var item in new[] {
                "4-Type2", "5-Sanyo", "5-Reverse", "7-Ryojo",
                "101-P4B6", "101-P4B7", "101-P5B7", "101-P13B7", "77A7-P5B5"
            })
            {
                ComboBox4.Items.Add(item);
            }

            ComboBox3.Items.Clear();
            foreach (var item in new[] { "Slight", "Middle", "Strong" })
            {
                ComboBox3.Items.Add(item);
            }

            ComboBox19.Items.Clear();
            foreach (var item in new[] { "Arrow", "View", "Customize" })
            {
                ComboBox19.Items.Add(item);
            }

            // Same key handling as the Japanese handler; only the stored value differs.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(
                "Software\\RenriLix.Lab\\ControllerConverter\\");
            // Stores "2" as LG to record English.
            家庭用コントローラー変換器.My.MyProject.Computer.Registry.SetValue(
                "HKEY_CURRENT_USER\\Software\\RenriLix.Lab\\ControllerConverter", "LG", "2");
            rk.Close();
        }
    }
}
