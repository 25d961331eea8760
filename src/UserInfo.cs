/*
 * Holds one user's account details and their domain-to-project and group mappings as plain
 * settable properties, with ToString rendering the contact fields as text.
 */
using System.Collections.Generic;

namespace QCClient_Library
{
    public class UserInfo
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public Dictionary<string, List<string>> DomainsProjects { get; set; }
        public Dictionary<string, List<string>> UserGroups { get; set; }
        

        /// <summary>
        /// Lists six fields, each on its own line ending in CRLF, with Password shown as stored;
        /// Active and both dictionaries are left out.
        /// </summary>
        public override string ToString()
        {
            return  string.Format("User name: {0}\r\n" +
                                  "Password: {1}\r\n" +
                                  "Full name: {2}\r\n" +
                                  "Phone: {3}\r\n" +
                                  "Email: {4}\r\n" +
                                  "Description: {5}\r\n",UserName, Password, FullName, Phone, Email, Description);
        }


    }
}
