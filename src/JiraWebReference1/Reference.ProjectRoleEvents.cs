namespace QCClient_Library.JiraWebReference1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event addUserToGroupCompletedEventHandler addUserToGroupCompleted {
            add { gf += value; }
            remove { gf -= value; }
        }
        
        /// <remarks/>
        public event removeUserFromGroupCompletedEventHandler removeUserFromGroupCompleted {
            add { gg += value; }
            remove { gg -= value; }
        }
        
        /// <remarks/>
        public event updateIssueCompletedEventHandler updateIssueCompleted {
            add { gh += value; }
            remove { gh -= value; }
        }
        
        /// <remarks/>
        public event deleteIssueCompletedEventHandler deleteIssueCompleted {
            add { gi += value; }
            remove { gi -= value; }
        }
        
        /// <remarks/>
        public event getAvailableActionsCompletedEventHandler getAvailableActionsCompleted {
            add { gj += value; }
            remove { gj -= value; }
        }
        
        /// <remarks/>
        public event getSecurityLevelCompletedEventHandler getSecurityLevelCompleted {
            add { gk += value; }
            remove { gk -= value; }
        }
        
        /// <remarks/>
        public event createProjectCompletedEventHandler createProjectCompleted {
            add { gl += value; }
            remove { gl -= value; }
        }
        
        /// <remarks/>
        public event updateProjectCompletedEventHandler updateProjectCompleted {
            add { gm += value; }
            remove { gm -= value; }
        }
        
        /// <remarks/>
        public event getProjectByKeyCompletedEventHandler getProjectByKeyCompleted {
            add { gn += value; }
            remove { gn -= value; }
        }
        
        /// <remarks/>
        public event removeAllRoleActorsByProjectCompletedEventHandler removeAllRoleActorsByProjectCompleted {
            add { go += value; }
            remove { go -= value; }
        }
        
        /// <remarks/>
        public event getPrioritiesCompletedEventHandler getPrioritiesCompleted {
            add { gp += value; }
            remove { gp -= value; }
        }
        
        /// <remarks/>
        public event getResolutionsCompletedEventHandler getResolutionsCompleted {
            add { gq += value; }
            remove { gq -= value; }
        }
        
        /// <remarks/>
        public event getIssueTypesCompletedEventHandler getIssueTypesCompleted {
            add { gr += value; }
            remove { gr -= value; }
        }
        
        /// <remarks/>
        public event getSubTaskIssueTypesCompletedEventHandler getSubTaskIssueTypesCompleted {
            add { gt += value; }
            remove { gt -= value; }
        }
        
        /// <remarks/>
        public event getStatusesCompletedEventHandler getStatusesCompleted {
            add { gu += value; }
            remove { gu -= value; }
        }
        
        /// <remarks/>
        public event getIssueTypesForProjectCompletedEventHandler getIssueTypesForProjectCompleted {
            add { gv += value; }
            remove { gv -= value; }
        }
        
        /// <remarks/>
        public event getProjectRolesCompletedEventHandler getProjectRolesCompleted {
            add { gw += value; }
            remove { gw -= value; }
        }
        
        /// <remarks/>
        public event getProjectRoleCompletedEventHandler getProjectRoleCompleted {
            add { gx += value; }
            remove { gx -= value; }
        }
        
        /// <remarks/>
        public event getProjectRoleActorsCompletedEventHandler getProjectRoleActorsCompleted {
            add { gy += value; }
            remove { gy -= value; }
        }
        
        /// <remarks/>
        public event getDefaultRoleActorsCompletedEventHandler getDefaultRoleActorsCompleted {
            add { gz += value; }
            remove { gz -= value; }
        }
        
        /// <remarks/>
        public event removeAllRoleActorsByNameAndTypeCompletedEventHandler removeAllRoleActorsByNameAndTypeCompleted {
            add { ha += value; }
            remove { ha -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectRoleCompletedEventHandler deleteProjectRoleCompleted {
            add { hb += value; }
            remove { hb -= value; }
        }
        
        /// <remarks/>
        public event updateProjectRoleCompletedEventHandler updateProjectRoleCompleted {
            add { hc += value; }
            remove { hc -= value; }
        }
        
        /// <remarks/>
        public event createProjectRoleCompletedEventHandler createProjectRoleCompleted {
            add { hd += value; }
            remove { hd -= value; }
        }
        
        /// <remarks/>
        public event isProjectRoleNameUniqueCompletedEventHandler isProjectRoleNameUniqueCompleted {
            add { he += value; }
            remove { he -= value; }
        }
        
        /// <remarks/>
        public event addActorsToProjectRoleCompletedEventHandler addActorsToProjectRoleCompleted {
            add { hg += value; }
            remove { hg -= value; }
        }
        
        /// <remarks/>
        public event removeActorsFromProjectRoleCompletedEventHandler removeActorsFromProjectRoleCompleted {
            add { hh += value; }
            remove { hh -= value; }
        }
        
        /// <remarks/>
        public event addDefaultActorsToProjectRoleCompletedEventHandler addDefaultActorsToProjectRoleCompleted {
            add { hi += value; }
            remove { hi -= value; }
        }
    }
}
