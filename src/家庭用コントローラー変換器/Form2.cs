/*
 * A fixed-border window with no minimize or maximize box that builds two auto-sized labels at the
 * top left and only creates and disposes them.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace 家庭用コントローラー変換器;

/// <summary>
/// Keyboard settings window. Form1 reads its two labels, whose joined texts must match the author
/// credit in Form3's Label2.
/// </summary>
[DesignerGenerated]
public class Form2 : Form
{
    private IContainer components;

    public Form2()
    {
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            // Owned components are released only on an explicit dispose, and the finally block
            // still runs the base cleanup if that throws.
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        Label10 = new Label();
        Label19 = new Label();
        SuspendLayout();
        Label10.AutoSize = true;
        Label10.Location = new Point(13, 13);
        Label10.Name = "Label10";
        Label10.Text = "サンプル";
        Label19.AutoSize = true;
        Label19.Location = new Point(13, 34);
        Label19.Name = "Label19";
        Label19.Text = "作者";
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(315, 192);
        Controls.Add(Label19);
        Controls.Add(Label10);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form2";
        Text = "キーボード設定";
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual Label Label10 { get; set; }
    internal virtual Label Label19 { get; set; }
}
