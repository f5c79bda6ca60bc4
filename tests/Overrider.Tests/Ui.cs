using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

    public static string Text(this Form1 form, string control)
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
            throw e.InnerException;
        }
    }

    /// <summary>
    /// Calls an event handler. Each message box it opens is closed and its text returned; any other
    /// modal form is handed to answer, or closed.
    /// </summary>
    public static List<string> Click(this Form1 form, string handler, Action<Form> answer = null, EventArgs e = null)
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
            form.Call(handler, form, e ?? EventArgs.Empty);
        }
        return messages;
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
