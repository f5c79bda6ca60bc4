using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Overrider;
using Xunit;

public class StartTests
{
    [Fact]
    public void ProgramOpensTheMainWindowOnItsControlTab()
    {
        Ui.ClearSettings();
        Form1 shown = null;
        string title = null, tab = null;
        bool icon = false;
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = Application.OpenForms.OfType<Form1>().Single();
                title = shown.Text;
                icon = shown.Icon != null;
                tab = shown.Get<TabControl>("tabControl1").SelectedTab.Text;
                shown.Close();
            };
            timer.Start();
            typeof(Form1).Assembly.GetType("Overrider.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }
        Assert.NotNull(shown);
        Assert.Equal("Overrider 5.0.001", title);
        Assert.Equal("Control", tab);
        Assert.True(icon);
    }
}
