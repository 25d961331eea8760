using System;
using System.Collections.Generic;
using System.Linq;
using TDAPIOLELib;

namespace QCClient_Library
{
    /// <summary>
    /// This class is responsible for connection to QC server. 
    /// </summary>
    class QCConnector
    {
        #region Private Fields
        private TDConnection QCConnection;
        private string strDomain = string.Empty;
        private string strProject = string.Empty; 
        private string sUser = string.Empty; 
        private string sPassword = string.Empty; 
        private string sServer = string.Empty;  
        #endregion Private Fields
        /// <summary>
        /// Constructor of class
        /// Initializes connection properties from input parameters.
        /// </summary>
        public QCConnector(string strDomain, string strProject, string strUser, string strPassword, string strServer)
            {
                this.QCConnection = new TDConnection();


                this.strDomain = strDomain; this.strProject = strProject;
                this.sUser = strUser; this.sPassword = strPassword;
                this.sServer = string.Format("http://{0}:{1}/qcbin",
                                     strServer.Replace("http://", "").Replace("/qcbin", "").Replace(":8080", "").Replace("/start_a.jsp", ""),
                                     8080);

            }
        
        /// <summary>
        /// This method creates connection to OTA web.
        /// </summary>
        public void CreateConnection() 
        {
            if (sServer.Length > 0 )
            {
                // InitConnectionEx must run before ConnectProjectEx or Login, which need the
                // server session.
                this.QCConnection.InitConnectionEx(sServer);
                // A project is opened only when both domain and project are given. Otherwise the
                // user is only logged in, and a project can be chosen later through selectProject.
                if (strDomain.Length>0 & strProject.Length>0)
                    (this.QCConnection as ITDConnection6).ConnectProjectEx(strDomain, strProject, sUser, sPassword);
                else
                    this.QCConnection.Login(sUser, sPassword);
            }
        }
        
        /// <summary>
        /// This method returns list of domains from openned connection
        /// </summary>
        /// <returns></returns>
        public List<string> GetDomains()
        {
            List<string> listDomains = new List<string>();
            // With no visible domains, an empty list is returned, never null.
            if (this.QCConnection.VisibleDomains.Count > 0)
            {
                foreach (var item in this.QCConnection.VisibleDomains)
                {
                    // Each entry is cast to string, so a non-string entry throws
                    // InvalidCastException.
                    listDomains.Add((string)item);
                }
            }
            return listDomains;
        }
        
        /// <summary>
        /// This method returns a list of projects by specific domains from openned connection
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public List<string> GetProjects(string domain)
        {
            List<string> listProjects = new List<string>();
            if (this.QCConnection.get_VisibleProjects(domain).Count > 0)
            {
                foreach (var item in this.QCConnection.get_VisibleProjects(domain))
                {
                    listProjects.Add((string)item);
                }
            }
            return listProjects;
        }
       
        /// <summary>
        /// This method connects to specific project by input parameters
        /// </summary>
        /// <param name="strDomain"></param>
        /// <param name="strProject"></param>
        /// <param name="sUser"></param>
        /// <param name="sPassword"></param>
        public void selectProject(string strDomain, string strProject, string sUser, string sPassword)
        {
            (this.QCConnection as ITDConnection6).ConnectProjectEx(strDomain, strProject, sUser, sPassword);
        }
        
        /// <summary>
        /// Connection status
        /// </summary>
        public bool isConnected
        {
            get
            {
                bool bolConnected = false;
                // This check is false for null, so the property reports false instead of throwing.
                if (this.QCConnection is TDConnection)
                {
                    bolConnected = QCConnection.Connected; 
                }
                return bolConnected;
            }
        }
        
        /// <summary>
        /// Provides an openned connection
        /// </summary>
        public TDConnection GetQCConnector
        {
            get 
            {
                // Returns the same instance, so disconnecting it elsewhere also changes
                // isConnected here.
                return this.QCConnection;
            }
        }
        
        /// <summary>
        /// This method cloeses connection to QC
        /// </summary>
        public void CloseConnection()
        {
            // Steps run from project to session to release. The Connected guard makes a second
            // call do nothing.
            if (this.QCConnection != null && this.QCConnection.Connected)
            {
                this.QCConnection.DisconnectProject();
                this.QCConnection.Disconnect();
                this.QCConnection.ReleaseConnection();
            }
        }
        
        /// <summary>
        /// This method disconnects project only.
        /// </summary>
        public void DisconnectProj()
        {
            if (this.QCConnection != null && this.QCConnection.Connected)
            {
                // The server session stays open, so another project can be opened without logging
                // in again.
                this.QCConnection.DisconnectProject();
            }
        }
            
    }

}
