namespace OverrideDescriptor
{

      /// <summary>
      /// Values follow declaration order from 0, so reordering changes each member's number.
      /// </summary>
      enum ODTransMode 
      {
          Two_Languages, 
          ThreeLngWithAlarm, 
          ThreeLngWithDEF
      }
}
