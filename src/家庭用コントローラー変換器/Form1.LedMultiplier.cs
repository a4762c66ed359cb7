namespace 家庭用コントローラー変換器 {
    public partial class Form1 : global::System.Windows.Forms.Form {
        internal virtual global::System.Windows.Forms.Label Label103 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label105 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label111 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem9 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem10 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem11 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem12 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem13 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem14 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem15 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem16 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem19 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem18 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem17 { get; set; }

        private void ToolStripMenuItem15_Click(object sender, global::System.EventArgs e) {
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
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        private void ToolStripMenuItem16_Click(object sender, global::System.EventArgs e) {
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
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        private void ToolStripMenuItem17_Click(object sender, global::System.EventArgs e) {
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
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem18.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        private void ToolStripMenuItem18_Click(object sender, global::System.EventArgs e) {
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
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem19.Checked = false;
        }

        private void ToolStripMenuItem19_Click(object sender, global::System.EventArgs e) {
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
            ToolStripMenuItem14.Checked = false;
            ToolStripMenuItem15.Checked = false;
            ToolStripMenuItem16.Checked = false;
            ToolStripMenuItem17.Checked = false;
            ToolStripMenuItem18.Checked = false;
        }

        private void CheckBox8_CheckedChanged(object sender, global::System.EventArgs e) {
            Label103.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(888);
            Label105.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(65535);
            Label111.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(10);
        }

        private void ブレーキメーター表示ToolStripMenuItem_Click(object sender, global::System.EventArgs e) {
            this.Width = 910;
        }
    }
}
