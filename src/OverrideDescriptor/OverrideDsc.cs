/*
 * Pairs an original string with its override and orders such pairs by the original alone, ignoring
 * case.
 */
using System;


namespace OverrideDescriptor
{
      class OverrideDsc : System.IComparable<OverrideDsc>
      {
        public string ODOriginal;
        public string ODOverride;
        public virtual int CompareTo(OverrideDsc other)
        {
            System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();
            // A null ODOriginal sorts first; a null other throws.
            return comparer.Compare(this.ODOriginal, other.ODOriginal);
        }
      }
}
