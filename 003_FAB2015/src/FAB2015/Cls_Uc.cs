using System;

namespace FAB2015
{
    /// <summary>
    /// End-detail record an element carries (cuc); nothing in the program reads a member of it yet.
    /// </summary>
    [Serializable]
    public class Cls_Uc
    {
    }
}
