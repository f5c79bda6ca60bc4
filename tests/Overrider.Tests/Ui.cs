using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Overrider;

// One WinForms display for all tests: they run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a user would: handlers are called by name, and a timer answers each message box
/// or dialog that they open, so no test waits for a click.
/// </summary>
static class Ui
{
    const BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public const string Key = "Software\\Zenrabex\\Overrider";

    /// <summary>Settings as a first start leaves them: only AppVersion "0.1".</summary>
    public static void ClearSettings()
    {
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        Registry.SetValue("HKEY_CURRENT_USER\\" + Key, "AppVersion", "0.1");
    }

    public static Form1 Open()
    {
        ClearSettings();
        var form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Get<T>(this Form1 form, string field)
    {
        return (T)typeof(Form1).GetField(field, Member).GetValue(form);
    }

    public static string TextOf(this Form1 form, string control)
    {
        return form.Get<Control>(control).Text;
    }

    public static void Set(this Form1 form, string control, string text)
    {
        form.Get<Control>(control).Text = text;
    }

    public static object Call(this Form1 form, string method, params object[] args)
    {
        try
        {
            return typeof(Form1).GetMethod(method, Member).Invoke(form, args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>
    /// Calls an event handler, from sender or else the form. Each message box it opens is closed and
    /// its text returned; any other modal form is handed to answer, or closed.
    /// </summary>
    public static List<string> Press(this Form1 form, string handler, Action<Form> answer = null, EventArgs e = null, object sender = null)
    {
        var messages = new List<string>();
        var seen = new HashSet<Form>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, a) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(x => x != form && seen.Add(x)).ToArray())
                {
                    // Mono's MessageBox form keeps its text in this field.
                    FieldInfo text = modal.GetType().GetField("msgbox_text", Member);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(modal));
                        modal.Close();
                    }
                    else if (answer != null)
                    {
                        answer(modal);
                    }
                    else
                    {
                        modal.Close();
                    }
                }
            };
            timer.Start();
            form.Call(handler, sender ?? form, e ?? EventArgs.Empty);
        }
        return messages;
    }

    /// <summary>Answers a file dialog as a user would: types the file name and presses Open.</summary>
    public static Action<Form> TypeFileName(string path)
    {
        return dialog =>
        {
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        };
    }

    /// <summary>Fills the work spaces, their platform folders, override lists and the result folder.</summary>
    public static void Fill(this Form1 form, Spaces s)
    {
        form.Set("comboBoxProjectProject", s.Project);
        form.Set("textBoxProjectPlatform", Path.Combine(s.Project, "Board/P1"));
        form.Set("textBoxProjectOverrideList", Path.Combine(s.Project, "override.txt"));
        form.Set("comboBoxReferenceProject", s.Reference);
        form.Set("textBoxReferencePlatform", Path.Combine(s.Reference, "Board/R1"));
        form.Set("textBoxReferenceOverrideList", Path.Combine(s.Reference, "override.txt"));
        form.Set("comboBoxResult", s.Result);
    }

    /// <summary>
    /// History Mode with the work spaces filled in, and the three histories and tags filled in from
    /// the reference work space.
    /// </summary>
    public static void UseHistories(this Form1 form, Spaces s)
    {
        form.Fill(s);
        form.Press("comboBoxReferenceProject_Leave");
        form.Get<CheckBox>("checkBoxHistoryMode").Checked = true;
    }

    /// <summary>Analysis from tag KRN00002.R001.0001 to the newest label.</summary>
    public static List<string> AnalyseTags(this Form1 form, Spaces s)
    {
        form.UseHistories(s);
        form.Set("textBoxTagNumber", "KRN00002.R001.0001");
        return form.Press("buttonAnalysis_Click");
    }

    public static string[] Items(this Form1 form, string list)
    {
        return form.Get<ListBox>(list).Items.Cast<object>().Select(x => x.ToString()).ToArray();
    }

    public static string[] Checked(this Form1 form, string list)
    {
        return form.Get<CheckedListBox>(list).CheckedItems.Cast<object>().Select(x => x.ToString()).ToArray();
    }

    public static string[] Tabs(this Form1 form)
    {
        return form.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(x => x.Text).ToArray();
    }
}

/// <summary>A temporary folder with a project and a reference work space and a result folder.</summary>
sealed class Spaces : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "overrider-" + Guid.NewGuid().ToString("N"));
    public string Project { get { return Path.Combine(Root, "project"); } }
    public string Reference { get { return Path.Combine(Root, "reference"); } }
    public string Result { get { return Path.Combine(Root, "result"); } }

    public Spaces()
    {
        Directory.CreateDirectory(Project);
        Directory.CreateDirectory(Reference);
    }

    /// <summary>
    /// Reference files, project files and override lists, and Feature, CRB and Kernel histories in
    /// the reference root. Newest first, the Feature tags run KRN00003.R002.0004, .0003, then
    /// KRN00002.R001.0002 and .0001: that change of CRB prefix leads into the CRB history, whose
    /// change of kernel between KRN00003.R002 and KRN00002.R002 leads into the Kernel history.
    /// </summary>
    public Spaces Histories()
    {
        foreach (string file in new[] { "Pkg/a.c", "Pkg/b.c", "Pkg/c.c", "Pkg/d.c", "Board/R1/p.c", "Board/R1/q.c", "Board/R1/r.c" })
        {
            Write("reference/" + file, "new " + file);
        }
        Write("project/Board/P1/p.c", "old p");
        Write("project/Pkg/gone/x.c", "x");
        Write("project/Pkg/gone/sub/y.c", "y");
        Write("project/Pkg/keep.c", "keep");
        Write("project/override.txt", "Pkg/a.c Board/P1/a.c");
        Write("reference/override.txt", "Pkg/a.c Board/R1/a.c");
        Write("reference/History.txt",
            "   Label#: KRN00003.R002.0004",
            "   Tag#: KRN00003.R002.0004", "   Issue#: FEA0000004", "   Modified:", "   1. Pkg/a.c", "   2. Pkg/d.c", "",
            "   Tag#: KRN00003.R002.0003", "   Issue#: FEA0000003", "   Added:", "   1. Pkg/b.c", "   2. Board/R1/q.c",
            "   Deleted:", "   1. Pkg/gone/*.*", "   2. Pkg/none.c", "",
            "   Tag#: KRN00002.R001.0002", "   Issue#: FEA0000002", "   Modified:", "   1. Board/R1/p.c", "   2. Pkg/d.c", "   3. Board/R1/r.c", "",
            "   Tag#: KRN00002.R001.0001", "   Issue#: FEA0000001", "   Added:", "   1. Pkg/old.c", "");
        Write("reference/Chipset.txt",
            "   Tag#: KRN00003.R002", "   Issue#: CRB0000002", "   Added:", "   1. Pkg/c.c", "",
            "   Tag#: KRN00002.R002", "   Issue#: CRB0000001", "   Modified:", "   1. Pkg/a.c", "",
            "   Tag#: KRN00002.R001", "   Issue#: CRB0000000", "");
        Write("reference/Kernel.txt",
            "   Tag#: KRN00003", "   Issue#: KRN0000003", "   Modified:", "   1. Pkg/a.c", "",
            "   Tag#: KRN00002", "");
        return this;
    }

    /// <summary>Writes a file under the root from lines, and returns its full path.</summary>
    public string Write(string path, params string[] lines)
    {
        string full = Path.Combine(Root, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        File.WriteAllLines(full, lines);
        return full;
    }

    public void Dispose()
    {
        Directory.Delete(Root, true);
    }
}
