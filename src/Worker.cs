/*
 * Wraps a TDAPIOLELib.TDConnection (the `TDCON` field) to log in, open a domain and project, read
 * and change users and groups, and list folders and test sets from the test plan and test lab
 * trees. `TDCON` and the `QCConnector` in `qcconn` are shared by all methods. They are created by
 * the five-argument constructor, `Login` or `SelectProject`. Most other methods dereference
 * `TDCON` directly, so one of those must run first. Domain and project lists and project
 * disconnects go through `qcconn`. `StopWorker` releases the COM connection and sets `TDCON` to
 * null, so a later `Login` or `SelectProject` builds a new connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// Null after `Worker()` or `Worker(string)` and after `StopWorker`; set together with
        /// `qcconn` whenever a new connector is built.
        /// </summary>
        private TDAPIOLELib.TDConnection TDCON;
        private int intTotalNumberOfTests;
        private int intCurrentTest;
        private bool bExecStatus;
        /// <summary>
        /// Used for domain and project lists and for disconnecting the project; it is only assigned
        /// in the same places as `TDCON`.
        /// </summary>
        private QCConnector qcconn;
        /// <summary>
        /// Used as the server address when `Login` or `SelectProject` has to build a new connector;
        /// only `Worker(string)` assigns it.
        /// </summary>
        public string server;
        /// <summary>
        /// Initialized only by the five-argument constructor; it stays null with the other
        /// constructors.
        /// </summary>
        public List<QC_Test> storageOfTests;

        /// <summary>
        /// Works on the project `TDCON` is currently connected to, adding the user to each named
        /// group in turn through the project's customization object.
        /// </summary>
        public void AddUserInGroups(string userName, params string[] groups)
        {
            TDAPIOLELib.Customization customizator =TDCON.Customization as TDAPIOLELib.Customization;
            TDAPIOLELib.CustomizationUsersGroups groupsList = customizator.UsersGroups as TDAPIOLELib.CustomizationUsersGroups;
            foreach (string groupName in groups)
            {
                TDAPIOLELib.CustomizationUsersGroup group = groupsList[groupName] as  TDAPIOLELib.CustomizationUsersGroup;
                group.AddUser(userName);
            }
        }


        /// <summary>
        /// Maps each user name to `IsActive` rendered by `ToString`, for example "True" or "False";
        /// `Dictionary.Add` throws if a name repeats.
        /// </summary>
        public Dictionary<string, string> GetUsers()
        {
            TDAPIOLELib.Customization customizator = TDCON.Customization as TDAPIOLELib.Customization;
            TDAPIOLELib.CustomizationUsers list_users = customizator.Users as TDAPIOLELib.CustomizationUsers;
            Dictionary<string, string> users_list = new Dictionary<string, string>();

            foreach (TDAPIOLELib.CustomizationUser user in list_users.Users)
            {
                users_list.Add(user.Name, user.IsActive.ToString());
            }

            return users_list;
        }

        /// <summary>
        /// Connects to the given project first, so the customization read afterwards belongs to it,
        /// then looks the user up by name and collects the names of its groups.
        /// </summary>
        public List<string> GetUserGroups(string strDomain, string strProject, string strUser)
        {
            Connect(strDomain, strProject);
            TDAPIOLELib.Customization customizator   = TDCON.Customization as TDAPIOLELib.Customization;
            TDAPIOLELib.CustomizationUsers list_users = customizator.Users as TDAPIOLELib.CustomizationUsers;
            TDAPIOLELib.CustomizationUser user = list_users[strUser] as TDAPIOLELib.CustomizationUser;
            List<string> list_groups = new List<string>();
           
            foreach (TDAPIOLELib.CustomizationUsersGroup group in user.GroupsList())
            {
                list_groups.Add(group.Name);
            }
            return list_groups;
        }

        /// <summary>
        /// Calls `GetProjects` once per domain returned by `GetDomains`; a repeated domain name
        /// would make `Add` throw.
        /// </summary>
        public Dictionary<string, List<string>> GetDomainsProjects()
        {
            Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();
            List<string> DomainsList = GetDomains();
            foreach (string dom in DomainsList)
            {
                dict.Add(dom,GetProjects(dom));
            }
            return dict;
        }

        /// <summary>
        /// Connects to the project, then returns the names of all its user groups in the order the
        /// collection yields them.
        /// </summary>
        public List<string> GetGroups(string strDomain, string strProject)
        {
            Connect(strDomain, strProject);
            TDAPIOLELib.Customization customizator = TDCON.Customization as TDAPIOLELib.Customization;
            TDAPIOLELib.CustomizationUsersGroups list_groups = customizator.UsersGroups as TDAPIOLELib.CustomizationUsersGroups;
            List<string> List_Returned = new List<string>();

            foreach (TDAPIOLELib.CustomizationUsersGroup group in list_groups.Groups)
            {
                List_Returned.Add(group.Name);
            }
            return List_Returned;
        }

        /// <summary>
        /// Remembered by `Login(string, string)` so the parameterless `Login` can repeat the same
        /// credentials.
        /// </summary>
        private string usrName = "";
        private string password = "";


        public  Worker() { }
        public  Worker(string strServer)
        {
            server = strServer;
        }
        /// <summary>
        /// Opens a connection straight away and sets `KeepConnection` on it; the server given here
        /// is not stored in `server`.
        /// </summary>
        public Worker(string strDomain,string strProj,string strUser,string strPassword,string strServer)
        {
            
            WriteLog( String.Format("Connecting to QC. Server -\"{0}\", Domain - \"{1}\", Project - \"{2}\"",strServer,strDomain,strProj));
            qcconn = new QCConnector(strDomain, strProj, strUser, strPassword, strServer);
            qcconn.CreateConnection();
            TDCON = qcconn.GetQCConnector;
            TDCON.KeepConnection = true;
            storageOfTests = new List<QC_Test>();
            WriteLog("QC connected");
        }
      

        /// <summary>
        /// Builds a connector with the stored `server` when there is no connection yet, otherwise
        /// asks the existing connector to switch project with the given credentials.
        /// </summary>
        public void SelectProject(string strDomain, string strProj, string strUsr, string strPass)
        {
            if (TDCON == null)
            {
                qcconn = new QCConnector(strDomain, strProj, strUsr, strPass, server);
                qcconn.CreateConnection();
                TDCON = qcconn.GetQCConnector;
                TDCON.KeepConnection = true;
            }
            else
            {
                qcconn.selectProject(strDomain, strProj, strUsr, strPass);
            }

        }



        /// <summary>
        /// Credentials are stored before the attempt, so a failed login still replaces the
        /// remembered ones.
        /// </summary>
        public bool Login(string strUsr, string strPass)
        {
            this.usrName = strUsr;
            this.password = strPass; 
            if (TDCON == null)
            {
                // With no connection yet, a connector is built with empty domain and project
                // strings, so the session is logged in but opened on no project; `KeepConnection`
                // is not set on this path.
                qcconn = new QCConnector("", "", strUsr, strPass, server);
                qcconn.CreateConnection();
                TDCON = qcconn.GetQCConnector;
                return TDCON.LoggedIn;
            }
            else
            {
                TDCON.Login(strUsr, strPass);
                return TDCON.LoggedIn;
            }
        }

        /// <summary>
        /// overload
        /// </summary>
        /// <returns>True on succcess</returns>
        public bool Login()
        {
            // Returns false without trying when either remembered value is null or empty, for
            // example before `Login(string, string)` has ever been called.
            if (String.IsNullOrEmpty(this.usrName) == true)
                return false;

            if (String.IsNullOrEmpty(this.password) == true)
                return false;

            return this.Login(this.usrName, this.password);
        }

        public void Logout()
        {
            TDCON.Logout();
        }

        /// <summary>
        /// The result is whatever `TDCON.Connected` reports after the connect call.
        /// </summary>
        public bool Connect(string strDomain, string strProject)
        {
            TDCON.Connect(strDomain, strProject);

            if (TDCON.Connected)
                return true;
            else
                return false;
        }

        public void Disconnect()
        {
            qcconn.DisconnectProj();
        }

        public List<string> GetDomains()
        {
            return qcconn.GetDomains();
        }

        public List<string> GetProjects(string Domain)
        {
            return qcconn.GetProjects(Domain);
        }


        /// <summary>
        /// Looks up the test plan node by path and asks it for children matching `strFilter`. The
        /// result is empty if the connection is not open or the search gives null.
        /// </summary>
        public List<string> GetSubFolders(string strPathToTestPlan,string strFilter)
        {
                    List<string> subFolders = new List<string>();
                    if (TDCON.Connected)
                    {
                        TDAPIOLELib.TreeManager TreeMgr = (TDAPIOLELib.TreeManager)TDCON.TreeManager;
                        TDAPIOLELib.SubjectNode rootNode = (TDAPIOLELib.SubjectNode)TreeMgr[strPathToTestPlan];
                        TDAPIOLELib.List tList = rootNode.FindChildren(strFilter, false, "");
                        if (tList != null)
                         {
                            foreach (object s in tList)
                            {
                                TDAPIOLELib.SubjectNode tmp = (TDAPIOLELib.SubjectNode)s;
                                subFolders.Add(tmp.Name);
                            }
                        }
                    }
                    return subFolders;
        }

        /// <summary>
        /// Lists only the node's direct children through `NewList`; the null check on the node
        /// gives an empty list instead of an exception.
        /// </summary>
        public List<string> GetSubFolders(string strPathToTestPlan)
        {               
                    List<string> subFolders = new List<string>();
                    if (TDCON.Connected)
                    {
                        TDAPIOLELib.TreeManager TreeMgr = (TDAPIOLELib.TreeManager)TDCON.TreeManager;
                        TDAPIOLELib.SubjectNode rootNode = (TDAPIOLELib.SubjectNode)TreeMgr[strPathToTestPlan];
                        if (rootNode != null)
                        {
                            foreach (object s in rootNode.NewList())
                            {
                                TDAPIOLELib.SubjectNode tmp = (TDAPIOLELib.SubjectNode)s;
                                subFolders.Add(tmp.Name);
                            }
                        }
                    }
                    return subFolders;
        }


        /// <summary>
        /// Same as `GetSubFolders` but on the test lab tree, returning the names of the folder's
        /// direct child folders.
        /// </summary>
        public List<string> GetSubFoldersTestSet(string strPathToTestSet)
        {
            List<string> subFolders = new List<string>();
            if (TDCON.Connected)
            {
                TDAPIOLELib.TestSetTreeManager TestsetTreeMgr = (TDAPIOLELib.TestSetTreeManager)TDCON.TestSetTreeManager;
                TDAPIOLELib.TestSetFolder oFolder = (TDAPIOLELib.TestSetFolder)TestsetTreeMgr[strPathToTestSet];
                if (oFolder != null)
                {
                    foreach (object s in oFolder.NewList())
                    {
                        TDAPIOLELib.TestSetFolder tmp = (TDAPIOLELib.TestSetFolder)s;
                        subFolders.Add(tmp.Name);
                    }

                }
            }
            return subFolders;
        }

        /// <summary>
        /// Returns one entry per direct child folder of the given test lab folder, mapping the
        /// child's name to the names of the test sets it holds.
        /// </summary>
        public Dictionary<string, List<string>> GetSubFoldersAndTestSet(string strPathToTestSet)
        {
            Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();
            if (TDCON.Connected)
            {
                TDAPIOLELib.TestSetTreeManager TestsetTreeMgr = (TDAPIOLELib.TestSetTreeManager)TDCON.TestSetTreeManager;
                TDAPIOLELib.TestSetFolder oFolder = null;
                // "ROOT" or "ROOT\", in any letter case, selects the tree's `Root` property
                // instead of a path lookup.
                if (strPathToTestSet.ToUpper().CompareTo("ROOT") == 0 || strPathToTestSet.ToUpper().CompareTo("ROOT\\") == 0)
                {
                    oFolder = (TDAPIOLELib.TestSetFolder)TestsetTreeMgr.Root;
                }
                else
                {
                    oFolder = (TDAPIOLELib.TestSetFolder)TestsetTreeMgr[strPathToTestSet];
                }
 
                if (oFolder != null)
                {
                    oFolder.FindChildren("", false, "");
                    foreach (object s in oFolder.NewList())
                    {
                        List<string> lsTemp;
                        TDAPIOLELib.TestSetFolder tmp = (TDAPIOLELib.TestSetFolder)s;
                        // `FindTestSets` may return sets from below this folder; the name check
                        // that follows keeps only those whose own folder name equals this child's
                        // name.
                        TDAPIOLELib.List oTest = tmp.FindTestSets("", false, "");
                        if (oTest != null)
                        {
                            lsTemp = new List<string>();
                            foreach (object ss in oTest)
                            {
                                TDAPIOLELib.TestSet tmpTest = (TDAPIOLELib.TestSet)ss;
                                TDAPIOLELib.TestSetFolder tempTestSetFolder = (TDAPIOLELib.TestSetFolder)tmpTest.TestSetFolder;
                                // For example, a set in folder B under child A is dropped from A's
                                // list. The check compares names only, so a deeper folder also
                                // named A would still pass.
                                if (tempTestSetFolder.Name.CompareTo(tmp.Name) == 0)
                                    lsTemp.Add(tmpTest.Name);
                            }
                        }
                        else
                        {
                            // A null search result still yields an empty list, so every child
                            // folder appears as a key.
                            lsTemp = new List<string>();
                        }
                        // `Dictionary.Add` throws if two child folders have the same name.
                        dict.Add(tmp.Name, lsTemp);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Runs only when both the connector and the connection exist, so a second call is a no-op.
        /// It disconnects and closes first, then releases the COM object, then nulls `TDCON` so
        /// later calls rebuild the connection.
        /// </summary>
        public void StopWorker()
        {
            if (qcconn != null && TDCON != null)
            {
                TDCON.Disconnect();
                qcconn.DisconnectProj();
                qcconn.CloseConnection();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(TDCON);
                GC.Collect();
                TDCON = null;
            }
        }

    }

}
