/*
 * Exposes subscription points for completion notifications on the SOAP client proxy, one public
 * event per remote operation, covering project roles, schemes, projects, versions, comments,
 * filters, fields, security levels, avatars and permissions. Each event has explicit add and
 * remove accessors. These only combine or remove the caller's handler on a delegate member named
 * after the event with an Event suffix, so that member holds the whole invocation list. Nothing
 * here invokes those delegates. Because a raised delegate runs only the handlers present at that
 * moment, attach handlers before starting the matching call.
 */
namespace QCClient_Library.JiraWebReference1
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event removeDefaultActorsFromProjectRoleCompletedEventHandler removeDefaultActorsFromProjectRoleCompleted {
            // Using += builds a new combined delegate and stores it back, so handlers run in
            // subscription order. Adding the same handler twice makes it run twice.
            add { this.removeDefaultActorsFromProjectRoleCompletedEvent += value; }
            // Using -= removes only the last matching occurrence of the handler. Removing one that
            // was never added, or null, leaves the list unchanged, and removing the sole handler
            // sets the member to null.
            remove { this.removeDefaultActorsFromProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getAssociatedNotificationSchemesCompletedEventHandler getAssociatedNotificationSchemesCompleted {
            // Adding null has no effect, because combining a delegate with null yields the other
            // delegate unchanged.
            add { this.getAssociatedNotificationSchemesCompletedEvent += value; }
            remove { this.getAssociatedNotificationSchemesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getAssociatedPermissionSchemesCompletedEventHandler getAssociatedPermissionSchemesCompleted {
            // The handler type differs per event, so a handler must match this event's delegate
            // signature and cannot be moved to another operation's event unchanged.
            add { this.getAssociatedPermissionSchemesCompletedEvent += value; }
            remove { this.getAssociatedPermissionSchemesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectCompletedEventHandler deleteProjectCompleted {
            // A subscriber stays reachable through this member for as long as the client object
            // lives. A long-lived client therefore keeps short-lived subscribers alive until they
            // unsubscribe.
            add { this.deleteProjectCompletedEvent += value; }
            remove { this.deleteProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectByIdCompletedEventHandler getProjectByIdCompleted {
            // Delegates are immutable, so an invocation already running keeps using the old list
            // even if a handler is added here at the same time.
            add { this.getProjectByIdCompletedEvent += value; }
            remove { this.getProjectByIdCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getVersionsCompletedEventHandler getVersionsCompleted {
            // Removal matches on both target object and method. A second lambda with the same body
            // is a different method and will not remove the first, so keep the delegate instance
            // you added.
            add { this.getVersionsCompletedEvent += value; }
            remove { this.getVersionsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getCommentsCompletedEventHandler getCommentsCompleted {
            // When the last handler is removed this member becomes null, so any code that raises
            // the event has to allow for an empty list.
            add { this.getCommentsCompletedEvent += value; }
            remove { this.getCommentsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getFavouriteFiltersCompletedEventHandler getFavouriteFiltersCompleted {
            add { this.getFavouriteFiltersCompletedEvent += value; }
            remove { this.getFavouriteFiltersCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event releaseVersionCompletedEventHandler releaseVersionCompleted {
            // Removing a multicast delegate takes out only an exact contiguous run of its
            // handlers. If that run is not found, nothing is removed.
            add { this.releaseVersionCompletedEvent += value; }
            remove { this.releaseVersionCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event archiveVersionCompletedEventHandler archiveVersionCompleted {
            add { this.archiveVersionCompletedEvent += value; }
            remove { this.archiveVersionCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getFieldsForCreateCompletedEventHandler getFieldsForCreateCompleted {
            add { this.getFieldsForCreateCompletedEvent += value; }
            remove { this.getFieldsForCreateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getFieldsForEditCompletedEventHandler getFieldsForEditCompleted {
            add { this.getFieldsForEditCompletedEvent += value; }
            remove { this.getFieldsForEditCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getSubTaskIssueTypesForProjectCompletedEventHandler getSubTaskIssueTypesForProjectCompleted {
            // Each event has its own member, so subscribing here does not affect any other
            // operation's notifications.
            add { this.getSubTaskIssueTypesForProjectCompletedEvent += value; }
            remove { this.getSubTaskIssueTypesForProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getCustomFieldsCompletedEventHandler getCustomFieldsCompleted {
            add { this.getCustomFieldsCompletedEvent += value; }
            remove { this.getCustomFieldsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event logoutCompletedEventHandler logoutCompleted {
            add { this.logoutCompletedEvent += value; }
            remove { this.logoutCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event editCommentCompletedEventHandler editCommentCompleted {
            add { this.editCommentCompletedEvent += value; }
            remove { this.editCommentCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectWithSchemesByIdCompletedEventHandler getProjectWithSchemesByIdCompleted {
            add { this.getProjectWithSchemesByIdCompletedEvent += value; }
            remove { this.getProjectWithSchemesByIdCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getSecurityLevelsCompletedEventHandler getSecurityLevelsCompleted {
            add { this.getSecurityLevelsCompletedEvent += value; }
            remove { this.getSecurityLevelsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectAvatarsCompletedEventHandler getProjectAvatarsCompleted {
            // The same handler may be attached to several of these events, provided its signature
            // fits each delegate type.
            add { this.getProjectAvatarsCompletedEvent += value; }
            remove { this.getProjectAvatarsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event setProjectAvatarCompletedEventHandler setProjectAvatarCompleted {
            add { this.setProjectAvatarCompletedEvent += value; }
            remove { this.setProjectAvatarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectAvatarCompletedEventHandler getProjectAvatarCompleted {
            add { this.getProjectAvatarCompletedEvent += value; }
            remove { this.getProjectAvatarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectAvatarCompletedEventHandler deleteProjectAvatarCompleted {
            add { this.deleteProjectAvatarCompletedEvent += value; }
            remove { this.deleteProjectAvatarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getNotificationSchemesCompletedEventHandler getNotificationSchemesCompleted {
            // Handlers added once stay attached across repeated calls, so subscribing again before
            // every request makes each handler run once per subscription.
            add { this.getNotificationSchemesCompletedEvent += value; }
            remove { this.getNotificationSchemesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getPermissionSchemesCompletedEventHandler getPermissionSchemesCompleted {
            add { this.getPermissionSchemesCompletedEvent += value; }
            remove { this.getPermissionSchemesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event createPermissionSchemeCompletedEventHandler createPermissionSchemeCompleted {
            add { this.createPermissionSchemeCompletedEvent += value; }
            remove { this.createPermissionSchemeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deletePermissionSchemeCompletedEventHandler deletePermissionSchemeCompleted {
            add { this.deletePermissionSchemeCompletedEvent += value; }
            remove { this.deletePermissionSchemeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event addPermissionToCompletedEventHandler addPermissionToCompleted {
            // The add and remove steps here read the member and then write it back as separate
            // steps, as with every other event in the class.
            add { this.addPermissionToCompletedEvent += value; }
            remove { this.addPermissionToCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deletePermissionFromCompletedEventHandler deletePermissionFromCompleted {
            // After -= the member holds whatever handlers remain, in their original order minus
            // the removed occurrence.
            add { this.deletePermissionFromCompletedEvent += value; }
            remove { this.deletePermissionFromCompletedEvent -= value; }
        }
    }
}
