using System;
using System.Collections.Generic;
using TDAPIOLELib;

namespace QCClient_Library
{
    /// <summary>
    /// This class manages the membership of users in QC projects and groups.
    /// </summary>
    public class Admin
    {
        #region Private Fields
        private QCConnector qcconn;
        private string sUser = string.Empty;
        private string sPassword = string.Empty;
        #endregion Private Fields

        /// <summary>
        /// Constructor of class
        /// Logs in to the QC server as the administrating user.
        /// </summary>
        public Admin(string strServer, string strUser, string strPassword)
        {
            this.sUser = strUser;
            this.sPassword = strPassword;
            qcconn = new QCConnector("", "", strUser, strPassword, strServer);
            qcconn.CreateConnection();
        }

        /// <summary>
        /// Domains and their projects visible to the administrating user
        /// </summary>
        public Dictionary<string, List<string>> GetDomainsProjects()
        {
            Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();
            foreach (string dom in qcconn.GetDomains())
            {
                dict.Add(dom, qcconn.GetProjects(dom));
            }
            return dict;
        }

        public bool UserExistsInProject(string strUser, string strDomain, string strProject)
        {
            CustomizationUsers list_users = GetCustomization(strDomain, strProject).Users as CustomizationUsers;
            foreach (CustomizationUser user in list_users.Users)
            {
                if (string.Compare(user.Name, strUser, StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            }
            return false;
        }

        public void AddUsersToProject(string strDomain, string strProject, string strUser)
        {
            CustomizationUsers list_users = GetCustomization(strDomain, strProject).Users as CustomizationUsers;
            list_users.AddUser(strUser);
        }

        public void RemoveUsersFromProject(string strDomain, string strProject, string strUser)
        {
            CustomizationUsers list_users = GetCustomization(strDomain, strProject).Users as CustomizationUsers;
            list_users.RemoveUser(strUser);
        }

        public void AddUsersToGroup(string strDomain, string strProject, string strGroup, string strUser)
        {
            CustomizationUsersGroups list_groups = GetCustomization(strDomain, strProject).UsersGroups as CustomizationUsersGroups;
            CustomizationUsersGroup group = list_groups[strGroup] as CustomizationUsersGroup;
            group.AddUser(strUser);
        }

        private Customization GetCustomization(string strDomain, string strProject)
        {
            qcconn.selectProject(strDomain, strProject, sUser, sPassword);
            return qcconn.GetQCConnector.Customization as Customization;
        }
    }
}
