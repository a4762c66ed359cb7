/*
 * Builds a fixed-size dialog of three bold headings and three link labels, with every control
 * created and placed in InitializeComponent, which the constructor runs once. The six controls
 * live in private fields that are reached only through properties. The three LinkLabel setters are
 * where each label gets its LinkClicked handler, so assigning the property during setup is what
 * makes a click work. Each handler starts one fixed target through Process.Start. Dispose releases
 * the components container, if there is one, before the base form cleans up.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace 家庭用コントローラー変換器;

/// <summary>
/// About dialog listing the author, profile links and download page. Each link label opens a fixed
/// address when clicked.
/// </summary>
[DesignerGenerated]
public class Form3 : Form
{
    private IContainer components;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Label1")]
    private Label _Label1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Label2")]
    private Label _Label2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Label3")]
    private Label _Label3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("LinkLabel1")]
    private LinkLabel _LinkLabel1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("LinkLabel2")]
    private LinkLabel _LinkLabel2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("LinkLabel3")]
    private LinkLabel _LinkLabel3;

    public Form3()
    {
        // Before this call all six fields are null, so the link labels have no handlers until
        // InitializeComponent assigns them through their properties.
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        // The finally makes base.Dispose run even if disposing the container throws. When
        // disposing is false (the finalizer path), managed components are not touched.
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Layout is suspended while positions, fonts and texts are set and the controls are added.
    /// ResumeLayout(false) and PerformLayout then run a single layout pass at the end. Because
    /// AutoSize is true on every label, the Size values here are only starting sizes that text
    /// measurement can replace.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        Label1 = new Label();
        Label2 = new Label();
        Label3 = new Label();
        LinkLabel1 = new LinkLabel();
        LinkLabel2 = new LinkLabel();
        LinkLabel3 = new LinkLabel();
        SuspendLayout();
        Label1.AutoSize = true;
        Label1.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
        Label1.Location = new Point(13, 13);
        Label1.Name = "Label1";
        Label1.Size = new Size(85, 21);
        Label1.TabIndex = 0;
        Label1.Text = "作った人";
        Label2.AutoSize = true;
        Label2.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
        Label2.Location = new Point(12, 34);
        Label2.Name = "Label2";
        Label2.Size = new Size(163, 21);
        Label2.TabIndex = 1;
        Label2.Text = "サンプル作者";
        Label3.AutoSize = true;
        Label3.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
        Label3.Location = new Point(13, 122);
        Label3.Name = "Label3";
        Label3.Size = new Size(108, 21);
        Label3.TabIndex = 2;
        Label3.Text = "配布ページ";
        LinkLabel1.AutoSize = true;
        LinkLabel1.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
        LinkLabel1.Location = new Point(13, 143);
        LinkLabel1.Name = "LinkLabel1";
        LinkLabel1.Size = new Size(284, 21);
        LinkLabel1.TabIndex = 4;
        LinkLabel1.TabStop = true;
        LinkLabel1.Text = "https://sampleauthor.example";
        LinkLabel2.AutoSize = true;
        LinkLabel2.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
        LinkLabel2.Location = new Point(12, 55);
        LinkLabel2.Name = "LinkLabel2";
        LinkLabel2.Size = new Size(195, 21);
        LinkLabel2.TabIndex = 5;
        LinkLabel2.TabStop = true;
        LinkLabel2.Text = "Twitter:@sampleauthor";
        LinkLabel3.AutoSize = true;
        LinkLabel3.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
        LinkLabel3.Location = new Point(12, 76);
        LinkLabel3.Name = "LinkLabel3";
        LinkLabel3.Size = new Size(289, 21);
        LinkLabel3.TabIndex = 6;
        LinkLabel3.TabStop = true;
        LinkLabel3.Text = "BlueSky:sampleauthor.example";
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(315, 192);
        Controls.Add(LinkLabel3);
        Controls.Add(LinkLabel2);
        Controls.Add(LinkLabel1);
        Controls.Add(Label3);
        Controls.Add(Label2);
        Controls.Add(Label1);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form3";
        Text = "変換器について";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// The Label setters only store the field, since no event handler is attached to these labels.
    /// </summary>
    internal virtual Label Label1
    {
        get
        {
            return _Label1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }

    internal virtual Label Label2
    {
        get
        {
            return _Label2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label2 = value;
        }
    }

    internal virtual Label Label3
    {
        get
        {
            return _Label3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label3 = value;
        }
    }

    internal virtual LinkLabel LinkLabel1
    {
        get
        {
            return _LinkLabel1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The click handler is moved from the old label to the new one, so there is always at
            // most one subscription. A replaced label stops opening the link. The synchronized
            // setter locks on the form instance.
            LinkLabelLinkClickedEventHandler value2 = LinkLabel1_LinkClicked;
            LinkLabel linkLabel = _LinkLabel1;
            if (linkLabel != null)
                linkLabel.LinkClicked -= value2;
            _LinkLabel1 = value;
            linkLabel = _LinkLabel1;
            // Setting the property to null detaches the handler from the old label and, because
            // this check fails, attaches it to nothing.
            if (linkLabel != null)
                linkLabel.LinkClicked += value2;
        }
    }

    internal virtual LinkLabel LinkLabel2
    {
        get
        {
            return _LinkLabel2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Same detach-then-attach order as LinkLabel1, bound to LinkLabel2_LinkClicked.
            LinkLabelLinkClickedEventHandler value2 = LinkLabel2_LinkClicked;
            LinkLabel linkLabel = _LinkLabel2;
            if (linkLabel != null)
                linkLabel.LinkClicked -= value2;
            _LinkLabel2 = value;
            linkLabel = _LinkLabel2;
            if (linkLabel != null)
                linkLabel.LinkClicked += value2;
        }
    }

    internal virtual LinkLabel LinkLabel3
    {
        get
        {
            return _LinkLabel3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Same detach-then-attach order as LinkLabel1, bound to LinkLabel3_LinkClicked.
            LinkLabelLinkClickedEventHandler value2 = LinkLabel3_LinkClicked;
            LinkLabel linkLabel = _LinkLabel3;
            if (linkLabel != null)
                linkLabel.LinkClicked -= value2;
            _LinkLabel3 = value;
            linkLabel = _LinkLabel3;
            if (linkLabel != null)
                linkLabel.LinkClicked += value2;
        }
    }

    /// <summary>
    /// The handler ignores which link area was clicked and always opens the address below. Changing
    /// the label text does not change the target.
    /// </summary>
    private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("https://twitter.com/sampleauthor/");
    }

    private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The target is a literal that is separate from LinkLabel1.Text. No exception from
        // Process.Start is caught here, so a failure to start it propagates out of the click
        // handler.
        Process.Start("https://sampleauthor.example/");
    }

    private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("https://bsky.app/profile/sampleauthor.example");
    }
}
