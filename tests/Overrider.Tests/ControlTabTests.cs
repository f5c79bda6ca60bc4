/*
 * Checks Form1's Control tab and the settings it keeps in the registry under Ui.Key, driving the
 * form through the Ui helpers: fields are set by name, handlers are called through Press, and
 * control state is read back. Most tests start from cleared settings. They cover startup, the save
 * on close and the restore on the next start, and the wipe of settings left by another AppVersion.
 * They also cover the folder and file pickers behind the labels, the fields filled from a
 * reference work space, the order of path histories, what History Mode enables, layout on resize,
 * and the order in which Analysis rejects missing inputs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Overrider;
using Xunit;

public class ControlTabTests
{
    /// <summary>
    /// Main runs its own message loop and does not return until its window closes. A Forms timer
    /// started beforehand therefore fires inside that loop, records the window's state and closes
    /// it; without the Close the Invoke call would never return.
    /// </summary>
    [Fact]
    public void ProgramOpensTheMainWindowOnItsControlTab()
    {
        // Cleared first so that settings saved by an earlier test do not change the title or the
        // selected tab read here.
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
            // Main is private to Program, so it is found by reflection with NonPublic and invoked
            // with no target and no arguments.
            typeof(Form1).Assembly.GetType("Overrider.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }
        Assert.NotNull(shown);
        Assert.Equal("Overrider 5.0.001", title);
        Assert.Equal("Control", tab);
        Assert.True(icon);
    }

    [Fact]
    public void ClosingSavesTheSettingsAndTheNextStartRestoresThem()
    {
        using (var s = new Spaces())
        {
            // Every field the form saves is filled, the form is closed, and then the raw registry
            // values and a fresh Form1 built from them are checked.
            Form1 form = Ui.Open();
            form.Fill(s);
            form.Set("textBoxProjectProjectOverrideList2", "p2.txt");
            form.Set("textBoxReferenceProjectOverrideList2", "r2.txt");
            form.Set("textBoxHistoryF", "F.txt");
            form.Set("textBoxHistoryC", "C.txt");
            form.Set("textBoxHistoryK", "K.txt");
            form.Set("textBoxTagNumber", "T1");
            form.Set("textBoxTagNumberTo", "T2");
            form.Set("textBoxIssueNumber", "I1");
            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            form.Get<CheckBox>("checkBoxHistoryMode").Checked = true;
            form.Get<CheckBox>("checkBoxAdded").Checked = false;
            form.Get<CheckBox>("checkBoxDeleted").Checked = true;
            ComboBox results = form.Get<ComboBox>("comboBoxResult");
            // Twelve entries go into the result history. After closing, value "9" holds "r9" and
            // no value "10" exists, so entries are stored by position and cut after the tenth.
            for (int i = 0; i < 12; i++)
            {
                results.Items.Add("r" + i);
            }
            form.Location = new Point(40, 50);
            form.Size = new Size(700, 680);
            // Pumps pending messages so that the move and resize are handled before the form
            // closes.
            Application.DoEvents();
            form.Close();
            Assert.Equal("r9", Registry.CurrentUser.OpenSubKey(Ui.Key + "\\ResultPath").GetValue("9"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(Ui.Key + "\\ResultPath").GetValue("10"));

            // The fields are checked before Show, so the constructor alone restores them; the
            // bounds are checked only once the form is shown.
            using (var again = new Form1())
            {
                // The combo text comes back as the result folder typed in by Fill, apart from the
                // ten saved list entries.
                Assert.Equal(s.Result, again.TextOf("comboBoxResult"));
                Assert.Equal(10, again.Get<ComboBox>("comboBoxResult").Items.Count);
                Assert.Equal(s.Project, again.TextOf("comboBoxProjectProject"));
                Assert.Equal(Path.Combine(s.Project, "Board/P1"), again.TextOf("textBoxProjectPlatform"));
                Assert.Equal(Path.Combine(s.Project, "override.txt"), again.TextOf("textBoxProjectOverrideList"));
                Assert.Equal("p2.txt", again.TextOf("textBoxProjectProjectOverrideList2"));
                Assert.Equal(s.Reference, again.TextOf("comboBoxReferenceProject"));
                Assert.Equal(Path.Combine(s.Reference, "Board/R1"), again.TextOf("textBoxReferencePlatform"));
                Assert.Equal(Path.Combine(s.Reference, "override.txt"), again.TextOf("textBoxReferenceOverrideList"));
                Assert.Equal("r2.txt", again.TextOf("textBoxReferenceProjectOverrideList2"));
                Assert.Equal(new[] { "F.txt", "C.txt", "K.txt", "T1", "T2", "I1" },
                    new[] { "textBoxHistoryF", "textBoxHistoryC", "textBoxHistoryK", "textBoxTagNumber", "textBoxTagNumberTo", "textBoxIssueNumber" }.Select(again.TextOf));
                Assert.True(again.Get<RadioButton>("radioButtonIssue").Checked);
                Assert.False(again.Get<RadioButton>("radioButtonTag").Checked);
                Assert.True(again.Get<CheckBox>("checkBoxHistoryMode").Checked);
                Assert.False(again.Get<CheckBox>("checkBoxAdded").Checked);
                Assert.True(again.Get<CheckBox>("checkBoxDeleted").Checked);
                // checkBoxModified was not changed before closing, and it comes back checked.
                Assert.True(again.Get<CheckBox>("checkBoxModified").Checked);
                again.Show();
                Application.DoEvents();
                // The Location and Size set before closing come back as one rectangle: x 40, y 50,
                // width 700, height 680.
                Assert.Equal(new Rectangle(40, 50, 700, 680), again.Bounds);
            }
        }
    }

    [Fact]
    public void SettingsOfAnotherAppVersionAreWipedAndNotRead()
    {
        // With false the delete passes when the key is absent. The key is then built with
        // AppVersion "0.0", a saved tag and one result history entry.
        Registry.CurrentUser.DeleteSubKeyTree(Ui.Key, false);
        Registry.SetValue("HKEY_CURRENT_USER\\" + Ui.Key, "AppVersion", "0.0");
        Registry.SetValue("HKEY_CURRENT_USER\\" + Ui.Key, "TagNumber", "T1");
        Registry.CurrentUser.CreateSubKey(Ui.Key + "\\ResultPath").SetValue("0", "r0");
        // Only constructed and disposed here, never shown.
        using (var form = new Form1())
        {
            // Neither the stored TagNumber nor the stored result entry reaches the form.
            Assert.Equal("", form.TextOf("textBoxTagNumber"));
            Assert.Empty(form.Get<ComboBox>("comboBoxResult").Items);
        }
        // Once the form is disposed, the key holds just AppVersion, now "0.1", and no ResultPath
        // subkey.
        RegistryKey key = Registry.CurrentUser.OpenSubKey(Ui.Key);
        Assert.Equal(new[] { "AppVersion" }, key.GetValueNames());
        Assert.Equal("0.1", key.GetValue("AppVersion"));
        Assert.Empty(key.GetSubKeyNames());
    }

    [Fact]
    public void ClickingALabelPicksAFolderOrAFileIntoItsField()
    {
        using (var s = new Spaces())
        using (var form = Ui.Open())
        {
            // Both label handlers share this one folder dialog, so ShowNewFolderButton is read
            // inside each answer to get the value each handler set.
            FolderBrowserDialog folders = form.Get<FolderBrowserDialog>("folderBrowserDialog1");
            bool newFolderForWorkSpace = true, newFolderForResult = false;
            // The answer gets the dialog's modal window: it sets the selected path on the
            // component, then sets DialogResult on the window, which closes it as OK.
            form.Press("labelProjectProject_Click", dialog =>
            {
                newFolderForWorkSpace = folders.ShowNewFolderButton;
                folders.SelectedPath = s.Project;
                dialog.DialogResult = DialogResult.OK;
            });
            form.Press("labelResult_Click", dialog =>
            {
                newFolderForResult = folders.ShowNewFolderButton;
                folders.SelectedPath = s.Reference;
                dialog.DialogResult = DialogResult.OK;
            });
            // s.Write creates the file with no lines and returns its full path, which the field
            // must hold afterwards.
            string list = s.Write("project/list.txt");
            form.Press("labelProjectOverrideList_Click", Ui.TypeFileName(list));

            // The work space picker shows no New Folder button and the result picker shows one;
            // after the result pick, the shared dialog has it switched off again.
            Assert.Equal(s.Project, form.TextOf("comboBoxProjectProject"));
            Assert.False(newFolderForWorkSpace);
            Assert.Equal(s.Reference, form.TextOf("comboBoxResult"));
            Assert.True(newFolderForResult);
            Assert.False(folders.ShowNewFolderButton);
            Assert.Equal(list, form.TextOf("textBoxProjectOverrideList"));
        }
    }

    [Fact]
    public void LeavingTheReferenceWorkSpaceFillsItsHistoriesAndTags()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.Set("comboBoxReferenceProject", s.Reference);
            // The Leave handler looks in the folder just typed in: each history field gets its
            // file's full path in the reference root.
            form.Press("comboBoxReferenceProject_Leave");

            Assert.Equal(Path.Combine(s.Reference, "History.txt"), form.TextOf("textBoxHistoryF"));
            Assert.Equal(Path.Combine(s.Reference, "Chipset.txt"), form.TextOf("textBoxHistoryC"));
            Assert.Equal(Path.Combine(s.Reference, "Kernel.txt"), form.TextOf("textBoxHistoryK"));
            // Both tag fields take KRN00003.R002.0004, the value on the Label# line at the top of
            // History.txt.
            Assert.Equal("KRN00003.R002.0004", form.TextOf("textBoxTagNumber"));
            Assert.Equal("KRN00003.R002.0004", form.TextOf("textBoxTagNumberTo"));
            // The folder just left also goes to the top of the work space history.
            Assert.Equal(s.Reference, form.Get<ComboBox>("comboBoxReferenceProject").Items[0]);
        }
    }

    [Fact]
    public void WithoutALabelTheTagIsTheFirstTagAndAMissingKernelHistoryClearsTheFromTag()
    {
        using (var s = new Spaces())
        using (var form = Ui.Open())
        {
            // Only a Chipset history is written, with no Label# line; there are no Feature or
            // Kernel files in the reference folder.
            s.Write("reference/Chipset.txt", "   Tag#: KRN00003.R002", "   Issue#: CRB0000002", "   Tag#: KRN00002.R001");
            form.Set("comboBoxReferenceProject", s.Reference);
            form.Press("comboBoxReferenceProject_Leave");

            // Fields for absent files stay empty, the from-tag is left empty, and the to-tag takes
            // the first Tag# in Chipset.txt.
            Assert.Equal("", form.TextOf("textBoxHistoryF"));
            Assert.Equal("", form.TextOf("textBoxHistoryK"));
            Assert.Equal("", form.TextOf("textBoxTagNumber"));
            Assert.Equal("KRN00003.R002", form.TextOf("textBoxTagNumberTo"));
        }
    }

    [Fact]
    public void PathHistoriesMoveTheUsedEntryToTheTop()
    {
        using (var s = new Spaces())
        using (var form = Ui.Open())
        {
            // The project history starts as reference then project, and leaving with the project
            // path moves it to the front.
            ComboBox projects = form.Get<ComboBox>("comboBoxProjectProject");
            projects.Items.AddRange(new object[] { s.Reference, s.Project });
            form.Set("comboBoxProjectProject", s.Project);
            form.Press("comboBoxProjectProject_Leave");
            Assert.Equal(new object[] { s.Project, s.Reference }, projects.Items.Cast<object>());
            // A path under the root that was never created is not added, so the list keeps its two
            // entries.
            form.Set("comboBoxProjectProject", Path.Combine(s.Root, "missing"));
            form.Press("comboBoxProjectProject_Leave");
            Assert.Equal(2, projects.Items.Count);

            // The result list takes "r3" as typed and puts it first.
            ComboBox results = form.Get<ComboBox>("comboBoxResult");
            results.Items.AddRange(new object[] { "r1", "r2" });
            form.Set("comboBoxResult", "r3");
            form.Press("comboBoxResult_Leave");
            Assert.Equal(new object[] { "r3", "r1", "r2" }, results.Items.Cast<object>());
            // Committing a pick moves it to the front: r2 at index 2 goes to index 0. The list is
            // passed as sender, as it would be when a user commits a pick in it.
            results.SelectedIndex = 2;
            form.Press("comboBox_SelectionChangeCommitted", sender: results);
            Assert.Equal(new object[] { "r2", "r3", "r1" }, results.Items.Cast<object>());
            // Delete with r3 selected at index 1 removes just that entry.
            results.SelectedIndex = 1;
            form.Press("comboBox_KeyDown", e: new KeyEventArgs(Keys.Delete), sender: results);
            Assert.Equal(new object[] { "r2", "r1" }, results.Items.Cast<object>());
            // An empty entry would end the list that the next start reads.
            form.Set("comboBoxResult", "");
            form.Press("comboBoxResult_Leave");
            Assert.Equal(new object[] { "r2", "r1" }, results.Items.Cast<object>());
        }
    }

    [Fact]
    public void HistoryModeEnablesTheHistoryFieldsAndTheRadiosPickTheNumberField()
    {
        using (var form = Ui.Open())
        {
            // In order: the three history files, the two radios, the two tag fields and the issue
            // field.
            string[] fields = { "textBoxHistoryF", "textBoxHistoryC", "textBoxHistoryK", "radioButtonTag", "radioButtonIssue", "textBoxTagNumber", "textBoxTagNumberTo", "textBoxIssueNumber" };
            Func<bool[]> enabled = () => fields.Select(x => form.Get<Control>(x).Enabled).ToArray();
            // With History Mode off, all eight are disabled.
            Assert.All(enabled(), Assert.False);

            form.Get<CheckBox>("checkBoxHistoryMode").Checked = true;
            // History Mode on, with the Tag radio set, enables everything except the issue field.
            Assert.Equal(new[] { true, true, true, true, true, true, true, false }, enabled());
            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            // The Issue radio swaps the number fields: both tag fields go off and the issue field
            // comes on.
            Assert.Equal(new[] { true, true, true, true, true, false, false, true }, enabled());
            form.Get<CheckBox>("checkBoxHistoryMode").Checked = false;
            // Turning History Mode off disables all eight again, whichever radio is set.
            Assert.All(enabled(), Assert.False);
        }
    }

    [Fact]
    public void ResizingFitsTheProgressBarAndScalesTheBigCaptions()
    {
        using (var form = Ui.Open())
        {
            // DoEvents lets the resize layout run before widths and fonts are read.
            form.Size = new Size(800, 700);
            Application.DoEvents();
            int strip = form.Get<StatusStrip>("statusStrip1").Width;
            int label = form.Get<ToolStripStatusLabel>("toolStripStatusLabelCount").Width;
            // The progress bar fills the strip minus the count label and 20 pixels; for example, a
            // 784 strip with a 60 label gives 704.
            Assert.Equal(strip - label - 20, form.Get<ToolStripProgressBar>("toolStripProgressBar1").Width);
            Button analysis = form.Get<Button>("buttonAnalysis");
            // The font size is the smaller of two fits. A 190 by 60 button gives 190/15.833333 =
            // 12.0 and 60/5.0555555 ≈ 11.87, so about 11.87; sizes are compared to two decimal
            // places.
            float expected = Math.Min(analysis.Width / 15.833333f, analysis.Height / 5.0555555f);
            Assert.Equal(expected, analysis.Font.Size, 2);
            // The batch button's font must match the size computed from the analysis button.
            Assert.Equal(expected, form.Get<Button>("buttonBatch").Font.Size, 2);
        }
    }

    [Fact]
    public void AnalysisStopsAtEachMissingInputAndFocusesItsField()
    {
        using (var s = new Spaces())
        using (var form = Ui.Open())
        {
            // Both override list files exist from the start, so each list check passes as soon as
            // its field names the file.
            s.Write("project/override.txt");
            s.Write("reference/override.txt");
            form.Get<CheckBox>("checkBoxHistoryMode").Checked = true;
            // Each press must give exactly one message, leave focus on the field at fault, and add
            // no result tab.
            Action<string, string> expect = (message, field) =>
            {
                Assert.Equal(new[] { message }, form.Press("buttonAnalysis_Click"));
                Assert.True(form.Get<Control>(field).Focused, field);
                Assert.Equal(new[] { "Control" }, form.Tabs());
            };
            // The checks run in a fixed order: project folder, its list, reference folder, its
            // list, the history file, then the number.
            expect("Project Project folder does not exist", "comboBoxProjectProject");
            form.Set("comboBoxProjectProject", s.Project);
            expect("Override list of Project file does not exist", "textBoxProjectOverrideList");
            form.Set("textBoxProjectOverrideList", Path.Combine(s.Project, "override.txt"));
            expect("Reference Project folder does not exist", "comboBoxReferenceProject");
            form.Set("comboBoxReferenceProject", s.Reference);
            expect("Override list of Reference file does not exist", "textBoxReferenceOverrideList");
            form.Set("textBoxReferenceOverrideList", Path.Combine(s.Reference, "override.txt"));
            // The Feature and Kernel fields stay empty but are never reported; only the C history
            // stops the run here.
            expect("History file does not exist", "textBoxHistoryC");
            // An empty file passes this check.
            form.Set("textBoxHistoryC", s.Write("crb.txt"));
            expect("Assign a Tag number before action", "textBoxTagNumber");
            // With the Issue radio set, the tag check gives way to the issue number, which is
            // still empty.
            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            expect("Assign a Issue number before action", "textBoxIssueNumber");
        }
    }
}
