using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using 家庭用コントローラー変換器.My;

namespace 家庭用コントローラー変換器
{
    public partial class Form1 : Form
    {
        private void Button1_Click_1(object sender, EventArgs e)
        {
            var d = MessageBox.Show("既に保存されている値が上書きされます。保存しますか？\r\nThe existing value will be erased. Do you want to overwrite it?", "コントローラー設定保存確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            var f = d == DialogResult.Yes;
            if (f)
            {
                var n = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\RenriLix.Lab\ControllerConverter\");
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
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR1", RadioButton1.Checked);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR2", RadioButton2.Checked);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PUSH", ComboBox15.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SE", ノッチテストToolStripMenuItem.Checked);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exU", ComboBox17.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exD", ComboBox18.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exL", ComboBox16.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exR", ComboBox25.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exV", ComboBox26.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exA", ComboBox27.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exH", ComboBox28.Text);
                MyProject.Computer.Registry.SetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exP", ComboBox29.Text);
                n.Close();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            var d = Operators.CompareString(ComboBox51.Text, "A", false) == 0 & Operators.CompareString(ComboBox52.Text, "U", false) == 0 & Operators.CompareString(ComboBox53.Text, "T", false) == 0 & Operators.CompareString(ComboBox54.Text, "O", false) == 0;
            if (d)
            {
                Label2.Text = "イースターエッグ発掘したにゃ★";
            }

            var f = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SE", null);
            var m = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N1", null);
            var o = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N2", null);
            var x = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N3", null);
            var ar = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "N4", null);
            var @as = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M1", null);
            var by = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M2", null);
            var @do = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "M3", null);
            var ee = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PF", null);
            var ef = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SW", null);
            var eg = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "DN", null);
            var eh = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AD", null);
            var ei = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BA", null);
            var ej = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BB", null);
            var ek = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BC", null);
            var el = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BT", null);
            var em = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "BL", null);
            var en = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KA", null);
            var eo = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KB", null);
            var ep = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KC", null);
            var eq = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KD", null);
            var er = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KT", null);
            var es = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "KL", null);
            var et = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "CM", null);
            var eu = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SL", null);
            var ev = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "SP", null);
            var ew = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PI", null);
            var ex = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR1", null);
            var ey = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "AXR2", null);
            var ez = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "PUSH", null);
            var fa = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exU", null);
            var fb = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exD", null);
            var fc = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exL", null);
            var fd = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exR", null);
            var fe = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exV", null);
            var ff = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exA", null);
            var fg = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exH", null);
            var fh = MyProject.Computer.Registry.GetValue(@"HKEY_CURRENT_USER\Software\RenriLix.Lab\ControllerConverter", "exP", null);
            var fi = Operators.ConditionalCompareObjectEqual(eh, "ZKNS-00X SW/PS", false);
            if (fi)
            {
                eh = "ZUIKI Mascon";
            }

            ノッチテストToolStripMenuItem.Checked = Conversions.ToBoolean(f);
            ComboBox7.Text = Conversions.ToString(m);
            ComboBox8.Text = Conversions.ToString(o);
            ComboBox9.Text = Conversions.ToString(x);
            ComboBox10.Text = Conversions.ToString(ar);
            ComboBox11.Text = Conversions.ToString(@as);
            ComboBox12.Text = Conversions.ToString(by);
            ComboBox13.Text = Conversions.ToString(@do);
            ComboBox14.Text = Conversions.ToString(ee);
            ComboBox5.Text = Conversions.ToString(ef);
            ComboBox1.Text = Conversions.ToString(eg);
            ComboBox6.Text = Conversions.ToString(eh);
            ComboBox22.Text = Conversions.ToString(ei);
            ComboBox23.Text = Conversions.ToString(ej);
            ComboBox24.Text = Conversions.ToString(ek);
            ComboBox21.Text = Conversions.ToString(el);
            ComboBox20.Text = Conversions.ToString(em);
            ComboBox51.Text = Conversions.ToString(en);
            ComboBox52.Text = Conversions.ToString(eo);
            ComboBox53.Text = Conversions.ToString(ep);
            ComboBox54.Text = Conversions.ToString(eq);
            ComboBox55.Text = Conversions.ToString(er);
            ComboBox56.Text = Conversions.ToString(es);
            ComboBox19.Text = Conversions.ToString(et);
            ComboBox2.Text = Conversions.ToString(eu);
            ComboBox3.Text = Conversions.ToString(ev);
            ComboBox4.Text = Conversions.ToString(ew);
            RadioButton1.Checked = Conversions.ToBoolean(ex);
            RadioButton2.Checked = Conversions.ToBoolean(ey);
            ComboBox17.Text = Conversions.ToString(fa);
            ComboBox18.Text = Conversions.ToString(fb);
            ComboBox16.Text = Conversions.ToString(fc);
            ComboBox25.Text = Conversions.ToString(fd);
            ComboBox26.Text = Conversions.ToString(fe);
            ComboBox27.Text = Conversions.ToString(ff);
            ComboBox28.Text = Conversions.ToString(fg);
            ComboBox29.Text = Conversions.ToString(fh);
            var fj = Operators.ConditionalCompareObjectEqual(ez, "", false);
            if (fj)
            {
                ez = "PRESS";
            }

            ComboBox15.Text = Conversions.ToString(ez);
        }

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
