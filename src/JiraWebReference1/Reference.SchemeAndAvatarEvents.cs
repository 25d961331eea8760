namespace QCClient_Library.JiraWebReference1
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event removeDefaultActorsFromProjectRoleCompletedEventHandler removeDefaultActorsFromProjectRoleCompleted {
            add { this.hj += value; }
            remove { this.hj -= value; }
        }
        
        /// <remarks/>
        public event getAssociatedNotificationSchemesCompletedEventHandler getAssociatedNotificationSchemesCompleted {
            add { this.hk += value; }
            remove { this.hk -= value; }
        }
        
        /// <remarks/>
        public event getAssociatedPermissionSchemesCompletedEventHandler getAssociatedPermissionSchemesCompleted {
            add { this.hn += value; }
            remove { this.hn -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectCompletedEventHandler deleteProjectCompleted {
            add { this.ho += value; }
            remove { this.ho -= value; }
        }
        
        /// <remarks/>
        public event getProjectByIdCompletedEventHandler getProjectByIdCompleted {
            add { this.hp += value; }
            remove { this.hp -= value; }
        }
        
        /// <remarks/>
        public event getVersionsCompletedEventHandler getVersionsCompleted {
            add { this.hq += value; }
            remove { this.hq -= value; }
        }
        
        /// <remarks/>
        public event getCommentsCompletedEventHandler getCommentsCompleted {
            add { this.hs += value; }
            remove { this.hs -= value; }
        }
        
        /// <remarks/>
        public event getFavouriteFiltersCompletedEventHandler getFavouriteFiltersCompleted {
            add { this.ht += value; }
            remove { this.ht -= value; }
        }
        
        /// <remarks/>
        public event releaseVersionCompletedEventHandler releaseVersionCompleted {
            add { this.hu += value; }
            remove { this.hu -= value; }
        }
        
        /// <remarks/>
        public event archiveVersionCompletedEventHandler archiveVersionCompleted {
            add { this.hv += value; }
            remove { this.hv -= value; }
        }
        
        /// <remarks/>
        public event getFieldsForCreateCompletedEventHandler getFieldsForCreateCompleted {
            add { this.hw += value; }
            remove { this.hw -= value; }
        }
        
        /// <remarks/>
        public event getFieldsForEditCompletedEventHandler getFieldsForEditCompleted {
            add { this.hx += value; }
            remove { this.hx -= value; }
        }
        
        /// <remarks/>
        public event getSubTaskIssueTypesForProjectCompletedEventHandler getSubTaskIssueTypesForProjectCompleted {
            add { this.hy += value; }
            remove { this.hy -= value; }
        }
        
        /// <remarks/>
        public event getCustomFieldsCompletedEventHandler getCustomFieldsCompleted {
            add { this.hz += value; }
            remove { this.hz -= value; }
        }
        
        /// <remarks/>
        public event logoutCompletedEventHandler logoutCompleted {
            add { this.ia += value; }
            remove { this.ia -= value; }
        }
        
        /// <remarks/>
        public event editCommentCompletedEventHandler editCommentCompleted {
            add { this.ib += value; }
            remove { this.ib -= value; }
        }
        
        /// <remarks/>
        public event getProjectWithSchemesByIdCompletedEventHandler getProjectWithSchemesByIdCompleted {
            add { this.ic += value; }
            remove { this.ic -= value; }
        }
        
        /// <remarks/>
        public event getSecurityLevelsCompletedEventHandler getSecurityLevelsCompleted {
            add { this.ie += value; }
            remove { this.ie -= value; }
        }
        
        /// <remarks/>
        public event getProjectAvatarsCompletedEventHandler getProjectAvatarsCompleted {
            add { this.ig += value; }
            remove { this.ig -= value; }
        }
        
        /// <remarks/>
        public event setProjectAvatarCompletedEventHandler setProjectAvatarCompleted {
            add { this.ih += value; }
            remove { this.ih -= value; }
        }
        
        /// <remarks/>
        public event getProjectAvatarCompletedEventHandler getProjectAvatarCompleted {
            add { this.ii += value; }
            remove { this.ii -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectAvatarCompletedEventHandler deleteProjectAvatarCompleted {
            add { this.ij += value; }
            remove { this.ij -= value; }
        }
        
        /// <remarks/>
        public event getNotificationSchemesCompletedEventHandler getNotificationSchemesCompleted {
            add { this.ik += value; }
            remove { this.ik -= value; }
        }
        
        /// <remarks/>
        public event getPermissionSchemesCompletedEventHandler getPermissionSchemesCompleted {
            add { this.il += value; }
            remove { this.il -= value; }
        }
        
        /// <remarks/>
        public event createPermissionSchemeCompletedEventHandler createPermissionSchemeCompleted {
            add { this.im += value; }
            remove { this.im -= value; }
        }
        
        /// <remarks/>
        public event deletePermissionSchemeCompletedEventHandler deletePermissionSchemeCompleted {
            add { this.io += value; }
            remove { this.io -= value; }
        }
        
        /// <remarks/>
        public event addPermissionToCompletedEventHandler addPermissionToCompleted {
            add { this.ip += value; }
            remove { this.ip -= value; }
        }
        
        /// <remarks/>
        public event deletePermissionFromCompletedEventHandler deletePermissionFromCompleted {
            add { this.iq += value; }
            remove { this.iq -= value; }
        }
    }
}
