/*
 * Plain data holders with public fields only: a file entry that adds an issue, a mode and a
 * duplicate count to an override pair, a per-issue log record, and a name/value pair.
 */
namespace OverrideDescriptor
{
      /// <summary>
      /// Sorts by ODOriginal, ignoring case, through the inherited CompareTo.
      /// </summary>
      class LogOfFile : OverrideDsc
      {
          public string IssueNumber;
          public int IssueIndex;
          public ODTransMode ODMode; 
          public int DuplicateNumber;
      }
       class LogOfIssue 
       
       {
          public string IssueNumber;
          public int IssueIndex;
          public string LogText;
          public bool IsOverridden;
          public bool IsProjectFile;
      }
       class Symbol
       {
           public Symbol(string name, string value)
           {
               Name = name;
               Value = value;
           }

           public string Name;
           public string Value;
       }
       
}
