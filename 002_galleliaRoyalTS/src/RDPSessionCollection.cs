using System;
using System.Collections;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// The sessions of one terminal server, in the order the server lists them.
    /// </summary>
    public class RDPSessionCollection : CollectionBase
    {
        public RDPSession this[int index]
        {
            get { return List[index] as RDPSession; }
        }


        public int Add(RDPSession value)
        {
            return List.Add(value);
        }
    }
}
