/*
 * Runs History Mode analysis on the Spaces.Histories fixture and checks what each result tab shows
 * and what the tab buttons do to the files. A tag analysis runs from the from-tag to the to-tag
 * through the Feature history, stepping into the CRB and Kernel histories. An issue analysis shows
 * one issue, and selecting an Issues row shows that row's issue. The Added, Deleted and Modified
 * tabs copy or delete checked files, either in the project or, in the override view, under a
 * folder named for the from-tag in the result. Batch acts without a prior analysis.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Overrider;
using Xunit;

public class HistoryTests
{
    /// <summary>
    /// The first Issues row: 000, then the from-tag and to-tag joined by a hyphen.
    /// </summary>
    const string Summary = "000.KRN00002.R001.0001-KRN00003.R002.0004";

    [Fact]
    public void TagAnalysisFollowsKernelChangesAndShowsTheSummary()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            // AnalyseTags runs from KRN00002.R001.0001 to KRN00003.R002.0004, the Label# value the
            // Leave handler put in the to-tag field.
            Assert.Equal(new[] { "Analysis done! check all tabs for result" }, form.AnalyseTags(s));

            // A tag analysis adds five result tabs after Control.
            Assert.Equal(new[] { "Control", "Issues", "Log", "Added", "Deleted", "Modified" }, form.Tabs());
            // The CRB history has no override: the summary moves into the LogHistory slot, still numbered 000.
            Assert.Equal(new[]
            {
                Summary, "001.FEA0000002 **", "002.CRB0000001 **", "003.KRN0000003 **",
                "004.CRB0000002", "005.FEA0000003 **", "006.FEA0000004 **",
            }, form.Items("listBoxIssue"));
            string log = form.TextOf("textBoxLog");
            // The log runs newest first, opening with FEA0000004, and includes the Kernel entry
            // under its own short tag.
            Assert.StartsWith("Tag#: KRN00003.R002.0004\r\nIssue#: FEA0000004\r\nModified:\r\n1. Pkg/a.c\r\n", log);
            Assert.Contains("Tag#: KRN00003\r\nIssue#: KRN0000003\r\n", log);
            // The entries at the from end, FEA0000001 and CRB0000000, are left out of the log.
            Assert.DoesNotContain("FEA0000001", log);
            Assert.DoesNotContain("CRB0000000", log);
            // Added platform files always take the project platform; Modified ones only where the project has the file.
            Assert.Equal(new[] { "Pkg/b.c", "Board/R1/q.c  <-  Board/P1/q.c : FEA0000003", "Pkg/c.c" }, form.Items("checkedListBoxAdded"));
            Assert.Equal(new[] { "Pkg/b.c", "Pkg/c.c" }, form.Checked("checkedListBoxAdded"));
            // Pkg/gone/*.* lists the project's folder tree.
            Assert.Equal(new[] { "Pkg/gone/x.c", "Pkg/gone/sub/y.c" }, form.Items("checkedListBoxDeleted"));
            // Repeated Modified files show once.
            Assert.Equal(new[]
            {
                "Pkg/a.c  <-  Board/P1/a.c : FEA0000004", "Pkg/d.c",
                "Board/R1/p.c  <-  Board/P1/p.c : FEA0000002", "Board/R1/r.c",
            }, form.Items("checkedListBoxModified"));
        }
    }

    [Fact]
    public void TagAnalysisRunsWithTheToTagOrTheReferencePlatformLeftEmpty()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            // UseHistories fills both tag fields with the label, so here the from-tag is set and
            // the to-tag cleared.
            form.UseHistories(s);
            form.Set("textBoxTagNumber", "KRN00002.R001.0001");
            form.Set("textBoxTagNumberTo", "");
            // No to-tag: the analysis starts at the newest Tag#.
            Assert.Equal(new[] { "Analysis done! check all tabs for result" }, form.Press("buttonAnalysis_Click"));
            // The summary shows only the from-tag, and the seven rows match those of a run with
            // the to-tag filled in.
            Assert.Equal(new[] { "000.KRN00002.R001.0001", "001.FEA0000002 **" }, form.Items("listBoxIssue").Take(2));
            Assert.Equal(7, form.Items("listBoxIssue").Length);

            // No reference platform: no file is swapped onto the project platform.
            form.Set("textBoxReferencePlatform", "");
            Assert.Equal(new[] { "Analysis done! check all tabs for result" }, form.Press("buttonAnalysis_Click"));
            // With no reference platform, Board/R1/q.c keeps its own path, with no mapping and no
            // issue suffix.
            Assert.Equal(new[] { "Pkg/b.c", "Board/R1/q.c", "Pkg/c.c" }, form.Items("checkedListBoxAdded"));
        }
    }

    [Fact]
    public void ADeletedFolderUnderTheReferencePlatformListsTheProjectPlatformFolder()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            // The project platform holds Board/P1/old/z.c, under the folder that matches the
            // reference's Board/R1/old.
            s.Write("project/Board/P1/old/z.c", "z");
            // One issue deletes a whole folder under the reference platform, and the same lines
            // serve as both Feature and CRB history. The entry at KRN00002.R001.0001 ends it as
            // the from-tag.
            string[] history = { "   Tag#: KRN00003.R002.0004", "   Issue#: FEA0000004", "   Deleted:", "   1. Board/R1/old/*.*", "", "   Tag#: KRN00002.R001.0001", "" };
            s.Write("reference/History.txt", history);
            s.Write("reference/Chipset.txt", history);
            form.AnalyseTags(s);
            // Board/R1 in the deleted pattern becomes the project platform Board/P1 before the
            // project's files are listed.
            Assert.Equal(new[] { "Board/P1/old/z.c" }, form.Items("checkedListBoxDeleted"));

            // Issue mode on FEA0000004 gives the same Deleted row.
            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            form.Set("textBoxIssueNumber", "FEA0000004");
            form.Press("buttonAnalysis_Click");
            Assert.Equal(new[] { "Board/P1/old/z.c" }, form.Items("checkedListBoxDeleted"));
        }
    }

    [Fact]
    public void AnOverriddenCrbHistoryAddsTheLogHistoryIssue()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            // The project override list now also maps Chipset.txt, the CRB history itself, onto
            // the project platform.
            s.Write("project/override.txt", "Pkg/a.c Board/P1/a.c", "Chipset.txt Board/P1/Chipset.txt");
            form.AnalyseTags(s);

            string[] issues = form.Items("listBoxIssue");
            // The LogHistory row takes 001, which pushes FEA0000002 to 002.
            Assert.Equal(new[] { Summary, "001.LogHistory **", "002.FEA0000002 **" }, issues.Take(3));
            // The history file appears as a Modified item with nothing after the colon.
            Assert.Contains("Chipset.txt  <-  Board/P1/Chipset.txt : ", form.Items("checkedListBoxModified"));
        }
    }

    [Fact]
    public void AnUnknownTagOrIssueIsReported()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.UseHistories(s);
            // A to-tag found in none of the three histories.
            form.Set("textBoxTagNumberTo", "KRN00009.R009.0009");
            Assert.Equal(new[] { "Cannot find Tag#" }, form.Press("buttonAnalysis_Click"));
            // Focus goes to the from-tag field, not to the to-tag just set.
            Assert.True(form.Get<Control>("textBoxTagNumber").Focused);

            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            // CRB0000009 appears in no history.
            form.Set("textBoxIssueNumber", "CRB0000009");
            Assert.Equal(new[] { "Cannot find Issue#" }, form.Press("buttonAnalysis_Click"));
            Assert.True(form.Get<Control>("textBoxIssueNumber").Focused);
            // Neither failure adds a result tab.
            Assert.Equal(new[] { "Control" }, form.Tabs());
        }
    }

    [Fact]
    public void IssueAnalysisShowsTheIssueAndCopiesItsNumber()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.UseHistories(s);
            form.Get<RadioButton>("radioButtonIssue").Checked = true;
            form.Set("textBoxIssueNumber", "CRB0000001");
            // Cleared so that the check below is not met by text left by an earlier test.
            Clipboard.Clear();
            Assert.Equal(new[] { "Analysis done! check all tabs for result" }, form.Press("buttonAnalysis_Click"));

            // An issue analysis adds just Log and Modified.
            Assert.Equal(new[] { "Control", "Log", "Modified" }, form.Tabs());
            // The log is the single CRB entry under its own tag, followed by a blank line.
            Assert.Equal("Tag#: KRN00002.R002\r\nIssue#: CRB0000001\r\nModified:\r\n1. Pkg/a.c\r\n\r\n", form.TextOf("textBoxLog"));
            // The Modified row keeps the override mapping, with nothing after the colon.
            Assert.Equal(new[] { "Pkg/a.c  <-  Board/P1/a.c : " }, form.Items("checkedListBoxModified"));
            Assert.Equal("CRB0000001", Clipboard.GetText());
        }
    }

    [Fact]
    public void SelectingAnIssueRowShowsThatIssue()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.AnalyseTags(s);
            // Row 6 is FEA0000004: row 0 is the summary, then the six issues oldest first.
            form.Get<ListBox>("listBoxIssue").SelectedIndex = 6;

            // Picking the row copies its issue number, as issue analysis does.
            Assert.Equal("FEA0000004", Clipboard.GetText());
            Assert.Equal("Tag#: KRN00003.R002.0004\r\nIssue#: FEA0000004\r\nModified:\r\n1. Pkg/a.c\r\n2. Pkg/d.c\r\n\r\n", form.TextOf("textBoxLog"));
            // FEA0000004 only modifies files, and apart from Issues and Log only Modified is
            // shown.
            Assert.Equal(new[] { "Control", "Issues", "Log", "Modified" }, form.Tabs());
            // A repeated Modified file with no override maps onto itself, and starts unchecked.
            Assert.Equal(new[] { "Pkg/a.c  <-  Board/P1/a.c", "Pkg/d.c  <-  Pkg/d.c" }, form.Items("checkedListBoxModified"));
            Assert.Empty(form.Checked("checkedListBoxModified"));
        }
    }

    [Fact]
    public void AddedTabCopiesToTheProjectOrUnderTheTagInTheResult()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.AnalyseTags(s);
            // Copying to the project takes the two checked plain files, b.c and c.c, from the
            // reference; copied rows leave the list.
            Assert.Equal(new[] { "Finish copying 2 files to " + s.Project + " ! " }, form.Press("buttonCopyAdded_Click"));
            Assert.True(File.Exists(Path.Combine(s.Project, "Pkg/b.c")));
            Assert.True(File.Exists(Path.Combine(s.Project, "Pkg/c.c")));
            Assert.Equal(new[] { "Board/R1/q.c  <-  Board/P1/q.c : FEA0000003" }, form.Items("checkedListBoxAdded"));

            // The override view changes both captions and checks only the mapped row.
            form.Press("buttonOverriddenAdded_Click");
            Assert.Equal("!Override", form.TextOf("buttonOverriddenAdded"));
            Assert.Equal("to Result", form.TextOf("buttonCopyAdded"));
            Assert.Single(form.Checked("checkedListBoxAdded"));
            form.Press("buttonNoneAdded_Click");
            Assert.Empty(form.Checked("checkedListBoxAdded"));
            form.Press("buttonAllAdded_Click");
            // Result copies land under a folder named for the from-tag.
            string tag = Path.Combine(s.Result, "KRN00002.R001.0001");
            Assert.Equal(new[] { "Finish copying 1 files to " + tag + " ! " }, form.Press("buttonCopyAdded_Click"));
            // The reference's Board/R1/q.c is written at its mapped project path, Board/P1/q.c.
            Assert.Equal("new Board/R1/q.c", File.ReadAllText(Path.Combine(tag, "Board/P1/q.c")).Trim());

            // An older issue's row adds its own folder.
            form.Get<ListBox>("listBoxIssue").SelectedIndex = 5;
            form.Press("buttonOverriddenAdded_Click");
            form.Press("buttonCopyAdded_Click");
            // The row's own label names a folder placed between the tag folder and the file's
            // path.
            Assert.True(File.Exists(Path.Combine(tag, "005.FEA0000003/Board/P1/q.c")));
            // q.c leaves the list after its copy; b.c, a plain file, stays unchecked in the
            // override view.
            Assert.Equal(new[] { "Pkg/b.c" }, form.Items("checkedListBoxAdded"));
            Assert.Empty(form.Checked("checkedListBoxAdded"));
            // Back in the normal view, the plain file is checked again.
            form.Press("buttonOverriddenAdded_Click");
            Assert.Equal("Override", form.TextOf("buttonOverriddenAdded"));
            Assert.Equal("to Project", form.TextOf("buttonCopyAdded"));
            Assert.Equal(new[] { "Pkg/b.c" }, form.Checked("checkedListBoxAdded"));
        }
    }

    [Fact]
    public void DeletedTabDeletesFromTheProjectAndRemovesFoldersLeftEmpty()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.AnalyseTags(s);
            // In the override view the delete caption reads "to Result"; the press shows no
            // message and the project file stays.
            form.Press("buttonOverriddenDeleted_Click");
            Assert.Equal("to Result", form.TextOf("buttonDelete"));
            Assert.Empty(form.Press("buttonDelete_Click"));
            Assert.True(File.Exists(Path.Combine(s.Project, "Pkg/gone/x.c")));

            // Selecting the summary row returns to the normal view, with the caption "from
            // Project".
            form.Get<ListBox>("listBoxIssue").SelectedIndex = 0;
            Assert.Equal("from Project", form.TextOf("buttonDelete"));
            // None then All checks every row, so both listed files are deleted.
            form.Press("buttonNoneDeleted_Click");
            form.Press("buttonAllDeleted_Click");
            Assert.Equal(new[] { "Finish deleting 2 files from Project!" }, form.Press("buttonDelete_Click"));
            // Pkg/gone and its sub folder, left empty, are removed, while Pkg/keep.c next to them
            // stays.
            Assert.False(Directory.Exists(Path.Combine(s.Project, "Pkg/gone")));
            Assert.True(File.Exists(Path.Combine(s.Project, "Pkg/keep.c")));
            Assert.Empty(form.Items("checkedListBoxDeleted"));
        }
    }

    [Fact]
    public void ModifiedTabCopiesToTheProjectOrUnderTheTagInTheResult()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.AnalyseTags(s);
            // None then All checks every row; the override view then narrows the checks to the two
            // mapped rows.
            form.Press("buttonNoneModified_Click");
            form.Press("buttonAllModified_Click");
            form.Press("buttonOverriddenModified_Click");
            Assert.Equal("to Result", form.TextOf("buttonCopyModified"));
            Assert.Equal(new[] { "Pkg/a.c  <-  Board/P1/a.c : FEA0000004", "Board/R1/p.c  <-  Board/P1/p.c : FEA0000002" }, form.Checked("checkedListBoxModified"));
            form.Press("buttonCopyModified_Click");
            string tag = Path.Combine(s.Result, "KRN00002.R001.0001");
            // Mapped rows are written under the tag folder at their project paths, with the
            // reference's content.
            Assert.Equal("new Pkg/a.c", File.ReadAllText(Path.Combine(tag, "Board/P1/a.c")).Trim());
            Assert.Equal("new Board/R1/p.c", File.ReadAllText(Path.Combine(tag, "Board/P1/p.c")).Trim());

            form.Press("buttonOverriddenModified_Click");
            Assert.Equal("to Project", form.TextOf("buttonCopyModified"));
            // The normal view copies the two plain rows, d.c and r.c, to the project under their
            // own paths.
            Assert.Equal(new[] { "Finish copying 2 files to " + s.Project + " ! " }, form.Press("buttonCopyModified_Click"));
            Assert.Equal("new Pkg/d.c", File.ReadAllText(Path.Combine(s.Project, "Pkg/d.c")).Trim());
            // Board/R1/r.c is created in the project at its reference path, with no platform swap.
            Assert.True(File.Exists(Path.Combine(s.Project, "Board/R1/r.c")));
        }
    }

    [Fact]
    public void BatchActsOnEveryFileAsItsCheckBoxSays()
    {
        using (var s = new Spaces().Histories())
        using (var form = Ui.Open())
        {
            form.UseHistories(s);
            // Fill set a result folder; with it cleared, Batch refuses to run.
            form.Set("comboBoxResult", "");
            Assert.Equal(new[] { "Assign result folder before action." }, form.Press("buttonBatch_Click"));

            form.Set("comboBoxResult", s.Result);
            // No Analysis press comes before Batch; the from-tag, which UseHistories set to the
            // label, is reset here.
            form.Set("textBoxTagNumber", "KRN00002.R001.0001");
            // Added is off and Deleted on, while Modified is left as the form starts.
            form.Get<CheckBox>("checkBoxAdded").Checked = false;
            form.Get<CheckBox>("checkBoxDeleted").Checked = true;
            Assert.Equal(new[] { "Finish processing 12 files!" }, form.Press("buttonBatch_Click"));

            // With Added off, the added files are not copied.
            Assert.False(File.Exists(Path.Combine(s.Project, "Pkg/b.c")));
            Assert.False(Directory.Exists(Path.Combine(s.Project, "Pkg/gone")));
            Assert.Equal("new Pkg/d.c", File.ReadAllText(Path.Combine(s.Project, "Pkg/d.c")).Trim());
            // Batch writes mapped Modified files straight into the result root, not under a tag
            // folder, and leaves the project's mapped file as it was.
            Assert.Equal("new Pkg/a.c", File.ReadAllText(Path.Combine(s.Result, "Board/P1/a.c")).Trim());
            Assert.Equal("new Board/R1/p.c", File.ReadAllText(Path.Combine(s.Result, "Board/P1/p.c")).Trim());
            Assert.Equal("old p", File.ReadAllText(Path.Combine(s.Project, "Board/P1/p.c")).Trim());
        }
    }
}
