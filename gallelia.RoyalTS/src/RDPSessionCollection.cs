using System;
using System.Collections;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// The sessions of one terminal server, in the order the server lists them.
    /// </summary>
    public class RDPSessionCollection : CollectionBase
    {
        public int Add(RDPSession value)
        {
            return List.Add(value);
        }
    }
}
