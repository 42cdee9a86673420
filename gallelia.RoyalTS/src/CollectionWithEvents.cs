using System;
using System.Collections;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Base of the typed collections of the document (folders and connections). The typed
    /// subclasses add, insert and remove through List and sort through InnerList; Count and
    /// enumeration come from here.
    /// </summary>
    public abstract class CollectionWithEvents : CollectionBase
    {
    }
}
