/*
 * Declares a SOAP-over-HTTP client proxy built on SoapHttpClientProtocol, whose SoapInclude
 * attributes let the XML serializer recognise the five listed derived types when they appear in
 * SOAP-encoded messages. The constructor takes its endpoint address from the application's
 * settings and decides whether to start with default credentials. The class hides the base Url and
 * UseDefaultCredentials properties with its own versions so that it can track, in a private flag,
 * whether the caller chose the credential setting. When the endpoint is a local file-system
 * service and the caller never chose, default credentials are on, and moving the Url to a
 * non-local address turns them off. Each web operation also gets a SendOrPostCallback field and a
 * public completion event named after it.
 */
namespace QCClient_Library.JiraWebReference1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RemoteCustomFieldValue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RemotePermissionMapping))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AbstractRemoteEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RemoteRoleActor))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RemoteFieldValue))]
    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each SendOrPostCallback field carries the name of one web operation, from getComment
        /// here through setNewProjectAvatar below. None of them is assigned in this code, so each
        /// stays null until something assigns it. A SendOrPostCallback takes a single object
        /// argument and returns nothing.
        /// </summary>
        private System.Threading.SendOrPostCallback getCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback createGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback createIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComponentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAvailableActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAllRoleActorsByProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrioritiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResolutionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssueTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubTaskIssueTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssueTypesForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectRoleActorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultRoleActorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAllRoleActorsByNameAndTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback isProjectRoleNameUniqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback addActorsToProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeActorsFromProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDefaultActorsToProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeDefaultActorsFromProjectRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssociatedNotificationSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssociatedPermissionSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFavouriteFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback releaseVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback archiveVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsForCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsForEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubTaskIssueTypesForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomFieldsOperationCompleted;
        
        /// <summary>
        /// Operation-named callback fields are plain private members. Renaming or removing one
        /// breaks only code that refers to it by name, since nothing in this class reads them.
        /// </summary>
        private System.Threading.SendOrPostCallback logoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback editCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectWithSchemesByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecurityLevelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectAvatarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectAvatarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectAvatarOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectAvatarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPermissionSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPermissionSchemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePermissionSchemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPermissionToOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePermissionFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createIssueWithSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermissionToEditCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsForActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback progressWorkflowActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssueByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAttachmentsToIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttachmentsFromIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback addWorklogWithNewRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback addWorklogAndAutoAdjustRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback addWorklogAndRetainRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorklogAndAutoAdjustRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorklogAndRetainRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorklogWithNewRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWorklogAndAutoAdjustRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWorklogAndRetainRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWorklogWithNewRemainingEstimateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorklogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermissionToCreateWorklogOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermissionToDeleteWorklogOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermissionToUpdateWorklogOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResolutionDateByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResolutionDateByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssueCountForFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromTextSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromTextSearchWithProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromJqlSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback refreshCustomFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsNoSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSavedFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback createIssueWithParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createIssueWithParentWithSecurityLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBase64EncodedAttachmentsToIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectFromObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecuritySchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromFilterWithLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIssuesFromTextSearchWithLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNewProjectAvatarOperationCompleted;
        
        /// <summary>
        /// This flag is true once the credential setting counts as the caller's choice, and false
        /// only while the constructor's automatic choice for a local file-system endpoint stands.
        /// The Url setter uses it to decide whether it may clear UseDefaultCredentials. As a bool
        /// field it starts false before the constructor body runs.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public JiraSoapServiceService() {
            // The assignment goes through the hiding Url setter below, not straight to base.Url.
            // At this point useDefaultCredentialsSetExplicitly still holds its default false, so
            // the setter's check depends only on the old and new addresses.
            this.Url = global::QCClient_Library.Properties.Settings.Default.QCClient_Library_JiraWebReference1_JiraSoapServiceService;
            // The branch picks the initial credential mode from whether the configured address is
            // a local file-system web service.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment runs the hiding UseDefaultCredentials setter, which turns
                // default credentials on and also sets useDefaultCredentialsSetExplicitly to true
                // as a side effect.
                this.UseDefaultCredentials = true;
                // This line must come after the one above. It clears the flag that the setter just
                // raised, so the choice is marked automatic rather than the caller's. Swapping the
                // two lines would leave the flag true, and a later move to a remote Url would then
                // keep default credentials switched on.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address, default credentials are not touched and keep whatever
                // base value they have. The choice is marked explicit, so later Url changes never
                // alter UseDefaultCredentials for this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            // The getter adds no logic and returns the address stored in the base protocol object.
            get {
                return base.Url;
            }
            // Because this property hides the base one with new, the tracking logic runs only when
            // the object is used through this class's type. Code that holds a
            // SoapHttpClientProtocol reference sets base.Url directly and skips it.
            set {
                // All three conditions must hold: the current address is local, the credential
                // choice is still automatic, and the new address is not local. For example, with a
                // local address set by the constructor (flag false) and a new remote value,
                // default credentials are switched off. With the flag true, or with a local new
                // value, nothing changes besides the address.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // It writes base.UseDefaultCredentials rather than this.UseDefaultCredentials
                    // so that the hiding setter does not run and the flag stays false. The setter
                    // only ever clears the setting. Moving back to a local address later does not
                    // switch default credentials on again.
                    base.UseDefaultCredentials = false;
                }
                // The address is stored only after the check, because the check must compare the
                // old base.Url with the incoming value. Assigning first would make both sides of
                // the comparison the new address.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            // The getter reports the base protocol's current value, including any change that the
            // Url setter made through base.
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any caller assignment, true or false, goes straight to the base property. The
                // next line then marks it as the caller's decision.
                base.UseDefaultCredentials = value;
                // After this flag becomes true, the Url setter never changes credentials again.
                // The constructor's reset to false right after its own assignment is the only
                // place the flag is lowered.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getCommentCompletedEventHandler getCommentCompleted;
        
        /// <remarks/>
        public event getServerInfoCompletedEventHandler getServerInfoCompleted;
        
        /// <remarks/>
        public event getGroupCompletedEventHandler getGroupCompleted;
        
        /// <remarks/>
        public event createGroupCompletedEventHandler createGroupCompleted;
        
        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;
        
        /// <remarks/>
        public event getUserCompletedEventHandler getUserCompleted;
        
        /// <remarks/>
        public event getIssueCompletedEventHandler getIssueCompleted;
        
        /// <remarks/>
        public event addCommentCompletedEventHandler addCommentCompleted;
        
        /// <remarks/>
        public event createUserCompletedEventHandler createUserCompleted;
        
        /// <remarks/>
        public event createIssueCompletedEventHandler createIssueCompleted;
        
        /// <remarks/>
        public event getComponentsCompletedEventHandler getComponentsCompleted;
        
        /// <remarks/>
        public event getConfigurationCompletedEventHandler getConfigurationCompleted;
        
        /// <remarks/>
        public event updateUserCompletedEventHandler updateUserCompleted;
        
        /// <remarks/>
        public event updateGroupCompletedEventHandler updateGroupCompleted;
    }
}
