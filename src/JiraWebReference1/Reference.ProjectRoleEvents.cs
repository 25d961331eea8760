/*
 * Declares, on the SOAP client class JiraSoapServiceService, a completion event for each of
 * twenty-eight asynchronous operations covering group membership, issues, projects, lookup lists
 * such as priorities and statuses, and project roles. Every event uses explicit add and remove
 * accessors that only attach or detach the caller's handler on a backing member whose name is the
 * event name followed by Event. The accessors never invoke any handler themselves. A handler
 * receives only the notifications that are raised after it has been attached.
 */
namespace QCClient_Library.JiraWebReference1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event addUserToGroupCompletedEventHandler addUserToGroupCompleted {
            // Adding uses delegate combination. When no handler is attached yet, the backing
            // member becomes the given handler, and each later add appends to the invocation list,
            // so handlers run in the order they were attached.
            add { addUserToGroupCompletedEvent += value; }
            // Removal detaches the last matching occurrence of the handler. Removing a handler
            // that was never attached leaves the list unchanged rather than throwing, and removing
            // the only remaining handler sets the backing member back to null.
            remove { addUserToGroupCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event removeUserFromGroupCompletedEventHandler removeUserFromGroupCompleted {
            // Attaching the same handler twice makes it run twice for each notification, and it
            // then needs two removals to be fully detached.
            add { removeUserFromGroupCompletedEvent += value; }
            remove { removeUserFromGroupCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event updateIssueCompletedEventHandler updateIssueCompleted {
            // A null handler passed to add or remove leaves the backing member as it was, because
            // combining a delegate with null, or removing null from it, changes nothing.
            add { updateIssueCompletedEvent += value; }
            remove { updateIssueCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deleteIssueCompletedEventHandler deleteIssueCompleted {
            // Each pair of accessors touches only its own backing member, so attaching a handler
            // for one operation's completion leaves every other operation's handlers untouched.
            add { deleteIssueCompletedEvent += value; }
            remove { deleteIssueCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getAvailableActionsCompletedEventHandler getAvailableActionsCompleted {
            add { getAvailableActionsCompletedEvent += value; }
            remove { getAvailableActionsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getSecurityLevelCompletedEventHandler getSecurityLevelCompleted {
            add { getSecurityLevelCompletedEvent += value; }
            remove { getSecurityLevelCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event createProjectCompletedEventHandler createProjectCompleted {
            add { createProjectCompletedEvent += value; }
            remove { createProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event updateProjectCompletedEventHandler updateProjectCompleted {
            add { updateProjectCompletedEvent += value; }
            remove { updateProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectByKeyCompletedEventHandler getProjectByKeyCompleted {
            add { getProjectByKeyCompletedEvent += value; }
            remove { getProjectByKeyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event removeAllRoleActorsByProjectCompletedEventHandler removeAllRoleActorsByProjectCompleted {
            add { removeAllRoleActorsByProjectCompletedEvent += value; }
            remove { removeAllRoleActorsByProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getPrioritiesCompletedEventHandler getPrioritiesCompleted {
            add { getPrioritiesCompletedEvent += value; }
            remove { getPrioritiesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getResolutionsCompletedEventHandler getResolutionsCompleted {
            add { getResolutionsCompletedEvent += value; }
            remove { getResolutionsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getIssueTypesCompletedEventHandler getIssueTypesCompleted {
            // Each event has its own handler type ending in CompletedEventHandler. A delegate
            // instance of one such type cannot be attached to another event even when the
            // signatures match, though a method group converts to either.
            add { getIssueTypesCompletedEvent += value; }
            remove { getIssueTypesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getSubTaskIssueTypesCompletedEventHandler getSubTaskIssueTypesCompleted {
            add { getSubTaskIssueTypesCompletedEvent += value; }
            remove { getSubTaskIssueTypesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getStatusesCompletedEventHandler getStatusesCompleted {
            add { getStatusesCompletedEvent += value; }
            remove { getStatusesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getIssueTypesForProjectCompletedEventHandler getIssueTypesForProjectCompleted {
            add { getIssueTypesForProjectCompletedEvent += value; }
            remove { getIssueTypesForProjectCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectRolesCompletedEventHandler getProjectRolesCompleted {
            // Because delegates are immutable, the add accessor stores a new combined delegate in
            // the backing member rather than changing the existing one. Any copy of the old value
            // taken earlier keeps the earlier handler list.
            add { getProjectRolesCompletedEvent += value; }
            remove { getProjectRolesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectRoleCompletedEventHandler getProjectRoleCompleted {
            add { getProjectRoleCompletedEvent += value; }
            remove { getProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getProjectRoleActorsCompletedEventHandler getProjectRoleActorsCompleted {
            add { getProjectRoleActorsCompletedEvent += value; }
            remove { getProjectRoleActorsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event getDefaultRoleActorsCompletedEventHandler getDefaultRoleActorsCompleted {
            add { getDefaultRoleActorsCompletedEvent += value; }
            remove { getDefaultRoleActorsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event removeAllRoleActorsByNameAndTypeCompletedEventHandler removeAllRoleActorsByNameAndTypeCompleted {
            add { removeAllRoleActorsByNameAndTypeCompletedEvent += value; }
            remove { removeAllRoleActorsByNameAndTypeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event deleteProjectRoleCompletedEventHandler deleteProjectRoleCompleted {
            add { deleteProjectRoleCompletedEvent += value; }
            remove { deleteProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event updateProjectRoleCompletedEventHandler updateProjectRoleCompleted {
            add { updateProjectRoleCompletedEvent += value; }
            remove { updateProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event createProjectRoleCompletedEventHandler createProjectRoleCompleted {
            // Subscribing has no effect on the remote call. A handler attached after a completion
            // has already been raised does not receive that earlier result.
            add { createProjectRoleCompletedEvent += value; }
            remove { createProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event isProjectRoleNameUniqueCompletedEventHandler isProjectRoleNameUniqueCompleted {
            add { isProjectRoleNameUniqueCompletedEvent += value; }
            remove { isProjectRoleNameUniqueCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event addActorsToProjectRoleCompletedEventHandler addActorsToProjectRoleCompleted {
            add { addActorsToProjectRoleCompletedEvent += value; }
            remove { addActorsToProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event removeActorsFromProjectRoleCompletedEventHandler removeActorsFromProjectRoleCompleted {
            add { removeActorsFromProjectRoleCompletedEvent += value; }
            remove { removeActorsFromProjectRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event addDefaultActorsToProjectRoleCompletedEventHandler addDefaultActorsToProjectRoleCompleted {
            add { addDefaultActorsToProjectRoleCompletedEvent += value; }
            // Detaching a handler while a notification is running does not stop that notification,
            // since the invocation list being run was fixed when the invocation began.
            remove { addDefaultActorsToProjectRoleCompletedEvent -= value; }
        }
    }
}
