/*
 * Plain property bag that groups a connection ID and host with an RDP session collection and an
 * Exception; nothing here fills, checks or relates these values, so callers decide which are set.
 */
using System;

namespace gallelia.RoyalTS
{
    public class UpdateSessionInfoResults
    {
        private string _ConnectionID;

        public string ConnectionID
        {
            get { return _ConnectionID; }
            set { _ConnectionID = value; }
        }
        private Exception _Error;

        public Exception Error
        {
            get { return _Error; }
            set { _Error = value; }
        }
        private string _Host;

        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }
        private RDPSessionCollection _Sessions;

        public RDPSessionCollection Sessions
        {
            get { return _Sessions; }
            set { _Sessions = value; }
        }
   
    }
  
    
}
