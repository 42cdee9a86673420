/*
 * Carries a connection ID, host, domain, user name and password together as one argument object;
 * each property just stores and returns its own private field, and all of them start out null.
 */
namespace gallelia.RoyalTS {
    public class UpdateSessionInfoArguments
        {
        public UpdateSessionInfoArguments()
            {             }

        public string ConnectionID
            {
            get { return myConnectionID; }
            set { myConnectionID = value; }
            }

        public string Domain
            {
            get { return myDomain; }
            set { myDomain = value; }
            }

        public string Host
            {
            get { return myHost;}
            set { myHost = value;}
            }

        /// <summary>
        /// The password is kept as an ordinary string exactly as assigned.
        /// </summary>
        public string Password
            {
            get { return myPassword; }
            set { myPassword = value; }
            }

        public string UserName
            {
            get { return myUserName;}
            set { myUserName = value;}
            }
        private string myConnectionID;
        private string myDomain;
        private string myHost;
        private string myPassword;
        private string myUserName;
        }
    }
