/*
 * Saves the form's mapping choices to HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter
 * and restores them. It also fills the mapping boxes from two fixed presets. Button1_Click_1
 * writes each control's text or checked state under a short value name after a Yes to an overwrite
 * prompt. Button2_Click reads the same names back into the same controls, so the pairing of names
 * to controls must match in both. Neither method touches the AXB and AXP calibration values, and
 * the presets change only controls, reaching the registry only when the user next saves.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using 家庭用コントローラー変換器.My;

namespace 家庭用コントローラー変換器
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes 38 values, but only after Yes; No writes nothing. Each combo box's Text is stored
        /// as a string even when it holds a number, so the loader always gets strings back for
        /// these names.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("既に保存されている値が上書きされます。保存しますか？\r\nThe existing value will be erased. Do you want to overwrite it?", "コントローラー設定保存確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // CreateSubKey makes sure the key exists. The writes address it by full path, and
                // rk is closed after the last one.
                var rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\RenriLix.Lab\ControllerConverter\");
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N1", ComboBox7.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N2", ComboBox8.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N3", ComboBox9.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N4", ComboBox10.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M1", ComboBox11.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M2", ComboBox12.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M3", ComboBox13.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PF", ComboBox14.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SW", ComboBox5.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "DN", ComboBox1.Text);
                // AD saves ComboBox6, the same box Application_ApplicationExit resets on exit; a
                // save made before exit keeps the user's choice.
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AD", ComboBox6.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BA", ComboBox22.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BB", ComboBox23.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BC", ComboBox24.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BT", ComboBox21.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BL", ComboBox20.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KA", ComboBox51.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KB", ComboBox52.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KC", ComboBox53.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KD", ComboBox54.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KT", ComboBox55.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KL", ComboBox56.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "CM", ComboBox19.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SL", ComboBox2.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SP", ComboBox3.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PI", ComboBox4.Text);
                // AXR1 and AXR2 share names with the calibration wizard's writes. Saving here
                // replaces the wizard's record of which label pair it used with the current radio
                // button states.
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR1", RadioButton1.Checked);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR2", RadioButton2.Checked);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PUSH", ComboBox15.Text);
                // SE stores ノッチテストToolStripMenuItem's check as the string True or False.
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SE", ノッチテストToolStripMenuItem.Checked);
                // The ex* values pair with ComboBox16–18 and 25–29; Button2_Click must use the
                // same pairing when loading.
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exU", ComboBox17.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exD", ComboBox18.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exL", ComboBox16.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exR", ComboBox25.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exV", ComboBox26.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exA", ComboBox27.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exH", ComboBox28.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exP", ComboBox29.Text);
                rk.Close();
            }
        }

        /// <summary>
        /// Loads every saved value and assigns it to the control it came from. If the key or a
        /// value is missing, GetValue returns null. Conversions.ToString(null) gives null, which a
        /// ComboBox shows as empty text, and Conversions.ToBoolean(null) gives false. A never-saved
        /// setup therefore loads as blank boxes and unchecked items.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            // This check looks at ComboBox51–54 as they stand before loading. It uses a
            // case-sensitive binary comparison, and & evaluates all four comparisons. Example: A,
            // U, T and O in those four boxes set Label2's text.
            if (Operators.CompareString(ComboBox51.Text, "A", false) == 0 & Operators.CompareString(ComboBox52.Text, "U", false) == 0 & Operators.CompareString(ComboBox53.Text, "T", false) == 0 & Operators.CompareString(ComboBox54.Text, "O", false) == 0)
            {
                Label2.Text = "イースターエッグ発掘したにゃ★";
            }

            // All values are read before any control changes, so a failure while reading leaves
            // the form as it was.
            var se = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SE", null);
            var n1 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N1", null);
            var n2 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N2", null);
            var n3 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N3", null);
            var n4 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N4", null);
            var m1 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M1", null);
            var m2 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M2", null);
            var m3 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M3", null);
            var pf = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PF", null);
            var sw = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SW", null);
            var dn = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "DN", null);
            var ad = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AD", null);
            var ba = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BA", null);
            var bb = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BB", null);
            var bc = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BC", null);
            var bt = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BT", null);
            var bl = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BL", null);
            var ka = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KA", null);
            var kb = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KB", null);
            var kc = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KC", null);
            var kd = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KD", null);
            var kt = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KT", null);
            var kl = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KL", null);
            var cm = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "CM", null);
            var sl = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SL", null);
            var sp = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SP", null);
            var pi = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PI", null);
            var axr1 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR1", null);
            var axr2 = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR2", null);
            var push = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PUSH", null);
            var exU = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exU", null);
            var exD = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exD", null);
            var exL = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exL", null);
            var exR = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exR", null);
            var exV = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exV", null);
            var exA = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exA", null);
            var exH = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exH", null);
            var exP = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exP", null);
            // One stored adapter name is replaced with another before it reaches ComboBox6.
            // Settings saved under the first name therefore select the second on load.
            if (Operators.ConditionalCompareObjectEqual(ad, "ZKNS-00X SW/PS", false))
            {
                ad = "ZUIKI Mascon";
            }

            // SE is stored as True or False text, and ToBoolean parses it back. Text that is
            // neither a boolean nor a number throws InvalidCastException here, before any control
            // is changed.
            ノッチテストToolStripMenuItem.Checked = Conversions.ToBoolean(se);
            ComboBox7.Text = Conversions.ToString(n1);
            ComboBox8.Text = Conversions.ToString(n2);
            ComboBox9.Text = Conversions.ToString(n3);
            ComboBox10.Text = Conversions.ToString(n4);
            ComboBox11.Text = Conversions.ToString(m1);
            ComboBox12.Text = Conversions.ToString(m2);
            ComboBox13.Text = Conversions.ToString(m3);
            ComboBox14.Text = Conversions.ToString(pf);
            ComboBox5.Text = Conversions.ToString(sw);
            ComboBox1.Text = Conversions.ToString(dn);
            ComboBox6.Text = Conversions.ToString(ad);
            ComboBox22.Text = Conversions.ToString(ba);
            ComboBox23.Text = Conversions.ToString(bb);
            ComboBox24.Text = Conversions.ToString(bc);
            ComboBox21.Text = Conversions.ToString(bt);
            ComboBox20.Text = Conversions.ToString(bl);
            ComboBox51.Text = Conversions.ToString(ka);
            ComboBox52.Text = Conversions.ToString(kb);
            ComboBox53.Text = Conversions.ToString(kc);
            ComboBox54.Text = Conversions.ToString(kd);
            ComboBox55.Text = Conversions.ToString(kt);
            ComboBox56.Text = Conversions.ToString(kl);
            ComboBox19.Text = Conversions.ToString(cm);
            ComboBox2.Text = Conversions.ToString(sl);
            ComboBox3.Text = Conversions.ToString(sp);
            ComboBox4.Text = Conversions.ToString(pi);
            // A stored AXR value that cannot be converted to a boolean throws here, after the
            // combo boxes above have already been updated.
            RadioButton1.Checked = Conversions.ToBoolean(axr1);
            RadioButton2.Checked = Conversions.ToBoolean(axr2);
            ComboBox17.Text = Conversions.ToString(exU);
            ComboBox18.Text = Conversions.ToString(exD);
            ComboBox16.Text = Conversions.ToString(exL);
            ComboBox25.Text = Conversions.ToString(exR);
            ComboBox26.Text = Conversions.ToString(exV);
            ComboBox27.Text = Conversions.ToString(exA);
            ComboBox28.Text = Conversions.ToString(exH);
            ComboBox29.Text = Conversions.ToString(exP);
            // An empty stored PUSH value is shown as PRESS in ComboBox15.
            if (Operators.ConditionalCompareObjectEqual(push, "", false))
            {
                push = "PRESS";
            }

            ComboBox15.Text = Conversions.ToString(push);
        }

        /// <summary>
        /// Preset: fills ComboBox7–14 and ComboBox20–24 with fixed values, and every other box
        /// keeps its current text. Nothing is stored until Button1_Click_1 runs.
        /// </summary>
        private void PSELECOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComboBox7.Text = "7";
            ComboBox8.Text = "5";
            ComboBox9.Text = "8";
            ComboBox10.Text = "6";
            ComboBox11.Text = "1";
            ComboBox12.Text = "98";
            ComboBox13.Text = "99";
            ComboBox14.Text = "ON";
            ComboBox20.Text = "10";
            ComboBox21.Text = "9";
            ComboBox22.Text = "4";
            ComboBox23.Text = "3";
            ComboBox24.Text = "2";
        }

        /// <summary>
        /// Same values as PSELECOMToolStripMenuItem_Click except ComboBox14, which gets ON-B201
        /// instead of ON.
        /// </summary>
        private void PSBuffaloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComboBox7.Text = "7";
            ComboBox8.Text = "5";
            ComboBox9.Text = "8";
            ComboBox10.Text = "6";
            ComboBox11.Text = "1";
            ComboBox12.Text = "98";
            ComboBox13.Text = "99";
            ComboBox14.Text = "ON-B201";
            ComboBox20.Text = "10";
            ComboBox21.Text = "9";
            ComboBox22.Text = "4";
            ComboBox23.Text = "3";
            ComboBox24.Text = "2";
        }
    }
}
