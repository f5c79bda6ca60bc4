/*
 * Checks the analysis outside History Mode, which reads the project and reference override lists
 * and their second lists. It shows them in the Project and Reference tabs and shows the overrides
 * that reach the project in Overridden. Lists builds the work spaces, and Analyse fills the form
 * and runs the analysis. The Overridden tab buttons then copy checked originals to their override
 * paths in the reference or the result.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Overrider;
using Xunit;

public class OverrideTests
{
    /// <summary>
    /// Lists and lists 2 of both sides. Project: Pkg/b.c is overridden again by list 2, lines with one
    /// field, X64 or IA32 are skipped. The CRB history and a tag, needed in any mode, stay unread. Reference: Pkg/a.c goes elsewhere than in the project.
    /// </summary>
    static Spaces Lists()
    {
        var s = new Spaces();
        s.Write("reference/Pkg/a.c", "new a");
        s.Write("reference/Pkg/b.c", "new b");
        s.Write("project/override.txt", "Pkg/a.c Board/P1/a.c", "X64 Pkg/x64.c", "single", "Pkg/b.c Board/P1/b-old.c");
        s.Write("project/override2.txt", "IA32 Pkg/ia32.c", "Pkg/b.c\tBoard/P1/b.c");
        s.Write("reference/override.txt", "Pkg/a.c Board/R1/a.c", "Pkg/c.c Board/R1/c.c");
        s.Write("reference/override2.txt", "Pkg/c.c Board/R1/c2.c");
        s.Write("reference/Chipset.txt");
        return s;
    }

    /// <summary>
    /// Opens a form on the Lists work spaces, adds both second lists, the C history and a tag, and
    /// requires Analysis to succeed.
    /// </summary>
    static Form1 Analyse(Spaces s)
    {
        Form1 form = Ui.Open();
        form.Fill(s);
        form.Set("textBoxProjectProjectOverrideList2", Path.Combine(s.Project, "override2.txt"));
        form.Set("textBoxReferenceProjectOverrideList2", Path.Combine(s.Reference, "override2.txt"));
        form.Set("textBoxHistoryC", Path.Combine(s.Reference, "Chipset.txt"));
        form.Set("textBoxTagNumber", "KRN00003.R002");
        Assert.Equal(new[] { "Analysis done! check all tabs for result" }, form.Press("buttonAnalysis_Click"));
        return form;
    }

    [Fact]
    public void AnalysisShowsTheProjectReferenceAndEffectiveOverrides()
    {
        using (var s = Lists())
        using (var form = Analyse(s))
        {
            Assert.Equal(new[] { "Control", "Overridden", "Reference", "Project" }, form.Tabs());
            // In the project, list 2 moves Pkg/b.c to Board/P1/b.c, with a tab separating its
            // fields; the X64, IA32 and one-field lines give no row.
            Assert.Equal(new[] { "Pkg/a.c  <-  Board/P1/a.c", "Pkg/b.c  <-  Board/P1/b.c" }, form.Items("listBoxProject"));
            // In the reference, Pkg/c.c takes list 2's Board/R1/c2.c.
            Assert.Equal(new[] { "Pkg/a.c  <-  Board/R1/a.c", "Pkg/c.c  <-  Board/R1/c2.c" }, form.Items("listBoxReference"));
            // Pkg/a.c is overridden on both sides, so the reference's Board/R1/a.c also maps to
            // the project's Board/P1/a.c; Pkg/c.c, with no project override, is left out.
            string[] effective = { "Board/R1/a.c  <-  Board/P1/a.c", "Pkg/a.c  <-  Board/P1/a.c", "Pkg/b.c  <-  Board/P1/b.c" };
            Assert.Equal(effective, form.Items("checkedListBoxOverridden"));
            Assert.Equal(effective, form.Checked("checkedListBoxOverridden"));

            form.Press("tabPageOverridden_Enter");
            // With all three rows checked, Overridden reads 3/3 items; Reference gives a plain
            // count.
            Assert.Equal("3/3 items", form.Get<StatusStrip>("statusStrip1").Items["toolStripStatusLabelCount"].Text);
            form.Press("tabPageReference_Enter");
            Assert.Equal("2 items", form.Get<StatusStrip>("statusStrip1").Items["toolStripStatusLabelCount"].Text);
        }
    }

    [Fact]
    public void OverriddenTabCopiesTheCheckedOriginalsToTheirOverridePaths()
    {
        using (var s = Lists())
        using (var form = Analyse(s))
        {
            CheckedListBox list = form.Get<CheckedListBox>("checkedListBoxOverridden");
            form.Press("buttonNoneOverridden_Click");
            Assert.Empty(form.Checked("checkedListBoxOverridden"));
            // Index 2 is Pkg/b.c mapped to Board/P1/b.c.
            list.SetItemChecked(2, true);
            Assert.Equal(new[] { "Finish copying 1 files to " + s.Reference + " ! " }, form.Press("buttonOverrideToReference_Click"));
            // The reference's Pkg/b.c is written at Board/P1/b.c under the reference root.
            Assert.Equal("new b", File.ReadAllText(Path.Combine(s.Reference, "Board/P1/b.c")).Trim());

            form.Press("buttonAllOverridden_Click");
            // The copied row has left the list, so two rows remain to check.
            Assert.Equal(2, form.Checked("checkedListBoxOverridden").Length);
            // The original Board/R1/a.c is missing from the reference: its item goes, nothing is copied.
            Assert.Equal(new[] { "Finish copying 2 files to " + s.Result + " ! " }, form.Press("buttonOverrideToResult_Click"));
            Assert.Empty(list.Items);
            Assert.Equal("new a", File.ReadAllText(Path.Combine(s.Result, "Board/P1/a.c")).Trim());
            // Only a.c lands in Board/P1 of the result.
            Assert.Equal(new[] { "a.c" }, Directory.GetFiles(Path.Combine(s.Result, "Board/P1")).Select(Path.GetFileName));
        }
    }
}
