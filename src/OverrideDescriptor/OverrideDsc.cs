using System;


namespace OverrideDescriptor
{
      class OverrideDsc : System.IComparable<OverrideDsc>
      {
        public string ODOriginal;
        public string ODOverride;
        /// <summary>
        /// Case-insensitive, current-culture order on ODOriginal only; a null original sorts before
        /// any string. other must not be null.
        /// </summary>
        public virtual int CompareTo(OverrideDsc other)
        {
            System.Collections.CaseInsensitiveComparer comparer;
            comparer = new System.Collections.CaseInsensitiveComparer();
            int returnValue = comparer.Compare(this.ODOriginal, other.ODOriginal);
            // Keeps this instance reachable until the comparison has finished.
            System.GC.KeepAlive(this);
            return returnValue;
        }
      }
}
