/*
 * Compares a project source tree with a reference tree and copies or deletes files between them.
 * Override lists drive it, each line pairing an original path with an override path, and in
 * history mode so do history text files that list added, deleted and modified files per tag or
 * issue. The constructor restores every field from the current user's registry, and closing the
 * form writes them back. The Analysis click runs OverrideAnalysis, which merges the lists and, in
 * history mode, fills arrayIssueLog and arrayFileLog; updateCheckedTbPages turns those arrays into
 * checked tabs. The copy and delete handlers read those tabs, so analysis must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using OverrideDescriptor;

namespace Overrider
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One entry per Tag# block, or for the single matched issue, read from history. Tag
        /// analysis appends two more: a LogHistory entry and, always last, a combined entry whose
        /// log joins all the others. updateCheckedTbPages treats the last index as the combined
        /// view, and LogOfFile.IssueIndex points into this array.
        /// </summary>
        LogOfIssue[] arrayIssueLog;
        /// <summary>
        /// Index of the issue entry being filled during tag parsing. It starts at -1 so the first
        /// matching Tag# line moves it to 0, and afterwards mIssueIndex + 1 is the issue count.
        /// Recursive kernel parsing keeps advancing the same counter.
        /// </summary>
        int mIssueIndex;
        /// <summary>
        /// Next free slot in arrayFileLog during tag parsing; after parsing it equals the number of
        /// files found and becomes the array's length.
        /// </summary>
        int mFileCount;
        /// <summary>
        /// Files named in the history that exist on disk. Each holds its mode, its path relative to
        /// a tree root and its issue entry index, plus, after analysis, an override path and a
        /// duplicate number.
        /// </summary>
        LogOfFile[] arrayFileLog;
        /// <summary>
        /// Scratch buffer for a '*.*' history line: addTreeToHistoryTemp fills it with every file
        /// below one folder, as paths relative to the tree root, and countOriginalTemp holds how
        /// many slots are used.
        /// </summary>
        string[] arrayOriginalTemp;
        int countOriginalTemp;
        /// <summary>
        /// Bounds and window state saved to and restored from the registry. Location and size are
        /// updated only while the window is Normal, so closing a maximized form still stores the
        /// bounds it returns to.
        /// </summary>
        Point formLocation;
        Size formSize;
        FormWindowState formWindowState;
        
        public Form1()
        {
            // succeeded turns true only after both InitializeComponent and RestoreSettings finish;
            // if either throws, the finally block disposes the half-built form before the
            // exception leaves the constructor.
            bool succeeded = false;
            
            try{
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            
            RestoreSettings();
            succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }   
        }
            
        /// <summary>
        /// Stores up to the first 10 combo items as values named "0" to "9" in a fresh subkey. The
        /// old subkey is deleted first so a shorter list leaves no stale values: with 3 items now,
        /// a "3" left from an earlier 12-item save is gone. Each item is read by selecting it, so
        /// the combo's Text ends as the last saved item.
        /// </summary>
        void SaveComboSettings(Microsoft.Win32.RegistryKey appKey, string keyName, ComboBox comboBox)
        {
            // OpenSubKey returns null when the subkey is absent, and DeleteSubKeyTree would throw
            // on a missing key, so deletion happens only when the subkey is there.
            if (appKey.OpenSubKey(keyName, true) != null)
            {
                appKey.DeleteSubKeyTree(keyName);
            }
            Microsoft.Win32.RegistryKey comboKey = appKey.CreateSubKey(keyName);
            for (int i = 0; (i < comboBox.Items.Count) && ( i < 10); i++)
            {
                // Selecting index i makes Text return that item's string; this is why SaveSettings
                // writes each combo's current Text before calling this method.
                comboBox.SelectedIndex = i;
                comboKey.SetValue(i.ToString(),comboBox.Text);
            }
        }
        
        /// <summary>
        /// Writes every field to the application's key under HKEY_CURRENT_USER\Software, creating
        /// the key when absent. Booleans are stored as the strings "True" and "False", which
        /// RestoreSettings reads back with Boolean.Parse; the form bounds and window state are
        /// stored as integers.
        /// </summary>
        void SaveSettings()
        {
            Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Zenrabex\\" + "Overrider");
            // The current Text values are written before SaveComboSettings runs, because that call
            // selects each item in turn and leaves Text changed.
            appKey.SetValue("ProjectProjectPathV",comboBoxProjectProject.Text);
            appKey.SetValue("ProjectPlatformPathV",textBoxProjectPlatform.Text);
            appKey.SetValue("OverrideListFileV",textBoxProjectOverrideList.Text);
            appKey.SetValue("OverrideListFile2V",textBoxProjectProjectOverrideList2.Text);
            appKey.SetValue("ReferenceProjectPathV",comboBoxReferenceProject.Text);
            appKey.SetValue("ReferencePlatformPathV",textBoxReferencePlatform.Text);
            appKey.SetValue("OverrideListFileRV",textBoxReferenceOverrideList.Text);
            appKey.SetValue("OverrideListFileR2V",textBoxReferenceProjectOverrideList2.Text);
            appKey.SetValue("ResultPathV",comboBoxResult.Text);
            appKey.SetValue("History0",textBoxHistoryF.Text);
            appKey.SetValue("History",textBoxHistoryC.Text);
            appKey.SetValue("History2",textBoxHistoryK.Text);
            appKey.SetValue("TagNumber",textBoxTagNumber.Text);
            appKey.SetValue("TagNumberTo",textBoxTagNumberTo.Text);
            appKey.SetValue("RadioTagNumber",radioButtonTag.Checked);
            appKey.SetValue("IssueNumber",textBoxIssueNumber.Text);
            appKey.SetValue("RadioIssueNumber",radioButtonIssue.Checked);
            appKey.SetValue("HistoryMode",checkBoxHistoryMode.Checked);
            appKey.SetValue("AddedEnable",checkBoxAdded.Checked);
            appKey.SetValue("DeletedEnable",checkBoxDeleted.Checked);
            appKey.SetValue("ModifiedEnable",checkBoxModified.Checked);
            SaveComboSettings(appKey,"ProjectProjectPath",comboBoxProjectProject);
            SaveComboSettings(appKey,"ReferenceProjectPath",comboBoxReferenceProject);
            SaveComboSettings(appKey,"ResultPath",comboBoxResult);
            appKey.SetValue("FormLocationXV",formLocation.X);
            appKey.SetValue("FormLocationYV",formLocation.Y);
            appKey.SetValue("FormSizeWidthV",formSize.Width);
            appKey.SetValue("FormSizeHeightV",formSize.Height);
            // A minimized state is not stored, so the value from an earlier session stays and the
            // next start never opens minimized.
            if(WindowState != FormWindowState.Minimized)
            {
            appKey.SetValue("FormWindowStateV",(int)WindowState);
            }
        }
         
        /// <summary>
        /// Reads values "0" to "9" and stops at the first missing or empty one; a missing value
        /// comes back from GetValue as null, which IsNullOrEmpty catches. Items are appended in
        /// saved order, so the most recent path stays at index 0.
        /// </summary>
        void RestoreComboSettings(Microsoft.Win32.RegistryKey appKey, string keyName, ComboBox comboBox)
        {
            string str;
            Microsoft.Win32.RegistryKey comboKey = appKey.OpenSubKey(keyName);
            if(comboKey != null)
            {
                for (int i = 0; (i < 10);i++)
                {
                    str = (string)comboKey.GetValue(i.ToString());
                    if(string.IsNullOrEmpty(str))
                    {
                        break;
                    }
                    comboBox.Items.Add(str);
                }
            }
        }
        
        /// <summary>
        /// On first run there is no key: the version value is written and the form keeps its
        /// designer defaults. If the stored version differs from the one this code writes, the
        /// whole key is deleted and recreated holding only the version, so the old settings are
        /// dropped. Otherwise every field is read back, with a default for each absent value.
        /// </summary>
        void RestoreSettings()
        {
            Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Zenrabex\\" + "Overrider");
            if (appKey == null)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Zenrabex\\"+ "Overrider", "AppVersion","0.1");
                return;
            }
            string appVer = (string)appKey.GetValue("AppVersion","0.0");
            // String.Compare returns 0 only for an exact match. Any other version string takes the
            // reset path, including the "0.0" default for a key that lacks the value.
            if( 0 != String.Compare("0.1", appVer))
            {
                // Delete old record
                appKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Zenrabex", true);
                // The parent key is opened writable just above because DeleteSubKeyTree has to be
                // called on the parent of the key it removes.
                appKey.DeleteSubKeyTree("Overrider");
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Zenrabex\\"+ "Overrider", "AppVersion","0.1");
                return;
            }
            // The recent-path lists are loaded before the Text values below, so each combo shows
            // the path typed last even when that path is not the first list item.
            RestoreComboSettings(appKey,"ProjectProjectPath",comboBoxProjectProject);
            RestoreComboSettings(appKey,"ReferenceProjectPath",comboBoxReferenceProject);
            RestoreComboSettings(appKey,"ResultPath",comboBoxResult);
            comboBoxProjectProject.Text = (string)(appKey.GetValue("ProjectProjectPathV",""));
            textBoxProjectPlatform.Text = (string)(appKey.GetValue("ProjectPlatformPathV",""));
            textBoxProjectOverrideList.Text = (string)(appKey.GetValue("OverrideListFileV",""));
            textBoxProjectProjectOverrideList2.Text = (string)(appKey.GetValue("OverrideListFile2V",""));
            comboBoxReferenceProject.Text = (string)(appKey.GetValue("ReferenceProjectPathV",""));
            textBoxReferencePlatform.Text = (string)(appKey.GetValue("ReferencePlatformPathV",""));
            textBoxReferenceOverrideList.Text = (string)(appKey.GetValue("OverrideListFileRV",""));
            textBoxReferenceProjectOverrideList2.Text = (string)(appKey.GetValue("OverrideListFileR2V",""));
            comboBoxResult.Text = (string)(appKey.GetValue("ResultPathV",""));
            textBoxHistoryF.Text = (string)(appKey.GetValue("History0",""));
            textBoxHistoryC.Text = (string)(appKey.GetValue("History",""));
            textBoxHistoryK.Text = (string)(appKey.GetValue("History2",""));
            // Booleans must come back as the strings SaveSettings wrote. Any other text makes
            // Boolean.Parse throw, and the constructor's finally block then disposes the form.
            radioButtonTag.Checked = Boolean.Parse((string)(appKey.GetValue("RadioTagNumber","True")));
            textBoxTagNumber.Text = (string)(appKey.GetValue("TagNumber",""));
            textBoxTagNumberTo.Text = (string)(appKey.GetValue("TagNumberTo",""));
            radioButtonIssue.Checked = Boolean.Parse((string)(appKey.GetValue("RadioIssueNumber","False")));
            textBoxIssueNumber.Text = (string)(appKey.GetValue("IssueNumber",""));
            checkBoxHistoryMode.Checked = Boolean.Parse((string)(appKey.GetValue("HistoryMode","False")));
            checkBoxAdded.Checked = Boolean.Parse((string)(appKey.GetValue("AddedEnable","True")));
            checkBoxDeleted.Checked = Boolean.Parse((string)(appKey.GetValue("DeletedEnable","False")));
            checkBoxModified.Checked = Boolean.Parse((string)(appKey.GetValue("ModifiedEnable","True")));
            // Only the Control tab stays after startup; the Analysis handler adds the result tabs
            // back when there is something to show.
            tabControl1.Controls.Remove(tabPageIssues);
            tabControl1.Controls.Remove(tabPageLog);
            tabControl1.Controls.Remove(tabPageAdded);
            tabControl1.Controls.Remove(tabPageDeleted);
            tabControl1.Controls.Remove(tabPageModified);
            tabControl1.Controls.Remove(tabPageOverridden);
            tabControl1.Controls.Remove(tabPageProject);
            tabControl1.Controls.Remove(tabPageReference);
            // Runs after the check box and radio buttons are restored, so the enabled state of the
            // history controls matches them.
            CheckHistoryMode();
            // Missing bounds fall back to the current location and MinimumSize. The values are
            // only stored in fields here; Form1_Load applies them.
            formLocation.X = (int)appKey.GetValue("FormLocationXV",Location.X);
            formLocation.Y = (int)appKey.GetValue("FormLocationYV",Location.Y);
            formSize.Width = (int)appKey.GetValue("FormSizeWidthV",MinimumSize.Width);
            formSize.Height = (int)appKey.GetValue("FormSizeHeightV",MinimumSize.Height);
            formWindowState = (FormWindowState)(int)appKey.GetValue("FormWindowStateV",WindowState);
        }
         
        /// <summary>
        /// Each SetItemChecked raises ItemCheck, so the status count is updated item by item.
        /// </summary>
        void checkedListBoxAll(CheckedListBox checkedListBox)
        {
            for(int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i,true);
            }
        }
         
        void checkedListBoxNone(CheckedListBox checkedListBox)
        {
            for(int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i,false);
            }
        }
         
        /// <summary>
        /// The button's label holds the toggle state. With "Override", rows containing the arrow
        /// separator are checked and all others unchecked; any other label does the opposite. The
        /// label then flips, and the return value tells the caller which set is now checked.
        /// Example: rows "a.c" and "b.c  &lt;-  X\b.c" with label "Override" leave only b.c
        /// checked, relabel the button "!Override" and return true.
        /// </summary>
        bool checkedListBoxOverride(CheckedListBox checkedListBox,Button buttonOverridden)
        {
            int i;
            bool checkedValue = String.Compare(buttonOverridden.Text,"Override") == 0;
            for (i = 0; i < checkedListBox.Items.Count; i++)
            {
                if (checkedListBox.Items[i].ToString().Contains("  <-  "))
                {
                    checkedListBox.SetItemChecked(i,checkedValue);
                }
                else
                {
                    checkedListBox.SetItemChecked(i,!checkedValue);
                }
            }
            if (checkedValue)
            {
                buttonOverridden.Text = "!Override";
            }
            else
            {
                buttonOverridden.Text = "Override";
            }
            return checkedValue;
        }
        
        /// <summary>
        /// Same toggle as checkedListBoxOverride, but the test is whether a row contains the
        /// project platform folder taken relative to the project folder. Example: project "C:\P"
        /// and platform "C:\P\Brd\X" give "Brd\X". The toggle state lives in
        /// buttonProjectOverriddenModified's label.
        /// </summary>
        bool checkedListBoxProjectOverride(CheckedListBox checkedListBox,Button buttonOverridden)
        {
            int i;
            bool checkedValue = String.Compare(buttonProjectOverriddenModified.Text,"Project Overridden") == 0;
            // Substring assumes the platform path starts with the project path plus one separator;
            // a platform path no longer than the project path makes Substring throw.
            string project = textBoxProjectPlatform.Text.Substring(comboBoxProjectProject.Text.Length+1);
            for (i = 0; i < checkedListBox.Items.Count; i++)
            {
                if (checkedListBox.Items[i].ToString().Contains(project))
                {
                    checkedListBox.SetItemChecked(i,checkedValue);
                }
                else
                {
                    checkedListBox.SetItemChecked(i,!checkedValue);
                }
            }
            if (checkedValue)
            {
                buttonProjectOverriddenModified.Text = "!Project Overridden";
            }
            else
            {
                buttonProjectOverriddenModified.Text = "Project Overridden";
            }
            return checkedValue;
        }
        
        /// <summary>
        /// Moves str to the top of the combo's list. With insert true it looks for an exact match
        /// and inserts a missing string at index 0. With insert false it uses a prefix match, and a
        /// miss clears the Text. Example: items [A, B, C] with str C found at index 2 become [C, A,
        /// B] with index 0 selected.
        /// </summary>
        void UpdateComboBox(ComboBox comboBox, string str, bool insert)
        {
            int index;
            if (insert)
            {
                index = comboBox.FindStringExact(str);
            }
            else
            {
                index = comboBox.FindString(str);
            }
            if (index == -1)
            {
                if (insert)
                {
                    comboBox.Items.Insert(0, str);
                    comboBox.SelectedIndex = 0;
                }
                else
                {
                    comboBox.Text = "";
                }
            }
            else
            {
                comboBox.SelectedIndex = index;
                // Inserting at 0 shifts the old entry to index + 1, so RemoveAt drops the old copy.
                comboBox.Items.Insert(0,comboBox.SelectedItem);
                comboBox.Items.RemoveAt(index + 1);
                comboBox.SelectedIndex = 0;
            }
        }
         
        /// <summary>
        /// Copies every checked row into folder, optionally under an issue subfolder, then reports
        /// the count. Only a SelectedIndex above 0 adds a subfolder. For -1 and 0 the name stays
        /// empty, and Path.Combine with an empty second part returns folder itself.
        /// </summary>
        void copySelectedFilesComboBox(CheckedListBox checkedListBox,int SelectedIndex,string folder)
        {
            // The progress maximum is the checked count taken before copying. copySelectedFiles
            // steps once per checked row, and the final message reports this same count, including
            // rows whose reference file was missing.
            toolStripProgressBar1.Maximum = checkedListBox.CheckedItems.Count;
            toolStripProgressBar1.Value = 0;
            {
            string dirPathTgt, issueNumber;
            LogOfFile logOfFile;
            int i;
            issueNumber = "";
            if (SelectedIndex > 0)
            {
                // The first 14 characters of the selected Issues row become the folder name. If
                // some file entry carries that exact issue number, the name is prefixed with that
                // entry's three-digit IssueIndex and a dot; IssueIndex 3, for example, puts "003."
                // in front.
                issueNumber = listBoxIssue.SelectedItem.ToString().Substring(0,14);
                for (i = 0; i < arrayFileLog.Length; i++)
                {
                    if (arrayFileLog[i].IssueNumber == issueNumber)
                    {
                        break;
                    }
                }
                if (i < arrayFileLog.Length)
                {
                    logOfFile = arrayFileLog[i];
                    issueNumber = logOfFile.IssueIndex.ToString("000")+"."+issueNumber;
                }
            }
            
            dirPathTgt = Path.Combine(folder,issueNumber);
            copySelectedFiles(checkedListBox,dirPathTgt);
            MessageBox.Show("Finish copying " + toolStripProgressBar1.Maximum.ToString()+ " files to " + dirPathTgt + " ! ");
            }
        }

        /// <summary>
        /// Rows are walked from the end because each handled row is removed; walking forward would
        /// shift the next row into the removed index and skip it.
        /// </summary>
        void copySelectedFiles(CheckedListBox checkedListBox,string dirPathTgt)
        {
            int i;
            string[] src;
            string referencePath, targetPath;
            char[] delimiterChars = { ' ', '\t' };
               
            for (i = checkedListBox.Items.Count-1; i >= 0; --i)
            {
                if (checkedListBox.GetItemChecked(i))
                {
                    checkedListBox.SelectedIndex = i;
                    // Splitting on spaces and tabs with empty parts removed turns "a.c  <-  X\a.c
                    // : 12" into [a.c, <-, X\a.c, :, 12], so src[2] is the override path. A plain
                    // "a.c" row gives one part and is copied to its own path. The source is always
                    // the reference file named by src[0].
                    src = checkedListBox.SelectedItem.ToString().Split(delimiterChars,5,StringSplitOptions.RemoveEmptyEntries);
                    referencePath = Path.Combine(comboBoxReferenceProject.Text,src[0]);
                    if (src.Length < 3)
                    {
                        targetPath = src[0];
                    }
                    else
                    {
                        targetPath = src[2];
                    }
                    // The row is removed before the copy and whether or not the reference file
                    // exists, so a missing source leaves neither a row nor a copied file behind.
                    checkedListBox.Items.RemoveAt(i);
                    if(File.Exists(referencePath))
                    {
                        CopyFileCreateDirectory(dirPathTgt,targetPath,referencePath);
                    }
                    toolStripProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Deletes folder when it holds no files and no subfolders, then repeats on its parent,
        /// climbing until it meets a folder that still has content.
        /// </summary>
        void deleteEmptyTree(string folder)
        {
            
            string[] dirPath = Directory.GetDirectories(folder);
            if (Directory.GetFiles(folder).Length == 0 &&
                dirPath.Length == 0)
            {
                Directory.Delete(folder);
                deleteEmptyTree(Path.GetDirectoryName(folder));
            }
        }
         
        /// <summary>
        /// Same row parsing and backward walk as copySelectedFiles, but the target relative path is
        /// joined to dirPathTgt and that file is deleted. After each deletion the emptied parent
        /// folders are removed. Rows whose file is already gone are still taken off the list.
        /// </summary>
        void deleteSelectedFiles(CheckedListBox checkedListBox,string dirPathTgt)
        {
            int i;
            string[] src;
            string targetPath;
            char[] delimiterChars = { ' ', '\t' };
               
            for (i = checkedListBox.Items.Count-1; i >= 0; --i)
            {
                if (checkedListBox.GetItemChecked(i))
                {
                    checkedListBox.SelectedIndex = i;
                    src = checkedListBox.SelectedItem.ToString().Split(delimiterChars,5,StringSplitOptions.RemoveEmptyEntries);
                    if (src.Length < 3)
                    {
                        targetPath = src[0];
                    }
                    else
                    {
                        targetPath = src[2];
                    }
                    targetPath = Path.Combine(dirPathTgt,targetPath);
                    checkedListBox.Items.RemoveAt(i);
                    if(File.Exists(targetPath))
                    {
                        File.Delete(targetPath);
                        deleteEmptyTree(Path.GetDirectoryName(targetPath));
                    }
                    toolStripProgressBar1.PerformStep();
                }
            }
        }
        
        /// <summary>
        /// Reads an override list with one pair per line: the original path, whitespace, then the
        /// override path, both relative to EfiSource. Lines with a single token, or whose first
        /// token is X64 or IA32, are skipped. Returns null when the file is absent and an empty
        /// array when no line qualifies.
        /// </summary>
        OverrideDsc[] parseOverrideList(string EfiSource, string overrideList)
        {
            int i;
            string []strOverride;
            OverrideDsc[] OverrideList = null;
            
            if (!File.Exists(overrideList))
            {
                return null;
            }
            
            string line, originalPath, overridePath;
            StreamReader sr = new StreamReader(overrideList);
            // Room for 16384 pairs; Array.Resize at the end trims the array to the pairs actually
            // read.
            OverrideList = new OverrideDsc[16384];
            sr.BaseStream.Seek(0,SeekOrigin.Begin);
            char[] delimiterChars = { ' ', '\t' };
            i = 0;
            while ((line = sr.ReadLine()) != null)
            {
                // A split count of 2 leaves everything after the first token in strOverride[1], so
                // later spaces stay part of the override path.
                strOverride = line.Split(delimiterChars,2,StringSplitOptions.RemoveEmptyEntries);
                
                if ((strOverride.Length < 2) ||
                         (String.Compare(strOverride[0],"X64") == 0) ||
                         (String.Compare(strOverride[0],"IA32") == 0))
                {
                    continue;
                }
                {
                    // GetFullPath folds ".." parts, then the root and one separator are cut off so
                    // the paths are stored relative to EfiSource. Example: EfiSource "C:\R" and
                    // the line "A\b.c  Brd\..\X\b.c" give ODOriginal "A\b.c" and ODOverride
                    // "X\b.c".
                    originalPath = Path.GetFullPath(Path.Combine(EfiSource,strOverride[0]));
                    overridePath  = Path.GetFullPath(Path.Combine(EfiSource,strOverride[1]));
                    OverrideList[i] = new OverrideDsc();
                    OverrideList[i].ODOriginal = originalPath.Substring(EfiSource.Length+1);
                    OverrideList[i].ODOverride = overridePath.Substring(EfiSource.Length+1);
                    i++;
                }
            }
            sr.Close();
            Array.Resize(ref OverrideList, i);
            return OverrideList;
        }
         
        /// <summary>
        /// Numbers Modified entries that share an ODOriginal: the first gets 1 and later ones 2, 3
        /// and so on, while unique entries stay at 0. Example: Modified a.c at indices 0, 4 and 7
        /// get 1, 2 and 3. When the outer loop later reaches index 4, index 7 is skipped because it
        /// is already numbered. The combined view hides numbers above 1.
        /// </summary>
        void markMultipleModifiedFiles()
        {
            int i,j,num;
            
            for (i = 0; i < arrayFileLog.Length-1; i++)
            {
                if (arrayFileLog[i].ODMode != ODTransMode.Modified)
                {
                    continue;
                }
                num = 1;
                for (j = i+1; j < arrayFileLog.Length; j++)
                {
                    LogOfFile logOfFile = arrayFileLog[j];
                    if ( (logOfFile.DuplicateNumber > 0) || (logOfFile.ODMode != ODTransMode.Modified) ||
                         (String.Compare(arrayFileLog[i].ODOriginal,logOfFile.ODOriginal) != 0))
                    {
                        continue;
                    }
                    if (num == 1)
                    {
                        arrayFileLog[i].DuplicateNumber = 1;
                        num = 2;
                    }
                    arrayFileLog[j].DuplicateNumber = num;
                    num++;
                }
            }
        }
        
        /// <summary>
        /// Removes the entry at index by shifting later entries down one slot and shrinking the
        /// array. Example: length 5 and index 2 copy slot 3 into 2 and slot 4 into 3, then resize
        /// to 4. For the last index nothing shifts and the resize alone drops it. It returns index
        /// - 1 so a caller's loop increment revisits the same slot.
        /// </summary>
        int removeFileLog(int index)
        {
            int i;
            
            i= index;
            if (index < arrayFileLog.Length-1)
            {
                do
                {
                    arrayFileLog[i] = arrayFileLog[i + 1];
                    i++;
                }
                while (i < arrayFileLog.Length-1);
            }
            Array.Resize(ref arrayFileLog, i);
            return (index - 1);
        }
         
        /// <summary>
        /// For entries with no override whose path lies under the reference platform folder, a
        /// Modified file gets the matching project-platform file only if that file exists. An Added
        /// file always gets the swapped path. Nothing changes when no reference platform is set.
        /// </summary>
        void processPlatformCode()
        {
            int i;
            string pathOfPlatform;
            LogOfFile logFile;
            ODTransMode mode;
            
            i = 0;
            // An empty log or an unset reference platform leaves every entry as it is.
            if ((0 >= arrayFileLog.Length) || string.IsNullOrEmpty(textBoxReferencePlatform.Text))
            {
                return;
            }
            {
                do
                {
                    // Entries that already got an override from the lists keep it.
                    if (!String.IsNullOrEmpty(arrayFileLog[i].ODOverride))
                    {
                        i++;
                        continue;
                    }
                    
                    // The platform folder relative to the reference root: "C:\R\Brd\Ref" with root
                    // "C:\R" gives "Brd\Ref". isPlatformCode matches it anywhere in the path,
                    // ignoring case.
                    pathOfPlatform = textBoxReferencePlatform.Text.Substring(comboBoxReferenceProject.Text.Length+1);
                    if (!isPlatformCode(arrayFileLog[i].ODOriginal,pathOfPlatform))
                    {
                        i++;
                        continue;
                    }            
                    {
                        logFile = arrayFileLog[i];
                        mode = logFile.ODMode;
                        // Deleted entries are left alone here; the history parsers already swapped
                        // their paths to the project platform.
                        if (mode == ODTransMode.Modified)
                        {
                            arrayFileLog[i].ODOverride = SearchPlatformOverride(logFile.ODOriginal);
                        }
                        else if (mode == ODTransMode.Added)
                        {
                            arrayFileLog[i].ODOverride = SwapToProjectPlatform(logFile.ODOriginal);
                        }
                    }
                    i++;
                }
                while (i < arrayFileLog.Length);
            }
        }
         
        /// <summary>
        /// Drops the first three characters of a history line and adds CRLF, so "abcdef" becomes
        /// "def" plus CRLF; a line of three characters or fewer becomes an empty line.
        /// </summary>
        string LogLineCrLf(string logLine)
        {
            if (logLine.Length > 3)
            {
                return (logLine.Substring(3)+"\r\n");
            }
            return "\r\n";
        }
         
        void uniqFileWithSameIssueNumber()
        {
            return;
        }
         
        /// <summary>
        /// Appends two issue entries and one file entry. The file entry is the History CRB file
        /// itself, relative to the reference root, marked Modified and tied to a LogHistory issue,
        /// so it can pick up an override like any changed file. The last issue is named after the
        /// tag range, and its log joins every real issue's log; updateCheckedTbPages shows it as
        /// the combined view.
        /// </summary>
        void addLogOfHistoryAndTag()
        {
            int i,j;
            Array.Resize<LogOfIssue>(ref arrayIssueLog, arrayIssueLog.Length+2);
            arrayIssueLog[arrayIssueLog.Length-2] = new LogOfIssue();
            arrayIssueLog[arrayIssueLog.Length-1] = new LogOfIssue();
            Array.Resize<LogOfFile>(ref arrayFileLog, arrayFileLog.Length+1);
            arrayFileLog[arrayFileLog.Length-1] = new LogOfFile();
            i = arrayFileLog.Length - 1;
            // Requires textBoxHistoryC to lie under the reference folder; the reference root and
            // one separator are cut off.
            arrayFileLog[i].ODOriginal = textBoxHistoryC.Text.Substring(comboBoxReferenceProject.Text.Length+1);
            arrayFileLog[i].ODMode = ODTransMode.Modified;
            arrayFileLog[i].IssueIndex = arrayIssueLog.Length-2;
            i = arrayIssueLog.Length-2;
            arrayIssueLog[i].IssueIndex = i;
            arrayIssueLog[i].IssueNumber = "LogHistory";
            arrayIssueLog[i].LogText = "Auto generated for Reference History update";
            i++;
            arrayIssueLog[i].IssueIndex = i;
            // Tags "A" and "B" give the name "A-B"; with an empty to-tag the name is just "A".
            arrayIssueLog[i].IssueNumber = textBoxTagNumber.Text;
            if (!string.IsNullOrEmpty(textBoxTagNumberTo.Text))
            {
            arrayIssueLog[i].IssueNumber += "-" + textBoxTagNumberTo.Text;
            }
            // Only the real issues are joined; the two new entries sit at the last two indices and
            // are left out.
            for (j = 0; j < arrayIssueLog.Length-2; j++)
            {
                arrayIssueLog[arrayIssueLog.Length-1].LogText += arrayIssueLog[j].LogText;
            }
        }
         
        /// <summary>
        /// Runs after both overrideFileLog passes. If the appended history file gained no override,
        /// the file entry and its LogHistory issue are removed. The combined issue moves down into
        /// the LogHistory slot and takes that index, so it stays last. Example: 7 issue entries
        /// become 6, with the combined one at index 5.
        /// </summary>
        void removeLogOfHistoryNotOverridden()
        {
            int length;
            if (string.IsNullOrEmpty(arrayFileLog[arrayFileLog.Length-1].ODOverride))
            {
            Array.Resize<LogOfFile>(ref arrayFileLog, arrayFileLog.Length - 1);
            length = arrayIssueLog.Length;
            arrayIssueLog[length-2] = arrayIssueLog[length-1];
            arrayIssueLog[length-2].IssueIndex = length-2;
            Array.Resize<LogOfIssue>(ref arrayIssueLog, arrayIssueLog.Length - 1);
            }
        }
         
        /// <summary>
        /// Fills ODOverride for entries that have none, using BinarySearch. overrideList must be
        /// sorted by the same comparison, OverrideDsc.CompareTo.
        /// </summary>
        void overrideFileLog(OverrideDsc[] overrideList)
        {
            int i,retIndex;
            
            i = 0;
            if (0 >= arrayFileLog.Length)
            {
                return;
            }
            {
                do
                {
                    if (!String.IsNullOrEmpty(arrayFileLog[i].ODOverride))
                    {
                        i++;
                        continue;
                    }
                    
                    // A negative result means no override pair has this original path, so the
                    // entry stays without an override.
                    retIndex = Array.BinarySearch<OverrideDsc>(overrideList, arrayFileLog[i]);
                    if (retIndex < 0)
                    {
                        i++;
                        continue;
                    }
                    arrayFileLog[i].ODOverride = overrideList[retIndex].ODOverride;
                    i++;
                }
                while (i < arrayFileLog.Length);
            }
        }
         
        /// <summary>
        /// Builds the overrides to apply on the project side, copying every project pair. When the
        /// reference overrides the same original to a different path, one more pair maps the
        /// reference's override path to the project's override. Example: project a.c to P\a.c and
        /// reference a.c to R\a.c give a.c to P\a.c plus R\a.c to P\a.c. OLReference must be sorted
        /// for the binary search.
        /// </summary>
        OverrideDsc[] parseEffectiveOverrideList(OverrideDsc[] OLProject, OverrideDsc[] OLReference)
        {
            int i,j;
            int retIndex;
            OverrideDsc[] OverrideList;
            
            // Combine Reference and Project
            OverrideList= new OverrideDsc[OLReference.Length+OLProject.Length];
            
            // Every slot gets its own object first because the chained pair below writes fields
            // into the object already at slot i instead of replacing it; without this the write
            // would hit null. The resize at the end trims unused slots.
            for (i = 0; i < OLProject.Length+OLReference.Length; i++)
            {
                OverrideList[i] = new OverrideDsc();
            }
            
            i = 0;
            j = 0;
            for ( ; j < OLProject.Length; j++)
            {
                OverrideList[i] = OLProject[j];
                i++;
                retIndex = Array.BinarySearch(OLReference,OLProject[j]);
                if ((retIndex >= 0) &&
                    OLProject[j].ODOverride.CompareTo(OLReference[retIndex].ODOverride) != 0 )
                {
                    OverrideList[i].ODOriginal = OLReference[retIndex].ODOverride;
                    OverrideList[i].ODOverride = OLProject[j].ODOverride;
                    i++;
                }
            }
            Array.Resize(ref OverrideList, i);
            return OverrideList;
        }

        /// <summary>
        /// Returns the trimmed text after the first "Label#:" in the file. Only when no line has
        /// one, or its value is empty, is the file rewound and searched again for "Tag#:". Example:
        /// "  Tag#:  X1 " gives "X1". An empty file name, or a file with neither marker, returns
        /// null.
        /// </summary>
        string tagFromHistory(string filename)
        {
            string line;
            string tag;
            
            if (string.IsNullOrEmpty(filename))
            {
                return null;
            }
            StreamReader sr = new StreamReader(filename);
            tag = null;
            if ((line = sr.ReadLine()) != null)
            {
                string deliTag = "Label#:";
                while (true)
                {
                    int deliIndex = line.IndexOf(deliTag);
                    if (deliIndex != -1)
                    {
                        tag = line.Substring(deliTag.Length+deliIndex).Trim();
                        break;
                    }
                    line = sr.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(tag))
            {
                sr.Close();
                return tag;
            }
            sr.BaseStream.Seek(0,SeekOrigin.Begin);
            {
                string deliTag = "Tag#:";
                if ((line = sr.ReadLine()) != null)
                {
                while (true)
                {
                    int deliIndex = line.IndexOf(deliTag);
                    if (deliIndex != -1)
                    {
                        tag = line.Substring(deliTag.Length+deliIndex).Trim();
                        break;
                    }
                    line = sr.ReadLine();
                    if (line == null)
                    {
                       break;                        
                    }
                }
                }
            }
            sr.Close();
            return tag;
        }
         
        /// <summary>
        /// Reads only "Label#:" and starts the value eight characters after the marker's index, one
        /// past its seven characters. If exactly four characters follow the last '.', the value
        /// becomes the text from two characters after that dot: "R1.X123" gives "123". Otherwise
        /// the whole trimmed value is returned, except that with no dot a four-character value such
        /// as "W123" also loses its first character.
        /// </summary>
        string tagFromHistoryTag(string filename)
        {
            string line,sub;
            string tag;
            int IndexOfTagFormat;
            
            if (string.IsNullOrEmpty(filename))
            {
                return null;
            }
            StreamReader sr = new StreamReader(filename);
            tag = null;
            if ((line = sr.ReadLine()) != null)
            {
                string deliTag = "Label#:";
                while (true)
                {
                    int deliIndex = line.IndexOf(deliTag);
                    if (deliIndex != -1)
                    {
                        sub = line.Substring(deliIndex+8).Trim();
                        IndexOfTagFormat = sub.LastIndexOf('.');
                        if (sub.Length - IndexOfTagFormat - 1 == 4)
                        {
                            tag = sub.Substring(IndexOfTagFormat+2);
                        }
                        else
                        {
                            tag = sub;
                        }
                        break;
                    }
                    line = sr.ReadLine();
                    if (line == null)
                    {
                       break;                        
                    }
                }
            }
            sr.Close();
            return tag;
        }

        /// <summary>
        /// Maps a reference-side path to the matching project-side path and returns it only if that
        /// file exists under the project folder. Example: platforms "C:\P\Brd\Prj" and
        /// "C:\R\Brd\Ref" reduce to "Brd\Prj" and "Brd\Ref", so "Brd\Ref\x.c" becomes "Brd\Prj\x.c"
        /// when C:\P\Brd\Prj\x.c exists; otherwise the result is null.
        /// </summary>
        string SearchPlatformOverride(string refPath)
        {   
            string checkStr;
            string projectPlatform,referencePlatform;
            
            if (string.IsNullOrEmpty(refPath))
            {
                return null;
            }
            
            projectPlatform = textBoxProjectPlatform.Text.Substring(comboBoxProjectProject.Text.Length+1);
            referencePlatform = textBoxReferencePlatform.Text.Substring(comboBoxReferenceProject.Text.Length+1);

            checkStr = null;
            // Contains and Replace compare case-sensitively here, while isPlatformCode ignores
            // case, so a path accepted there only by case folding comes back null.
            if (refPath.Contains(referencePlatform))
            {
                checkStr = refPath.Replace(referencePlatform,projectPlatform);
                if (!File.Exists(Path.Combine(comboBoxProjectProject.Text,checkStr)))
                {
                    checkStr = null;
                }
            }
            return checkStr;
        }
         
        /// <summary>
        /// True when pfs occurs anywhere in filePath, ignoring case; the match is not limited to a
        /// prefix.
        /// </summary>
        bool isPlatformCode(string filePath, string pfs)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            
            if (filePath.ToLower().Contains(pfs.ToLower()))
            {
                return true;
            }
            return false;
        }
         
        /// <summary>
        /// Same swap as SearchPlatformOverride but without the existence check. A path outside the
        /// reference platform, or any path when none is set, comes back unchanged.
        /// </summary>
        string SwapToProjectPlatform(string refPath)
        {
            string checkStr;
            string projectPlatform,referencePlatform;
            
            if (string.IsNullOrEmpty(refPath) || string.IsNullOrEmpty(textBoxReferencePlatform.Text))
            {
                return refPath;
            }
            
            projectPlatform = textBoxProjectPlatform.Text.Substring(comboBoxProjectProject.Text.Length+1);
            referencePlatform = textBoxReferencePlatform.Text.Substring(comboBoxReferenceProject.Text.Length+1);

            
            // Replace swaps every occurrence of the reference platform text in refPath, not only
            // the first.
            if (refPath.Contains(referencePlatform))
            {
                checkStr = refPath.Replace(referencePlatform,projectPlatform);
                return checkStr;
            }
            return refPath;
        }

        /// <summary>
        /// Adds every file under rootDirectoryName\directoryName, recursively, as a path relative
        /// to rootDirectoryName. Root "C:\R" and file "C:\R\A\b.c" give "A\b.c". A missing folder
        /// adds nothing.
        /// </summary>
        void addFolderToHistoryTemp(string rootDirectoryName,string directoryName)
        {
            string[] fileEntries;

            if (!Directory.Exists(Path.Combine(rootDirectoryName,directoryName))) 
            {
                return;
            }
            string[] subdirectoryEntries = Directory.GetDirectories(Path.Combine(rootDirectoryName,directoryName));
            fileEntries = Directory.GetFiles(Path.Combine(rootDirectoryName,directoryName));
            int i;
            for (i = 0; i < fileEntries.Length; i++)
            {
                arrayOriginalTemp[countOriginalTemp] = fileEntries[i].Substring(rootDirectoryName.Length + 1);
                countOriginalTemp++;
            }

            // GetDirectories returns full paths, and Path.Combine returns a rooted second argument
            // unchanged. The recursive call therefore still finds the right folder, while the root
            // stays the same for the relative cut.
            foreach (string subdirectory in subdirectoryEntries)
                addFolderToHistoryTemp(rootDirectoryName,subdirectory);
        }
        
        void addTreeToHistoryTemp(string rootDirectoryName, string directoryName)
        {
            // Each call starts a new 16384-slot buffer and a zero count; the resize trims the
            // buffer to the files found.
            arrayOriginalTemp = new string[16384];
            countOriginalTemp = 0;
            addFolderToHistoryTemp(rootDirectoryName,directoryName);
            Array.Resize<string>(ref arrayOriginalTemp, countOriginalTemp);

        }    
        
        /// <summary>
        /// Returns the kernel prefix of a tag: its first 8 characters for CB10 and its first 13 for
        /// CB14. Any other class, or a tag too short, gives an empty string. Example: a
        /// 13-character CB10 tag yields its first 8 characters.
        /// </summary>
        string GetKernelNumberByCodeBaseClass(string strTagNumber, CbClass CodeBaseClass)
        {
            string strResult = "";

            if (CodeBaseClass == CbClass.CB10)
            {
                if (strTagNumber.Length >= 8)
                {
                    strResult = strTagNumber.Substring(0,8);
                }
            }
            else if (CodeBaseClass == CbClass.CB14)
            {
                if (strTagNumber.Length >= 13)
                {
                    strResult = strTagNumber.Substring(0,13);
                }
            }
            return strResult;
        }
         
        /// <summary>
        /// Returns the part of a tag compared when looking for the to-tag: the first 8 characters
        /// for CB, characters 10 to 12 for CB10 and characters 14 to 17 for CB14. A tag too short,
        /// or the UNDEFINED class, gives an empty string, and two empty strings compare equal.
        /// Example: the CB10 tag "ABCDEFGHIJKLM" yields "KLM".
        /// </summary>
        string GetTagNumberCodeBaseClass(string strTagNumber, CbClass CodeBaseClass)
        {
            string strResult = "";

            switch (CodeBaseClass)
            {
            case CbClass.CB:
                if (strTagNumber.Length >= 8)
                {
                    strResult = strTagNumber.Substring(0,8);
                }
                break;
            case CbClass.CB10:
                if (strTagNumber.Length >= 13)
                {
                    strResult = strTagNumber.Substring(10,3);
                }
                break;
            case CbClass.CB14:
                if (strTagNumber.Length >= 18)
                {
                    strResult = strTagNumber.Substring(14,4);
                }
                break;
            }

            return strResult;
        }
        
        /// <summary>
        /// Returns the trimmed text after anchorStr, or an empty string when the line lacks it.
        /// </summary>
        string GetTagNumberAnchor(string strLine, string anchorStr, CbClass CodeBaseClass)
        {
            int iDeliIndex;

            iDeliIndex = strLine.IndexOf(anchorStr);
            if (iDeliIndex == -1)
            {
                return "";
            }
            return strLine.Substring(anchorStr.Length+iDeliIndex).Trim();
        }

        /// <summary>
        /// Scans the history from the top for a Tag# line whose tag-number part matches strTagTo
        /// (the first Tag# line when strTagTo is null).
        /// From there it collects issues and their Added/Deleted/Modified files until it reaches
        /// the line whose Tag# or Label# equals strTagFrom. Results go into arrayIssueLog and
        /// arrayFileLog at mIssueIndex and mFileCount, which the caller must set to -1 and 0
        /// beforehand.
        /// </summary>
        void parseExistFilesFromHistoryByTagNumber(string StrHistory,string strTagFrom,string strTagTo)
        {
            string line;
            string text, strKernelFrom, strKernelTo, strKernel;
            string strIssue;
            string fileName, filePath;
            CbClass CbClassId;
            ODTransMode mode = default(ODTransMode);
            char[] invalidPathChars = Path.GetInvalidPathChars();  // use for check *.*
            char[] invalidFileChars = Path.GetInvalidFileNameChars();  // use for check *.*
            bool isInEndingRegion;
            int i;
            
            // The from-tag's length picks the code-base class: 8 gives CB, 13 CB10, 18 CB14, and
            // any other length UNDEFINED. Under UNDEFINED the kernel prefixes are empty and the
            // first Tag# line starts the region.
            switch (strTagFrom.Length)
            {
            case 8:
                CbClassId = CbClass.CB;
                break;
            case 13:
                CbClassId = CbClass.CB10;
                break;
            case 18:
                CbClassId = CbClass.CB14;
                break;
            default:
                CbClassId = CbClass.UNDEFINED;
                break;
            }
            
            StreamReader sr = new StreamReader(StrHistory);
            sr.BaseStream.Seek(0,SeekOrigin.Begin);
            strIssue = null;
            isInEndingRegion = false;
            // Kernel prefixes of both ends of the range. For CB and UNDEFINED they are empty,
            // which turns off the kernel handling below.
            strKernelFrom = GetKernelNumberByCodeBaseClass(strTagFrom,CbClassId);
            strKernelTo = GetKernelNumberByCodeBaseClass(strTagTo ?? "",CbClassId);
            while ((line = sr.ReadLine()) != null)
            {
            // Inside the region each line is tested first for Tag# and then for Label#. A value
            // equal to the from-tag ends parsing and leaves that block out. Any other Tag# line
            // opens a new issue entry, while a Label# line is dropped. Lines with neither marker
            // go to the Issue# and file-list handling in the else branch.
            if (isInEndingRegion)
            {
                bool hasTag = true;
                text = GetTagNumberAnchor(line,"Tag#:",CbClassId);
                if (string.IsNullOrEmpty(text))
                {
                    text = GetTagNumberAnchor(line,"Label#:",CbClassId);
                    if (!string.IsNullOrEmpty(text))
                    {
                        hasTag = false;
                    }
                }
                if (!string.IsNullOrEmpty(text))
                {
                    if (String.Compare(strTagFrom, text) == 0)
                    {
                        break;
                    }
                    // A tag in the region whose kernel prefix differs from the current one makes
                    // the kernel range between them load first from another history: the Kernel
                    // file for CB10, the CRB file for CB14. The nested call adds entries at the
                    // current counters. A 13-character kernel tag makes the nested call CB10,
                    // which can recurse once more into the Kernel file. Example: a CB10 region at
                    // kernel K1 meeting K0 parses the Kernel file from K1 down to K0.
                    if (!string.IsNullOrEmpty(strKernelFrom))
                    {
                    strKernel = GetKernelNumberByCodeBaseClass(text,CbClassId);
                    if (!string.IsNullOrEmpty(strKernel))
                    {
                    if (String.Compare(strKernel, strKernelTo) != 0)
                    {
                        if (CbClassId == CbClass.CB10)
                        {
                            parseExistFilesFromHistoryByTagNumber(textBoxHistoryK.Text, strKernel,strKernelTo);
                        }
                        else if (CbClassId == CbClass.CB14)
                        {
                            parseExistFilesFromHistoryByTagNumber(textBoxHistoryC.Text, strKernel,strKernelTo);
                        }
                        strKernelTo = strKernel;
                    }
                    }
                    }
                if (hasTag)
                {
                    mIssueIndex++;
                    arrayIssueLog[mIssueIndex].LogText = LogLineCrLf(line);
                }
                }
                else
                {
                    // An Issue# line sets the current entry's issue number, which later file
                    // entries carry; the value starts eight characters after the marker's index,
                    // one past its seven characters. Lines before the first matching Tag# never
                    // reach this branch, so mIssueIndex is at least 0 here.
                    int deliIndex = line.IndexOf("Issue#:");
                    if (deliIndex != -1)
                    {
                        strIssue = line.Substring(deliIndex+8).Trim();
                        arrayIssueLog[mIssueIndex].IssueNumber = strIssue;
                        arrayIssueLog[mIssueIndex].IssueIndex = mIssueIndex;
                        arrayIssueLog[mIssueIndex].LogText += LogLineCrLf(line);
                    }    
                    else
                    {
                        arrayIssueLog[mIssueIndex].LogText += LogLineCrLf(line);
                        // A section header switches the mode and starts a loop that reads file
                        // lines until one contains no '.'. That line is logged and left, and the
                        // outer loop resumes with the line after it. Headers inside the loop
                        // switch the mode again without leaving it.
                        if (line.Contains("Added:") || line.Contains("Deleted:") || line.Contains("Modified:"))
                        {
                        if (line.Contains("Added:"))
                        {
                            mode = ODTransMode.Added;
                        } 
                        else if (line.Contains("Deleted:"))
                        {
                            mode = ODTransMode.Deleted;
                        }
                        else if (line.Contains("Modified:"))
                        {
                            mode = ODTransMode.Modified;
                        }
                        while ((line = sr.ReadLine()) != null)
                        {
                            arrayIssueLog[mIssueIndex].LogText += LogLineCrLf(line);
                            if ((line.Contains("Added:")))
                            {
                                mode = ODTransMode.Added;
                                continue;
                            } 
                            if ((line.Contains("Deleted:")))
                            {
                                mode = ODTransMode.Deleted;
                                continue;
                            }
                            if (line.Contains("Modified:"))
                            {
                                mode = ODTransMode.Modified;
                                continue;
                            }
                            // The path is everything after the first '.', trimmed: "  1. Dir\f.c"
                            // gives "Dir\f.c".
                            deliIndex = line.IndexOf(".");
                            if (deliIndex == -1)
                            {
                                break;
                            }
                            filePath = line.Substring(deliIndex+1).Trim();
                            int lastIndex = filePath.LastIndexOf(Path.DirectorySeparatorChar);
                            string dirPath = Path.GetDirectoryName(filePath);
                            // Paths with characters invalid in a folder name are skipped. A path
                            // ending in a separator names a folder and is skipped just below.
                            if (dirPath.IndexOfAny(invalidPathChars) != -1)
                            {
                                continue;
                            }
                            if (lastIndex == -1)
                            {
                                fileName = filePath;
                            }
                            else
                            {
                                if (lastIndex == (filePath.Length - 1))
                                {
                                    continue;
                                }
                                fileName = Path.GetFileName(filePath);
                            }
                            // A "*.*" name stands for every file below its folder, recursively.
                            // Deleted folders are listed from the project tree after the platform
                            // swap and all others from the reference tree, and every listed file
                            // is added without a further check. countOriginalTemp is zeroed first
                            // so a missing folder adds nothing left over from an earlier buffer.
                            if (String.Compare(fileName, "*.*") == 0)
                            {
                                countOriginalTemp = 0;
                                if (mode == ODTransMode.Deleted)
                                {
                                    if (Directory.Exists(Path.Combine(comboBoxProjectProject.Text, SwapToProjectPlatform(dirPath))))
                                    {
                                        addTreeToHistoryTemp(comboBoxProjectProject.Text, SwapToProjectPlatform(dirPath));
                                    }
                                }
                                else
                                {
                                    if (Directory.Exists(Path.Combine(comboBoxReferenceProject.Text, dirPath)))
                                    {
                                        addTreeToHistoryTemp(comboBoxReferenceProject.Text, dirPath);
                                    }
                                }
                                for (i = 0; i < countOriginalTemp; i++)
                                {
                                    arrayFileLog[mFileCount].ODOriginal = arrayOriginalTemp[i];
                                    arrayFileLog[mFileCount].ODMode = mode;
                                    arrayFileLog[mFileCount].IssueNumber = strIssue;
                                    arrayFileLog[mFileCount].IssueIndex = mIssueIndex;
                                    mFileCount++;
                                }
                                continue;
                            }
                            if (fileName.IndexOfAny(invalidFileChars) != -1)
                            {
                                continue;
                            }
                            
                            string checkPath;
                            // Deleted files are swapped to the project platform and must exist in
                            // the project tree, and the swapped path is what gets stored. Added
                            // and Modified files must exist in the reference tree. A file that is
                            // not found is dropped without notice.
                            if (mode == ODTransMode.Deleted)
                            {
                                filePath = SwapToProjectPlatform(filePath);
                                checkPath = Path.GetFullPath(Path.Combine(comboBoxProjectProject.Text, filePath));
                            }
                            else
                            {
                                checkPath = Path.GetFullPath(Path.Combine(comboBoxReferenceProject.Text, filePath));
                            }

                            if (File.Exists(checkPath))
                            {
                                arrayFileLog[mFileCount].ODOriginal = filePath;
                                arrayFileLog[mFileCount].ODMode = mode;
                                arrayFileLog[mFileCount].IssueNumber = strIssue;
                                arrayFileLog[mFileCount].IssueIndex = mIssueIndex;
                                mFileCount++;
                            }

                        }
                        }
                    }
                    
                }
            }
            else
            {
                text = GetTagNumberAnchor(line,"Tag#:",CbClassId);
                // Until the to-tag is found, lines are only tested for it. Only the tag-number
                // part is compared, so tags with different kernel prefixes still match. With no
                // to-tag, the first Tag# line matches.
                if (!string.IsNullOrEmpty(text) && (String.Compare(GetTagNumberCodeBaseClass(strTagTo ?? text,CbClassId), GetTagNumberCodeBaseClass(text,CbClassId)) == 0))
                {
                    // The matching Tag# line opens the first issue entry with itself as the log,
                    // and its kernel prefix becomes the one tracked by the kernel handling above.
                    isInEndingRegion = true;
                    mIssueIndex++;
                    arrayIssueLog[mIssueIndex].LogText = LogLineCrLf(line);
                    strKernelTo = GetKernelNumberByCodeBaseClass(text,CbClassId);
                }
                
            }
            }
            sr.Close();
        }
        
        /// <summary>
        /// Issue mode reads only the CRB history. Before a match, each Tag# line overwrites entry
        /// 0's log, so the entry begins with the last tag above the issue. The first Issue# line
        /// whose value equals textBoxIssueNumber starts collecting into entry 0, and collection
        /// ends at the next Tag# or Label# line. At most one issue entry results, and none when no
        /// line matches, which OverrideAnalysis then reports.
        /// </summary>
        void parseExistFilesFromHistoryByIssueNumber()
        {
            int i,j;
            string line;
            string strIssue;
            string fileName, filePath;
            ODTransMode mode = default(ODTransMode);
            char[] invalidPathChars = Path.GetInvalidPathChars();  // use for check *.*
            char[] invalidFileChars = Path.GetInvalidFileNameChars();  // use for check *.*
            int index;
            bool haveFound;
                        
            // Fresh 16384-slot arrays of empty objects, trimmed at the end to the entries filled.
            arrayFileLog = new LogOfFile[16384];
            for (i = 0; i < 16384; i++)
            {
                arrayFileLog[i] = new LogOfFile();
            }
            
            arrayIssueLog = new LogOfIssue[16384];
            for (i = 0; i < 16384; i++)
            {
                arrayIssueLog[i] = new LogOfIssue();
            }

            StreamReader sr = new StreamReader(textBoxHistoryC.Text);
            sr.BaseStream.Seek(0,SeekOrigin.Begin);
            i = 0;
            strIssue = null;
            index = -1;
            haveFound = false;
            while ((line = sr.ReadLine()) != null)
            {
            if (haveFound)
            {
                if ((line.IndexOf("Tag#:") != -1) ||
                    (line.IndexOf("Label#:") != -1))
                {
                    break;
                }
                arrayIssueLog[index].LogText += LogLineCrLf(line);
                if (line.Contains("Added:") || line.Contains("Deleted:") || line.Contains("Modified:"))
                {
                if (line.Contains("Added:"))
                {
                    mode = ODTransMode.Added;
                } 
                else if (line.Contains("Deleted:"))
                {
                    mode = ODTransMode.Deleted;
                }
                else if (line.Contains("Modified:"))
                {
                    mode = ODTransMode.Modified;
                }
                while ((line = sr.ReadLine()) != null)
                {
                    arrayIssueLog[index].LogText += LogLineCrLf(line);
                    if ((line.Contains("Added:")))
                    {
                        mode = ODTransMode.Added;
                        continue;
                    } 
                    if ((line.Contains("Deleted:")))
                    {
                        mode = ODTransMode.Deleted;
                        continue;
                    }
                    if (line.Contains("Modified:"))
                    {
                        mode = ODTransMode.Modified;
                        continue;
                    }
                    // File lines are handled as in the tag parser: the path after the first '.',
                    // wildcard folders expanded, and Deleted paths swapped and checked in the
                    // project tree while all others are checked in the reference tree.
                    j = line.IndexOf(".");
                    if (j == -1)
                    {
                        break;
                    }
                    filePath = line.Substring(j+1).Trim();
                    int lastIndex = filePath.LastIndexOf(Path.DirectorySeparatorChar);
                    string dirPath = Path.GetDirectoryName(filePath);
                    if (dirPath.IndexOfAny(invalidPathChars) != -1)
                    {
                        continue;
                    }
                    if (lastIndex == -1)
                    {
                        fileName = filePath;
                    }
                    else
                    {
                        if (lastIndex == (filePath.Length - 1))
                        {
                            continue;
                        }
                        fileName = Path.GetFileName(filePath);
                    }
                    if (String.Compare(fileName, "*.*") == 0)
                    {
                        countOriginalTemp = 0;
                        if (mode == ODTransMode.Deleted)
                        {
                            if (Directory.Exists(Path.Combine(comboBoxProjectProject.Text, SwapToProjectPlatform(dirPath))))
                            {
                                addTreeToHistoryTemp(comboBoxProjectProject.Text, SwapToProjectPlatform(dirPath));
                            }
                        }
                        else
                        {
                            if (Directory.Exists(Path.Combine(comboBoxReferenceProject.Text, dirPath)))
                            {
                                addTreeToHistoryTemp(comboBoxReferenceProject.Text, dirPath);
                            }
                        }
                        for (j = 0; j < countOriginalTemp; j++)
                        {
                            arrayFileLog[i].ODOriginal = arrayOriginalTemp[j];
                            arrayFileLog[i].ODMode = mode;
                            arrayFileLog[i].IssueNumber = strIssue;
                            arrayFileLog[i].IssueIndex = index;
                            i++;
                        }
                        continue;
                    }
                    if (fileName.IndexOfAny(invalidFileChars) != -1)
                    {
                        continue;
                    }
                            
                    string checkPath;
                    if (mode == ODTransMode.Deleted)
                    {
                        filePath = SwapToProjectPlatform(filePath);
                        checkPath = Path.GetFullPath(Path.Combine(comboBoxProjectProject.Text, filePath));
                    }
                    else
                    {
                        checkPath = Path.GetFullPath(Path.Combine(comboBoxReferenceProject.Text, filePath));
                    }

                    if (File.Exists(checkPath))
                    {
                        arrayFileLog[i].ODOriginal = filePath;
                        arrayFileLog[i].ODMode = mode;
                        arrayFileLog[i].IssueNumber = strIssue;
                        arrayFileLog[i].IssueIndex = index;
                        i++;
                    }

                }
                }
            }
            else
            {
                if (line.IndexOf("Tag#:") != -1)
                {
                    arrayIssueLog[0].LogText = LogLineCrLf(line);
                }
                int deliIndex = line.IndexOf("Issue#:");
                if ((deliIndex != -1)&&(String.Compare(textBoxIssueNumber.Text,line.Substring(deliIndex+8).Trim()) == 0))
                {
                    haveFound = true;
                    index++;
                    arrayIssueLog[index].LogText += LogLineCrLf(line);
                }    
                
            }
            }
            sr.Close();
            
            // index is still -1 when the issue was never found, so the resize empties the issue
            // array.
            Array.Resize(ref arrayIssueLog,index+1);
            Array.Resize(ref arrayFileLog,i);
        }
        
        /// <summary>
        /// Returns false after a message when input is missing or the tag or issue is not found. It
        /// parses the project and reference override lists, each with an optional second list,
        /// sorts them and keeps one pair per original. It fills the Project, Reference and
        /// Overridden lists and builds the effective list. In history mode it then parses the
        /// history and annotates each file entry.
        /// </summary>
        bool OverrideAnalysis()
        {
            int i,j,k,l;
            OverrideDsc[] effectOverrideList = null;
            OverrideDsc[] OLProject = null;
            OverrideDsc[] OLReference = null;
            OverrideDsc od;
            
            if (!SatisfyingInput())
            {
                return false;
            }
            
            // Both project lists are read relative to the reference folder, as the reference lists
            // are, so every pair uses the same path base.
            OLProject = parseOverrideList(comboBoxReferenceProject.Text,textBoxProjectOverrideList.Text);
            OverrideDsc[] OLProject2 = parseOverrideList(comboBoxReferenceProject.Text,textBoxProjectProjectOverrideList2.Text);
            // A second list is appended after the first. Example: 3 project pairs and 2
            // second-list pairs resize the array to 5 and fill slots 3 and 4. The first list is
            // not null because SatisfyingInput checked that its file exists.
            if (OLProject2 != null)
            {
                Array.Resize(ref OLProject, OLProject2.Length + OLProject.Length);
                j = OLProject2.Length;
                k = OLProject.Length - j;
                for (l = 0; l < j; l++)
                {
                    OLProject[k] = OLProject2[l];
                    k++;
                }
            }
            // Sorting groups the pairs by original path; uniqSortedArray needs that order, and so
            // do the later BinarySearch calls.
            Array.Sort(OLProject);
            OLProject = uniqSortedArray(OLProject);
            listBoxProject.Items.Clear();
            for (i = 0; i < OLProject.Length; i++)
            {
                od = OLProject[i];
                listBoxProject.Items.Add(od.ODOriginal + "  <-  " + od.ODOverride);
            }

            OLReference = parseOverrideList(comboBoxReferenceProject.Text,textBoxReferenceOverrideList.Text);
            OverrideDsc[] OLReference2 = parseOverrideList(comboBoxReferenceProject.Text,textBoxReferenceProjectOverrideList2.Text);
            if (OLReference2 != null)
            {
                Array.Resize(ref OLReference, OLReference2.Length + OLReference.Length);
                j = OLReference2.Length;
                k = OLReference.Length - j;
                for (l = 0; l < j; l++)
                {
                    OLReference[k] = OLReference2[l];
                    k++;
                }
            }
            Array.Sort(OLReference);
            OLReference = uniqSortedArray(OLReference);
            listBoxReference.Items.Clear();
            for (i = 0; i < OLReference.Length; i++)
            {
                od = OLReference[i];
                listBoxReference.Items.Add(od.ODOriginal + "  <-  " + od.ODOverride);
            }

            // The effective list is sorted and deduplicated again because its chained pairs use
            // reference override paths as originals.
            effectOverrideList = parseEffectiveOverrideList(OLProject,OLReference);
            Array.Sort(effectOverrideList);
            effectOverrideList = uniqSortedArray(effectOverrideList);
            checkedListBoxOverridden.Items.Clear();
            for (i = 0; i < effectOverrideList.Length; i++)
            {
                od = effectOverrideList[i];
                checkedListBoxOverridden.Items.Add(od.ODOriginal + "  <-  " + od.ODOverride);
                // Every effective override starts checked.
                checkedListBoxOverridden.SetItemChecked(i,true);
            }

            // Without history mode the analysis ends with the three override lists only.
            if (!checkBoxHistoryMode.Checked)
            {
                return true;
            }
            arrayFileLog = new LogOfFile[16384];
            for (i = 0; i < 16384; i++)
            {
                arrayFileLog[i] = new LogOfFile();
            }
            arrayIssueLog = new LogOfIssue[16384];
            for (i = 0; i < 16384; i++)
            {
                arrayIssueLog[i] = new LogOfIssue();
            }
            // These are the tag parser's preconditions: the issue index starts before the first
            // entry and the file count at zero.
            mIssueIndex = -1;
            mFileCount = 0;
            if (radioButtonTag.Checked)
            {
                string tagNumberTo = null;
                string tagNumberFrom = textBoxTagNumber.Text;
                if (!string.IsNullOrEmpty(textBoxTagNumberTo.Text))
                {
                    tagNumberTo = textBoxTagNumberTo.Text;
                }
                // The first non-empty box among Feature, CRB and Kernel history is the file
                // parsed; the kernel handling inside the parser can still read the CRB and Kernel
                // files.
                if (!string.IsNullOrEmpty(textBoxHistoryF.Text))
                {
                    parseExistFilesFromHistoryByTagNumber(textBoxHistoryF.Text,tagNumberFrom,tagNumberTo);
                }
                else if (!string.IsNullOrEmpty(textBoxHistoryC.Text))
                {
                    parseExistFilesFromHistoryByTagNumber(textBoxHistoryC.Text,tagNumberFrom,tagNumberTo);
                }
                else if (!string.IsNullOrEmpty(textBoxHistoryK.Text))
                {
                    parseExistFilesFromHistoryByTagNumber(textBoxHistoryK.Text,tagNumberFrom,tagNumberTo);
                }
                // mIssueIndex is the last filled index, so adding one gives the count. A tag never
                // found leaves -1, which becomes an empty array and triggers the message below.
                mIssueIndex++;
                Array.Resize<LogOfIssue>(ref arrayIssueLog, mIssueIndex);
                Array.Resize<LogOfFile>(ref arrayFileLog, mFileCount);
            }
            else
            {
                parseExistFilesFromHistoryByIssueNumber();
            }
            if (arrayIssueLog.Length == 0)
            {
                if (radioButtonTag.Checked)
                {
                    MessageBox.Show("Cannot find Tag#");
                    textBoxTagNumber.Focus();
                }
                else
                {
                    MessageBox.Show("Cannot find Issue#");
                    textBoxIssueNumber.Focus();
                }
                return false;
            }
            uniqFileWithSameIssueNumber();
            if (radioButtonTag.Checked)
            {
                // Only tag mode gets the LogHistory and combined entries.
                addLogOfHistoryAndTag();
            }
            // Project pairs are applied first, and the effective list then fills only entries
            // still without an override, so a project override wins.
            // removeLogOfHistoryNotOverridden must follow both passes. Platform matching and
            // duplicate numbering run last, on the final arrays.
            overrideFileLog(OLProject);
            overrideFileLog(effectOverrideList);
            if (radioButtonTag.Checked)
            {
                removeLogOfHistoryNotOverridden();
            }
            processPlatformCode();
            markMultipleModifiedFiles();
            return true;
        }
        
        /// <summary>
        /// Looks inside RootPath\FolderName, then in a fixed subfolder, and returns the first
        /// subfolder there other than OemServices and Common, comparing exact paths. Returns null
        /// when that folder is missing or holds nothing else.
        /// </summary>
        string FindPlatformFolder(string RootPath, string FolderName)
        {
            int i;
            string[] arrayDir;
            string dir;
            string oemServicesDir,commonDir;
            
            dir = Path.Combine(Path.Combine(RootPath,FolderName),"Zenrabex");
            oemServicesDir = Path.Combine(dir,"OemServices");
            commonDir = Path.Combine(dir,"Common");
            if (Directory.Exists(dir))
            {
                arrayDir = Directory.GetDirectories(dir);
                for (i = 0; i < arrayDir.Length; i++)
                {
                    if (String.Compare(oemServicesDir, arrayDir[i]) == 0)
                    {
                        continue;
                    }
                    if (String.Compare(commonDir, arrayDir[i]) == 0)
                    {
                        continue;
                    }
                    return arrayDir[i];
                }
            }
            return null;
        }
         
        /// <summary>
        /// With a FolderName, picks the first subfolder of RootPath whose name contains it,
        /// ignoring case, and returns null if none does. It then returns the first file in the
        /// chosen folder, or in RootPath when FolderName is empty, whose name contains "override"
        /// in any case. If no file matches, the result is null.
        /// </summary>
        string FindOverrideFile(string RootPath, string FolderName)
        {
            int i;
            string rootPath;
            string[] fileList;
            string[] folderList;
            string overrideFile;
            
            rootPath = RootPath;
            overrideFile = null;
            if (!string.IsNullOrEmpty(FolderName))
            {
                folderList = Directory.GetDirectories(RootPath);
                if (folderList.Length == 0)
                {
                    return null;
                }
                for (i = 0; i < folderList.Length; ++i)
                {
                    if (Path.GetFileName(folderList[i]).ToLower().Contains(FolderName.ToLower()))
                    {
                        rootPath = folderList[i];
                        break;
                    }
                }
                if (rootPath == RootPath)
                {
                    return overrideFile;
                }
            }
            {
                fileList = Directory.GetFiles(rootPath);
                for (i = 0; i < fileList.Length; ++i)
                {
                    if (Path.GetFileName(fileList[i]).ToLower().Contains("override"))
                    {
                        overrideFile = fileList[i];
                        break;
                    }
                }
            }
            return overrideFile;
        }
         
        /// <summary>
        /// Copies filePathRef to dirPathTgt\filePathTgt, overwriting, and creates missing folders;
        /// a failure shows a message and returns false. When the target root is the project folder
        /// and the file already existed there, its last-write time is set to now after the copy,
        /// since File.Copy carries over the source's last-write time.
        /// </summary>
        bool CopyFileCreateDirectory(string dirPathTgt, string filePathTgt, string filePathRef)
        {
            string dirPathName;
            bool ifProject = false;
            
            // The existence check runs before the copy, since afterwards the file always exists.
            if (String.Compare(dirPathTgt,comboBoxProjectProject.Text) == 0)
            {
            ifProject = File.Exists(Path.Combine(comboBoxProjectProject.Text,filePathTgt));
            }
                
            filePathTgt = Path.Combine(dirPathTgt,filePathTgt);
            dirPathName = Path.GetDirectoryName(filePathTgt);
            if (!Directory.Exists(dirPathName))
            {
                // Only ArgumentException is caught here; other folder creation errors, such as
                // access denied, propagate to the caller.
                try
                {
                    Directory.CreateDirectory(dirPathName);    // Create directory
                }
                catch (ArgumentException)
                {
                    MessageBox.Show( dirPathName + " directory creation error!");
                    return false;
                }
            }
            try
            {
            File.Copy(filePathRef,filePathTgt,true);
            }
            catch(Exception)
            {
            MessageBox.Show( filePathRef + " file copy to " + filePathTgt + " error!");
            return false;
            }
            if(ifProject)
            {
            File.SetLastWriteTime(filePathTgt, DateTime.Now);
            }
            return true;
        }
         
        /// <summary>
        /// Expects a list sorted by original path. Example: originals [a, a, b] give length 2, with
        /// slot 0 holding the second a and slot 1 holding b.
        /// </summary>
        OverrideDsc[] uniqSortedArray(OverrideDsc[] OverrideList)
        {
            int i,j;
            OverrideDsc[] OverrideUniq;
            OverrideDsc od;
            string prevOriginal;
            
            OverrideUniq= new OverrideDsc[OverrideList.Length];
            for (i = 0; i < OverrideList.Length;i++)
            {
                OverrideUniq[i] = new OverrideDsc();
            }
            
            // Keep the last entry of each original path
            j = 0;
            prevOriginal = "";
            for (i = 0; i < OverrideList.Length; i++)
            {
                if(OverrideList[i].ODOriginal.CompareTo(prevOriginal) != 0)
                {
                    od = OverrideList[i];
                    prevOriginal = od.ODOriginal;
                    OverrideUniq[j] = od;
                    j++;
                }
                else
                {
                    OverrideUniq[j-1] = OverrideList[i];
                }
            }
            Array.Resize(ref OverrideUniq, j);
            return OverrideUniq;
        }
        
        /// <summary>
        /// Rebuilds the Added, Deleted and Modified lists for one issue and shows its log. The last
        /// index is the combined view: every file of every issue, skipping duplicates numbered
        /// above 1, with the issue number after overridden rows. Any other index shows only that
        /// issue's files. Rows with the arrow start unchecked and plain rows checked, so by default
        /// only files without an override are selected.
        /// </summary>
        void updateCheckedTbPages(int IssueIndex)
        {
            // The tabs are removed first and re-added only when their list has rows, which puts
            // them back at the end of the tab strip in the order Added, Deleted, Modified.
            tabControl1.Controls.Remove(tabPageAdded);
            tabControl1.Controls.Remove(tabPageDeleted);
            tabControl1.Controls.Remove(tabPageModified);

            checkedListBoxAdded.Items.Clear();
            checkedListBoxDeleted.Items.Clear();
            checkedListBoxModified.Items.Clear();

            textBoxLog.Text = arrayIssueLog[IssueIndex].LogText;
            LogOfFile logOfFile;
            string str;
            for (int i = 0; i < arrayFileLog.Length; i++)
            {
                logOfFile = arrayFileLog[i];
                if (IssueIndex == arrayIssueLog.Length - 1)
                {
                    if (logOfFile.DuplicateNumber > 1)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(logOfFile.ODOverride))
                    {
                        str = logOfFile.ODOriginal;
                    }
                    else
                    {
                        str = logOfFile.ODOriginal + "  <-  " + logOfFile.ODOverride + " : " + logOfFile.IssueNumber;
                    }
                }
                else
                {
                    if (logOfFile.IssueIndex != IssueIndex)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(logOfFile.ODOverride))
                    {
                        if (logOfFile.DuplicateNumber < 1)
                        {
                            str = logOfFile.ODOriginal;
                        }
                        else
                        {
                            // A duplicate without an override gets an arrow pointing at itself, so
                            // it starts unchecked and, if copied, lands under its own path.
                            str = logOfFile.ODOriginal + "  <-  " + logOfFile.ODOriginal;
                        }
                    }
                    else
                    {
                        str = logOfFile.ODOriginal + "  <-  " + logOfFile.ODOverride;
                    }
                }
                switch (logOfFile.ODMode)
                {
                case ODTransMode.Added:
                    checkedListBoxAdded.Items.Add(str, !str.Contains("  <-  "));
                    break;
                case ODTransMode.Deleted:
                    checkedListBoxDeleted.Items.Add(str, !str.Contains("  <-  "));
                    break;
                case ODTransMode.Modified:
                    checkedListBoxModified.Items.Add(str, !str.Contains("  <-  "));
                    break;
                }
            }
            // The toggle and copy labels return to their starting states, matching the default
            // checks just applied.
            if (checkedListBoxAdded.Items.Count > 0)
            {
            tabControl1.Controls.Add(tabPageAdded);
            buttonOverriddenAdded.Text = "Override";
            buttonCopyAdded.Text = "to Project";
            }
            if (checkedListBoxDeleted.Items.Count > 0)
            {
            tabControl1.Controls.Add(tabPageDeleted);
            buttonOverriddenDeleted.Text = "Override";
            buttonDelete.Text = "from Project";
            }
            if (checkedListBoxModified.Items.Count > 0)
            {
            tabControl1.Controls.Add(tabPageModified);
            buttonOverriddenModified.Text = "Override";
            buttonCopyModified.Text = "to Project";
            }
        }
         
         // Event handler
        void comboBox_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
        {
            // Delete removes the selected path from the list, so it is not saved again on close.
            ComboBox comboBox = (ComboBox)sender;
            if (e.KeyCode == Keys.Delete)
            {
                if ((comboBox.Items.Count > 0) && (comboBox.SelectedIndex >= 0))
                {
                    comboBox.Items.RemoveAt(comboBox.SelectedIndex);
                }
            }
        }

         // Event handler
        void comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Moves the chosen item to the top. Example: choosing C at index 2 in [A, B, C]
            // inserts C at 0, removes index 3 and selects index 0, giving [C, A, B].
            ComboBox comboBox = (ComboBox)sender;
            int index = comboBox.SelectedIndex;
            comboBox.Items.Insert(0,comboBox.SelectedItem);
            comboBox.Items.RemoveAt(index + 1);
            comboBox.SelectedIndex = 0;
        }

        void checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int checkedCount;
            int itemCount;
            CheckedListBox clb = (CheckedListBox)sender;
            // ItemCheck fires before the new state is applied, so CheckedItems still holds the old
            // count and the new count is one more or one less. Example: with 3 of 10 checked,
            // clicking an unchecked row shows "4/10 items".
            if (e.NewValue == CheckState.Checked)
            {
                checkedCount = clb.CheckedItems.Count + 1;
            }
            else
            {
                checkedCount = clb.CheckedItems.Count - 1;
            }
            itemCount = clb.Items.Count;
            toolStripStatusLabelCount.Text = checkedCount.ToString() + "/" + itemCount.ToString() + " items";
        }
        
        /// <summary>
        /// Leaving a list tab hides the count and clears the progress bar.
        /// </summary>
        void tabPage_Leave(object sender, System.EventArgs e)
        {
            toolStripStatusLabelCount.Text = "";
            toolStripStatusLabelCount.Visible = false;
            toolStripProgressBar1.Value = 0;
        }
         
        void Form1_Load(object sender, System.EventArgs e)
        {
        // Bounds are set before the window state, so a form restored as maximized has its Normal
        // bounds to return to.
        Location = formLocation;
        Size = formSize;
        this.Refresh();
        WindowState = formWindowState;
        this.Refresh();
        }

        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
                SaveSettings();
        }
        
        void Form1_LocationChanged(object sender, System.EventArgs e)
        {
            // Only Normal-state positions are kept, so maximizing or minimizing does not overwrite
            // the stored bounds.
            if (WindowState == FormWindowState.Normal)
            {
                formLocation = Location;
            }
        }

        void Form1_SizeChanged(object sender, System.EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                formSize = Size;
            }
            // The progress bar takes the strip's width minus the count label and 20 pixels.
            toolStripProgressBar1.Width = statusStrip1.Width - toolStripStatusLabelCount.Width - 20;
        }
        
        void labelProjectProject_Click(object sender, System.EventArgs e)
        {
            // The dialog opens at the current folder only when that folder exists.
            if (Directory.Exists(comboBoxProjectProject.Text))
            {
                folderBrowserDialog1.SelectedPath = comboBoxProjectProject.Text;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                comboBoxProjectProject.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        
        void comboBoxProjectProject_Leave(object sender, EventArgs e)
        {
            // Only an existing folder is added or moved to the top of the recent list.
            if (Directory.Exists(comboBoxProjectProject.Text))
            {
            UpdateComboBox(comboBoxProjectProject, comboBoxProjectProject.Text, true);
            }
        }
         
        void labelProjectOverrideList_Click(object sender, System.EventArgs e)
        {
            // The dialog's filter, set in InitializeComponent, shows only .txt files.
            openFileDialog1.InitialDirectory = comboBoxProjectProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxProjectOverrideList.Text = openFileDialog1.FileName;
            }
        }
        
        void labelProjectProjectOverrideList2_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxProjectProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxProjectProjectOverrideList2.Text = openFileDialog1.FileName;
            }
        }

        void labelReferenceProject_Click(object sender, System.EventArgs e)
        {
            if (Directory.Exists(comboBoxReferenceProject.Text))
            {
                folderBrowserDialog1.SelectedPath = comboBoxReferenceProject.Text;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                comboBoxReferenceProject.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        void comboBoxReferenceProject_Leave(object sender, EventArgs e)
        {
            // Entering an existing reference folder fills the history boxes from History.txt,
            // Chipset.txt and Kernel.txt in its root, leaving a box blank when its file is
            // missing. The tag comes from the first file that yields one, and the to-tag copies it
            // after the Chipset step. A missing Chipset or Kernel file clears the from-tag; a
            // Kernel miss comes after that copy, so the to-tag keeps its value.
            if (Directory.Exists(comboBoxReferenceProject.Text))
            {
                UpdateComboBox(comboBoxReferenceProject, comboBoxReferenceProject.Text, true);
                string historyPath = Path.Combine(comboBoxReferenceProject.Text, "History.txt");
                if (File.Exists(historyPath))
                {
                    textBoxHistoryF.Text = historyPath;
                    textBoxTagNumber.Text = tagFromHistory(historyPath);
                }
                else
                {
                    textBoxHistoryF.Text = "";
                    textBoxTagNumber.Text = "";
                }
                
                historyPath = Path.Combine(comboBoxReferenceProject.Text, "Chipset.txt");
                if (File.Exists(historyPath))
                {
                    textBoxHistoryC.Text = historyPath;
                    if (string.IsNullOrEmpty(textBoxTagNumber.Text))
                    {
                        textBoxTagNumber.Text = tagFromHistory(historyPath);
                    }
                }
                else
                {
                    textBoxHistoryC.Text = "";
                    textBoxTagNumber.Text = "";
                }
                textBoxTagNumberTo.Text = textBoxTagNumber.Text;
                
                historyPath = Path.Combine(comboBoxReferenceProject.Text, "Kernel.txt");
                if (File.Exists(historyPath))
                {
                    textBoxHistoryK.Text = historyPath;
                    if (string.IsNullOrEmpty(textBoxTagNumber.Text))
                    {
                        textBoxTagNumber.Text = tagFromHistory(historyPath);
                    }
                }
                else
                {
                    textBoxHistoryK.Text = "";
                    textBoxTagNumber.Text = "";
                }
            }
        }
        
        void labelReferenceOverrideList_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxReferenceProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxReferenceOverrideList.Text = openFileDialog1.FileName;
            }
        }
        
        void labelReferenceProjectOverrideList2_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxReferenceProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxReferenceProjectOverrideList2.Text = openFileDialog1.FileName;
            }
        }
        
        void labelResult_Click(object sender, System.EventArgs e)
        {
            // The new-folder button is shown only while picking the result folder and is turned
            // off again afterwards.
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                UpdateComboBox(comboBoxResult, folderBrowserDialog1.SelectedPath, true);
            }
            folderBrowserDialog1.ShowNewFolderButton = false;
        }
        
        void comboBoxResult_Leave(object sender, EventArgs e)
        {
            // Any non-empty text is added to the list, whether or not that folder exists yet.
            if (!string.IsNullOrEmpty(comboBoxResult.Text))
            {
            UpdateComboBox(comboBoxResult, comboBoxResult.Text, true);
            }
        }
        
        /// <summary>
        /// Hides every result tab, runs the analysis, then shows the tabs that apply. In history
        /// mode it flags issues and builds the Issues list; otherwise it shows the override lists.
        /// </summary>
        void buttonAnalysis_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = 0;
            tabControl1.Controls.Remove(tabPageIssues);
            tabControl1.Controls.Remove(tabPageLog);
            tabControl1.Controls.Remove(tabPageAdded);
            tabControl1.Controls.Remove(tabPageDeleted);
            tabControl1.Controls.Remove(tabPageModified);
            listBoxIssue.Items.Clear();
            
            tabControl1.Controls.Remove(tabPageOverridden);
            tabControl1.Controls.Remove(tabPageReference);
            tabControl1.Controls.Remove(tabPageProject);
            if (OverrideAnalysis())
            {
                if (checkBoxHistoryMode.Checked)
                {
                foreach (LogOfFile file in arrayFileLog)
                {
                    // An issue is flagged when any of its files has an override or is a duplicate
                    // Modified file. It is also marked as project code when an override path
                    // contains the project platform folder and does not contain "BIOS".
                    if (!string.IsNullOrEmpty(file.ODOverride) || (file.DuplicateNumber > 0))
                    {
                        arrayIssueLog[file.IssueIndex].IsOverridden = true;
                        if (!string.IsNullOrEmpty(file.ODOverride) )
                        {
                        string cmpStr = textBoxProjectPlatform.Text.Substring(comboBoxProjectProject.Text.Length+1);
                        if (file.ODOverride.Contains(cmpStr) && !file.ODOverride.Contains("BIOS"))
                        {
                            arrayIssueLog[file.IssueIndex].IsProjectFile = true;
                        }
                        }
                    }
                }
                string tag;
                LogOfIssue issue;
                int index;
                // Issues are listed last to first, each as its reversed index in three digits, a
                // dot and the issue number, plus " *" when flagged and " **" when it is also
                // project code. Example: with 4 entries, the combined one at index 3 is listed
                // first as "000." followed by the tag range, and entry 0 last as "003.".
                // listBoxIssue_SelectedIndexChanged undoes this mapping.
                for (int i = arrayIssueLog.Length - 1; i >= 0; --i)
                {
                    issue = arrayIssueLog[i];
                    index = arrayIssueLog.Length - 1 - issue.IssueIndex;
                    tag = index.ToString("000") + "." + issue.IssueNumber;
                    if (arrayIssueLog[i].IsOverridden)
                    {
                        tag += " *";
                        if (arrayIssueLog[i].IsProjectFile)
                        {
                        tag += "*";
                        }
                    }
                    listBoxIssue.Items.Add(tag);
                }
                if (listBoxIssue.Items.Count > 0)
                {
                    // Issue mode gets no Issues tab; the issue number goes to the clipboard
                    // instead.
                    if (radioButtonTag.Checked)
                    {
                    tabControl1.Controls.Add(tabPageIssues);
                    }
                    else
                    {
                    Clipboard.SetDataObject(textBoxIssueNumber.Text);
                    }
                    tabControl1.Controls.Add(tabPageLog);
                }
                // The last issue entry is shown first: the combined view in tag mode, or the
                // single matched issue in issue mode.
                updateCheckedTbPages(arrayIssueLog.Length-1);
                }
                else
                {
                tabControl1.Controls.Add(tabPageOverridden);
                tabControl1.Controls.Add(tabPageReference);
                tabControl1.Controls.Add(tabPageProject);
                }
                System.Media.SystemSounds.Asterisk.Play();
                MessageBox.Show("Analysis done! check all tabs for result");
            }
        }
        
        /// <summary>
        /// Runs the analysis, then applies every history file at once according to its mode and the
        /// three check boxes. Added files are copied from the reference into the project. Deleted
        /// files are removed from the project along with any emptied folders. Modified files are
        /// copied into the project, or into the result folder under their override path when they
        /// have one.
        /// </summary>
        void buttonBatch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBoxResult.Text))
            {
                MessageBox.Show("Assign result folder before action.");
                comboBoxResult.Focus();
                return;
            }
            tabControl1.Controls.Remove(tabPageIssues);
            tabControl1.Controls.Remove(tabPageLog);
            listBoxIssue.Items.Clear();
            
            tabControl1.Controls.Remove(tabPageAdded);
            tabControl1.Controls.Remove(tabPageDeleted);
            tabControl1.Controls.Remove(tabPageModified);

            checkedListBoxAdded.Items.Clear();
            checkedListBoxDeleted.Items.Clear();
            checkedListBoxModified.Items.Clear();

            if (OverrideAnalysis())
            {
                string referencePath,targetPath;
                
                // One progress step per file entry, whether or not its mode is enabled.
                toolStripProgressBar1.Maximum = arrayFileLog.Length;
                toolStripProgressBar1.Value = 0;
                {
                    int i;
                    i = 0;
                    if (0 < arrayFileLog.Length)
                    {
                        do
                        {
                            toolStripProgressBar1.PerformStep();
                            switch(arrayFileLog[i].ODMode)
                            {
                            case ODTransMode.Added:
                                if (checkBoxAdded.Checked)
                                {
                                    referencePath = Path.Combine(comboBoxReferenceProject.Text, arrayFileLog[i].ODOriginal);
                                    CopyFileCreateDirectory(comboBoxProjectProject.Text,arrayFileLog[i].ODOriginal,referencePath);
                                }
                                break;
                            case ODTransMode.Deleted:
                                if (checkBoxDeleted.Checked)
                                {
                                    targetPath = Path.Combine(comboBoxProjectProject.Text, arrayFileLog[i].ODOriginal);
                                    if(File.Exists(targetPath))
                                    {
                                        File.Delete(targetPath);
                                        deleteEmptyTree(Path.GetDirectoryName(targetPath));
                                    }
                                }
                                break;
                            case ODTransMode.Modified:
                                if (checkBoxModified.Checked)
                                {
                                    referencePath = Path.Combine(comboBoxReferenceProject.Text, arrayFileLog[i].ODOriginal);
                                    if (string.IsNullOrEmpty(arrayFileLog[i].ODOverride))
                                    {
                                        CopyFileCreateDirectory(comboBoxProjectProject.Text, arrayFileLog[i].ODOriginal, referencePath);
                                    }
                                    else
                                    {
                                        CopyFileCreateDirectory(comboBoxResult.Text, arrayFileLog[i].ODOverride, referencePath);
                                    }
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < arrayFileLog.Length);
                    }
                }
                
                System.Media.SystemSounds.Asterisk.Play();
                MessageBox.Show("Finish processing " +toolStripProgressBar1.Maximum.ToString()+ " files!");
            }
        }

        /// <summary>
        /// The history controls follow the history check box; the tag and issue boxes also need
        /// their own radio button to be checked.
        /// </summary>
        void CheckHistoryMode()
        {
            labelHistoryF.Enabled = checkBoxHistoryMode.Checked;
            textBoxHistoryF.Enabled = checkBoxHistoryMode.Checked;
            labelHistoryC.Enabled = checkBoxHistoryMode.Checked;
            textBoxHistoryC.Enabled = checkBoxHistoryMode.Checked;
            labelHistoryK.Enabled = checkBoxHistoryMode.Checked;
            textBoxHistoryK.Enabled = checkBoxHistoryMode.Checked;
            radioButtonTag.Enabled = checkBoxHistoryMode.Checked;
            radioButtonIssue.Enabled = checkBoxHistoryMode.Checked;
            textBoxTagNumber.Enabled = checkBoxHistoryMode.Checked && radioButtonTag.Checked;
            textBoxTagNumberTo.Enabled = textBoxTagNumber.Enabled;
            textBoxIssueNumber.Enabled = checkBoxHistoryMode.Checked && radioButtonIssue.Checked;
            checkBoxAdded.Enabled = checkBoxHistoryMode.Checked;
            checkBoxDeleted.Enabled = checkBoxHistoryMode.Checked;
            checkBoxModified.Enabled = checkBoxHistoryMode.Checked;
        }
        
        /// <summary>
        /// Checks the inputs in order and stops at the first gap with a message, putting focus on
        /// that field. The CRB history file is required even with history mode off. Only the number
        /// box of the checked radio button must be filled.
        /// </summary>
        bool SatisfyingInput()
        {
            if(!Directory.Exists(comboBoxProjectProject.Text))
            {
                MessageBox.Show("Project Project folder does not exist");
                comboBoxProjectProject.Focus();
                return false;
            }
            if(!File.Exists(textBoxProjectOverrideList.Text))
            {
                MessageBox.Show("Override list of Project file does not exist");
                textBoxProjectOverrideList.Focus();
                return false;
            }
            if(!Directory.Exists(comboBoxReferenceProject.Text))
            {
                MessageBox.Show("Reference Project folder does not exist");
                comboBoxReferenceProject.Focus();
                return false;
            }
            if(!File.Exists(textBoxReferenceOverrideList.Text))
            {
                MessageBox.Show("Override list of Reference file does not exist");
                textBoxReferenceOverrideList.Focus();
                return false;
            }
            if(!File.Exists(textBoxHistoryC.Text))
            {
                MessageBox.Show("History file does not exist");
                textBoxHistoryC.Focus();
                return false;
            }
            if (radioButtonTag.Checked)
            {
                if (string.IsNullOrEmpty(textBoxTagNumber.Text))
                {
                    MessageBox.Show("Assign a Tag number before action");
                    textBoxTagNumber.Focus();
                    return false;
                }
            }
            if (radioButtonIssue.Checked)
            {
                if (string.IsNullOrEmpty(textBoxIssueNumber.Text))
                {
                    MessageBox.Show("Assign a Issue number before action");
                    textBoxIssueNumber.Focus();
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Adds step to the last run of digits in version, wrapping within the run's width.
        /// Example: "v1.09" finds "09", width 2 and range 100; step 1 gives "v1.10", and step -10
        /// gives -1 + 100 = 99, so "v1.99". A string with no digit comes back unchanged.
        /// </summary>
        string stepVersion(string version, int step)
        {
            int i,j,size;
            string str,str_new,format;
            int verNum;
            char c;
            char[] charArray;
            
            charArray = version.ToCharArray(0, version.Length);
            i = version.Length-1;
            if (i >= 0)
            {
                do
                {
                    c = charArray[i];
                    if (c >= '0' && c <= '9')
                    {
                        break;
                    }
                    i--;
                } while (i >= 0);
                if (i >= 0)
                {
                    j = i - 1;
                    if (j >= 0)
                    {
                        do
                        {
                            c = charArray[j];
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            j--;
                        } while (j >= 0);
                    }
                    str = version.Substring(j+1, i-j);
                    verNum = Int32.Parse(str);
                    format = null;
                    size = 1;
                    // The width counts characters from the run's start to the end of the string;
                    // each adds one '0' to the format and one factor of 10 to size.
                    for (int k = 0; k < version.Length-j-1; k++)
                    {
                        format += "0";
                        size *= 10;
                    }
                    verNum += step;
                    if (verNum < 0)
                    {
                        verNum = size + verNum;
                    }
                    else if (verNum >= size)
                    {
                        verNum -= size;
                    }
                    str_new = verNum.ToString(format);
                    if (str_new.Length > format.Length)
                    {
                        str_new = str_new.Substring(1);
                    }
                    // Replace swaps every occurrence of the old digits in version, not only the
                    // last run.
                    return version.Replace(str, str_new);
                }
            }
            return version;
        }
        
        void buttonAllAdded_Click(object sender, EventArgs e)
        {
            checkedListBoxAll(checkedListBoxAdded);
        }

        void buttonNoneAdded_Click(object sender, EventArgs e)
        {
            checkedListBoxNone(checkedListBoxAdded);
        }
        
        /// <summary>
        /// The copy button's label follows the toggle: "to Result" when the override rows are
        /// checked, "to Project" otherwise.
        /// </summary>
        void buttonOverriddenAdded_Click(object sender,EventArgs e)
        {
            string tip;
            if (checkedListBoxOverride(checkedListBoxAdded,buttonOverriddenAdded))
            {
                tip = "to Result";
            }
            else
            {
                tip = "to Project";
            }
            buttonCopyAdded.Text = tip;
        }
        
        /// <summary>
        /// "to Project" copies the checked files into the project folder with no subfolder. Any
        /// other label copies into the result folder under the from-tag, plus the issue subfolder
        /// taken from the selected Issues row.
        /// </summary>
        void buttonCopyAdded_Click(object sender, EventArgs e)
        {
            string destPath;
            
            if (String.Compare(buttonCopyAdded.Text,"to Project") == 0)
            {
                if (string.IsNullOrEmpty(comboBoxProjectProject.Text))
                {
                    MessageBox.Show("Assign project folder before action.");
                    return;
                }
                copySelectedFilesComboBox(checkedListBoxAdded, -1,comboBoxProjectProject.Text);
            }
            else
            {
                if (string.IsNullOrEmpty(comboBoxResult.Text))
                {
                    MessageBox.Show("Assign result folder before action.");
                    return;
                }
                destPath = Path.Combine(comboBoxResult.Text,textBoxTagNumber.Text);
                copySelectedFilesComboBox(checkedListBoxAdded, listBoxIssue.SelectedIndex, destPath);
            }
        }
             
        /// <summary>
        /// Entering the tab shows the checked and total row counts; checkedListBox_ItemCheck keeps
        /// the count current after that.
        /// </summary>
        void tabPageAdded_Enter(object sender, EventArgs e)
        {
            int itemCount = checkedListBoxAdded.Items.Count;
            int checkedCount = checkedListBoxAdded.CheckedItems.Count;
            toolStripStatusLabelCount.Text = checkedCount.ToString() + "/" + itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }
        
        void tabPageDeleted_Enter(object sender, EventArgs e)
        {
            int itemCount = checkedListBoxDeleted.Items.Count;
            int checkedCount = checkedListBoxDeleted.CheckedItems.Count;
            toolStripStatusLabelCount.Text = checkedCount.ToString() + "/" + itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }
        
        void buttonAllDeleted_Click(object sender, EventArgs e)
        {
            checkedListBoxAll(checkedListBoxDeleted);
        }

        void buttonNoneDeleted_Click(object sender, EventArgs e)
        {
            checkedListBoxNone(checkedListBoxDeleted);
        }
        
        void buttonOverriddenDeleted_Click(object sender,EventArgs e)
        {
            string tip;
            if (checkedListBoxOverride(checkedListBoxDeleted,buttonOverriddenDeleted))
            {
                tip = "to Result";
            }
            else
            {
                tip = "from Project";
            }
            buttonDelete.Text = tip;
        }

        /// <summary>
        /// Only the "from Project" label deletes anything; the progress maximum is first set to the
        /// number of checked rows.
        /// </summary>
        void buttonDelete_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Maximum = checkedListBoxDeleted.CheckedItems.Count;
            toolStripProgressBar1.Value = 0;
            if (String.Compare(buttonDelete.Text,"from Project") == 0)
            {
                if (string.IsNullOrEmpty(comboBoxProjectProject.Text))
                {
                    MessageBox.Show("Assign project folder before action.");
                    return;
                }
                deleteSelectedFiles(checkedListBoxDeleted, comboBoxProjectProject.Text);
                MessageBox.Show("Finish deleting " + toolStripProgressBar1.Maximum.ToString()+ " files from Project!");
            }
        }

        void tabPageModified_Enter(object sender, EventArgs e)
        {
            int itemCount = checkedListBoxModified.Items.Count;
            int checkedCount = checkedListBoxModified.CheckedItems.Count;
            toolStripStatusLabelCount.Text = checkedCount.ToString() + "/" + itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
            
        }
         
        void buttonAllModified_Click(object sender, EventArgs e)
        {
            checkedListBoxAll(checkedListBoxModified);
        }

        void buttonNoneModified_Click(object sender, EventArgs e)
        {
            checkedListBoxNone(checkedListBoxModified);
        }
        
        /// <summary>
        /// Same toggle as on the Added tab, applied to the Modified list and its copy button.
        /// </summary>
        void buttonOverriddenModified_Click(object sender,EventArgs e)
        {
            string tip;
            if (checkedListBoxOverride(checkedListBoxModified,buttonOverriddenModified))
            {
                tip = "to Result";
            }
            else
            {
                tip = "to Project";
            }
            buttonCopyModified.Text = tip;
        }
        
        void buttonProjectOverriddenModified_Click(object sender,EventArgs e)
        {
            string tip;
            if (checkedListBoxProjectOverride(checkedListBoxModified,buttonProjectOverriddenModified))
            {
                tip = "!Project Overridden";
            }
            else
            {
                tip = "Project Overridden";
            }
            buttonProjectOverriddenModified.Text = tip;
        }
        
        /// <summary>
        /// Same routing as buttonCopyAdded_Click, for the Modified list.
        /// </summary>
        void buttonCopyModified_Click(object sender, EventArgs e)
        {
            string destPath;
            
            if (String.Compare(buttonCopyModified.Text,"to Project") == 0)
            {
                if (string.IsNullOrEmpty(comboBoxProjectProject.Text))
                {
                    MessageBox.Show("Assign project folder before action.");
                    return;
                }
                copySelectedFilesComboBox(checkedListBoxModified, -1, comboBoxProjectProject.Text);
            }
            else
            {
                if (string.IsNullOrEmpty(comboBoxResult.Text))
                {
                    MessageBox.Show("Assign result folder before action.");
                    return;
                }
                destPath = Path.Combine(comboBoxResult.Text,textBoxTagNumber.Text);
                copySelectedFilesComboBox(checkedListBoxModified, listBoxIssue.SelectedIndex, destPath);
            }
        }
        
        void tabPageIssues_Enter(object sender, EventArgs e)
        {
            int itemCount = listBoxIssue.Items.Count;
            toolStripStatusLabelCount.Text = itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }
         
        void listBoxIssue_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indexLog;
            if (listBoxIssue.SelectedIndex < 0)
            {
                return;
            }
            // Rows were added last to first, so row 0 maps to the last issue entry; with 4
            // entries, row 1 maps to index 2.
            indexLog = arrayIssueLog.Length - 1 - listBoxIssue.SelectedIndex;
            textBoxLog.Text = arrayIssueLog[indexLog].LogText;
            
            updateCheckedTbPages(indexLog);
            if (listBoxIssue.Text.Length >= 14)
            {
                // Rows look like "NNN." followed by the issue number. This copies the 10
                // characters after the 4-character prefix; a shorter row copies nothing.
                Clipboard.SetDataObject(listBoxIssue.Text.Substring(4,10));
            }
        }
        
        void pictureBox1_Click(object sender, EventArgs e)
        {
            MessageBox.Show( "Copyright (c) 1983-2012, Zenrabex Software Corporation. All Rights Reserved.");
        }
         
        /// <summary>
        /// Runs for both radio buttons, so each change updates all three boxes.
        /// </summary>
        void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            textBoxTagNumber.Enabled = radioButtonTag.Checked;
            textBoxTagNumberTo.Enabled = textBoxTagNumber.Enabled;
            textBoxIssueNumber.Enabled = radioButtonIssue.Checked;
        }
        
        void tabPageOverridden_Enter(object sender, EventArgs e)
        {
            int itemCount = checkedListBoxOverridden.Items.Count;
            int checkedCount = checkedListBoxOverridden.CheckedItems.Count;
            toolStripStatusLabelCount.Text = checkedCount.ToString() + "/" + itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }
        
        void tabPageReference_Enter(object sender, EventArgs e)
        {
            int itemCount = listBoxReference.Items.Count;
            toolStripStatusLabelCount.Text = itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }

        void tabPageProject_Enter(object sender, EventArgs e)
        {
            int itemCount = listBoxProject.Items.Count;
            toolStripStatusLabelCount.Text = itemCount.ToString() + " items";
            toolStripStatusLabelCount.Visible = true;
        }
        
        void buttonAllOverridden_Click(object sender, EventArgs e)
        {
            checkedListBoxAll(checkedListBoxOverridden);
        }
        
        void buttonNoneOverridden_Click(object sender, EventArgs e)
        {
            checkedListBoxNone(checkedListBoxOverridden);
        }
        
        /// <summary>
        /// Copies each checked original from the reference tree into the result folder under its
        /// override path, with no issue subfolder.
        /// </summary>
        void buttonOverrideToResult_Click(object sender, EventArgs e)
        {
            copySelectedFilesComboBox(checkedListBoxOverridden, -1, comboBoxResult.Text);
        }
        
        /// <summary>
        /// Copies within the reference folder, so each checked original overwrites the file at its
        /// override path there. Example: "a.c  &lt;-  R\a.c" copies the reference a.c onto the
        /// reference R\a.c.
        /// </summary>
        void buttonOverrideToReference_Click(object sender, EventArgs e)
        {
            copySelectedFilesComboBox(checkedListBoxOverridden, -1, comboBoxReferenceProject.Text);
        }

        void checkBoxHistoryMode_CheckedChanged(object sender, EventArgs e)
        {
            CheckHistoryMode();
        }
        void labelProjectPlatform_Click(object sender, System.EventArgs e)
        {
            if (Directory.Exists(comboBoxProjectProject.Text))
            {
                folderBrowserDialog1.SelectedPath = comboBoxProjectProject.Text;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxProjectPlatform.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        void labelReferencePlatform_Click(object sender, System.EventArgs e)
        {
            if (Directory.Exists(comboBoxReferenceProject.Text))
            {
                folderBrowserDialog1.SelectedPath = comboBoxReferenceProject.Text;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxReferencePlatform.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        
        /// <summary>
        /// Each history picker starts in the reference folder.
        /// </summary>
        void labelHistoryF_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxReferenceProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxHistoryF.Text = openFileDialog1.FileName;
            }
        }
        
        void labelHistoryC_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxReferenceProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxHistoryC.Text = openFileDialog1.FileName;
            }
        }
        
        void labelHistoryK_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = comboBoxReferenceProject.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxHistoryK.Text = openFileDialog1.FileName;
            }
        }
        
        /// <summary>
        /// Sets both button fonts to the smaller of two sizes, one from the Analysis button's width
        /// and one from its height, so the text fits both ways. Example: 287 by 70 gives about 18.1
        /// and 13.8, so 13.8 is used. Each call creates new Font objects.
        /// </summary>
        void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            float newSize;
            float s1, s2;
            s1 = buttonAnalysis.Width/15.833333f;
            s2 = buttonAnalysis.Height/5.0555555f;
            if (s1 < s2)
            {
                newSize = s1;
            }
            else
            {
                newSize = s2;
            }
            buttonAnalysis.Font = new Font(buttonAnalysis.Font.Name, newSize, buttonAnalysis.Font.Style, buttonAnalysis.Font.Unit);
            buttonBatch.Font = new Font(buttonBatch.Font.Name, newSize, buttonBatch.Font.Style, buttonBatch.Font.Unit);
        }


        /// <summary>
        /// With disposing true, the designer's component container, which owns the tool tip, is
        /// disposed before the base form. The finally block makes the base call run even if that
        /// disposal throws.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if(disposing) 
            {
                try            
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                } 
                finally
                    {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
