/*
 * Starts Form1 with LG 2 and checks that English texts show while the title stays Japanese, the
 * adapter and size take their defaults, and exB is written as A.
 */
using Xunit;
using 家庭用コントローラー変換器;

public class StartTests : Window
{
    [Fact]
    public void StartShowsTheStoredLanguageAndWritesExB()
    {
        Form1 form = Start(("LG", "2"));
        Assert.Equal("Convert Type", form.Label166.Text);
        Assert.Equal("Preset Converter", form.ELECOMJCPS101USVToolStripMenuItem.Text);
        Assert.Equal("電車でGo！コントローラー変換器", form.Text);
        Assert.Equal("PS1/N64/SS/DC", form.ComboBox6.Text);
        Assert.Equal(new System.Drawing.Size(600, 480), form.Size);
        Assert.Equal("A", Window.Settings.GetValue("exB"));
    }
}
