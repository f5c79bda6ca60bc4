namespace OverrideDescriptor
{

      /// <summary>
      /// Values follow declaration order from 0, so reordering changes each member's number.
      /// </summary>
      enum ODTransMode 
      {
          Two_Languages, 
          ThreeLngWithAlarm, 
          ThreeLngWithDEF,
          Added,
          Deleted,
          Modified
      }

      /// <summary>
      /// Code-base class of a tag, from its length: 8 (CB), 13 (CB10) or 18 (CB14) characters.
      /// </summary>
      enum CbClass
      {
          CB,
          CB10,
          CB14,
          UNDEFINED
      }
}
