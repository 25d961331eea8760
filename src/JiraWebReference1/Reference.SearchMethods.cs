/*
 * Exposes remote SOAP operations as methods of a SoapHttpClientProtocol client, each in a blocking
 * form and an event-based asynchronous form. A blocking call packs its arguments into an object
 * array in signature order, hands that array and the operation name to Invoke, and unboxes or
 * casts the first element of the reply. Each Async pair starts the same operation through
 * InvokeAsync, creating one SendOrPostCallback per operation on first use and caching it in a
 * field on the instance. When the reply arrives, InvokeAsync posts it to that cached callback,
 * whose On...Completed method unwraps the InvokeCompletedEventArgs and raises the matching
 * completed event if a handler is attached. Value-returning operations hand their Results to typed
 * event args, while void operations use plain AsyncCompletedEventArgs.
 */
namespace QCClient_Library.JiraWebReference1 {
    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for hasPermissionToDeleteWorklog. It runs when InvokeAsync posts the
        /// finished call, and it only forwards the outcome to the completed event.
        /// </summary>
        private void OnhasPermissionToDeleteWorklogOperationCompleted(object arg) {
            // With no handler attached, the reply is dropped here, including any error, and it
            // never reaches the caller in any form.
            if ((this.hasPermissionToDeleteWorklogCompletedEvent != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posts. Results
                // holds the deserialized reply values, and Error holds any fault or transport
                // failure.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts are copied into the typed args. The handler can read the boolean
                // reply and use UserState to match it to its call, and the sender is this client
                // instance.
                this.hasPermissionToDeleteWorklogCompletedEvent(this, new hasPermissionToDeleteWorklogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasPermissionToUpdateWorklogReturn")]
        public bool hasPermissionToUpdateWorklog(string in0, string in1) {
            // Invoke finds the operation by this string among the client's methods, so it must
            // stay equal to the C# method name. The array must list arguments in signature order,
            // here in0 then in1. A SOAP fault from the server surfaces as an exception thrown from
            // this call.
            object[] results = this.Invoke("hasPermissionToUpdateWorklog", new object[] {
                        in0,
                        in1});
            // results[0] holds the value read from the hasPermissionToUpdateWorklogReturn element
            // named by the return attribute. Unboxing to bool needs a boxed bool there: a null
            // element would throw NullReferenceException instead of yielding false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null user state. Several concurrent calls started this way all report UserState
        /// as null, so the handler cannot tell their completions apart by it.
        /// </summary>
        public void hasPermissionToUpdateWorklogAsync(string in0, string in1) {
            this.hasPermissionToUpdateWorklogAsync(in0, in1, null);
        }

        /// <summary>
        /// Non-blocking form: it returns as soon as the request is started. Errors from the remote
        /// call arrive as the Error property of the completed event's args, not as an exception
        /// here.
        /// </summary>
        public void hasPermissionToUpdateWorklogAsync(string in0, string in1, object userState) {
            // The delegate is built on first use and kept in the field. Later async calls on this
            // instance reuse it instead of allocating a new one per call.
            if ((this.hasPermissionToUpdateWorklogOperationCompleted == null)) {
                this.hasPermissionToUpdateWorklogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasPermissionToUpdateWorklogOperationCompleted);
            }
            // InvokeAsync captures the SynchronizationContext current at this point, and the
            // completion callback is posted back through it. When the call is started from a
            // Windows Forms UI thread, for example, the event fires on that thread. The name
            // string must match the synchronous method, whose attributes describe the message.
            this.InvokeAsync("hasPermissionToUpdateWorklog", new object[] {
                        in0,
                        in1}, this.hasPermissionToUpdateWorklogOperationCompleted, userState);
        }
        
        /// <summary>
        /// This method is reached only through the cached delegate above. It is the single point
        /// where the raw completion becomes the public event.
        /// </summary>
        private void OnhasPermissionToUpdateWorklogOperationCompleted(object arg) {
            if ((this.hasPermissionToUpdateWorklogCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged. A remote fault therefore reaches
                // the handler as a property value, not as a thrown exception.
                this.hasPermissionToUpdateWorklogCompletedEvent(this, new hasPermissionToUpdateWorklogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getResolutionDateByKeyReturn")]
        public System.DateTime getResolutionDateByKey(string in0, string in1) {
            // Sends two strings. getResolutionDateById below differs only in sending a long as its
            // second argument, so its message carries a number instead of text.
            object[] results = this.Invoke("getResolutionDateByKey", new object[] {
                        in0,
                        in1});
            // DateTime is a value type, so the cast unboxes and needs a DateTime in results[0]. A
            // null there would throw NullReferenceException instead of producing
            // DateTime.MinValue.
            return ((System.DateTime)(results[0]));
        }

        public void getResolutionDateByKeyAsync(string in0, string in1) {
            this.getResolutionDateByKeyAsync(in0, in1, null);
        }

        /// <summary>
        /// userState comes back unchanged in the completed args. One handler can then serve several
        /// outstanding lookups, for example if the caller passes the same string it sent as in1.
        /// </summary>
        public void getResolutionDateByKeyAsync(string in0, string in1, object userState) {
            // Same lazy caching as the other operations. The field belongs to this operation
            // alone, so its completions never go through another operation's callback.
            if ((this.getResolutionDateByKeyOperationCompleted == null)) {
                this.getResolutionDateByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResolutionDateByKeyOperationCompleted);
            }
            // The argument array must keep the order used by the blocking form, because both are
            // serialized against the same method description.
            this.InvokeAsync("getResolutionDateByKey", new object[] {
                        in0,
                        in1}, this.getResolutionDateByKeyOperationCompleted, userState);
        }
        
        private void OngetResolutionDateByKeyOperationCompleted(object arg) {
            if ((this.getResolutionDateByKeyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on the context captured when the call started. A handler may
                // therefore touch UI objects if the call was started from the UI thread.
                this.getResolutionDateByKeyCompletedEvent(this, new getResolutionDateByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getResolutionDateByIdReturn")]
        public System.DateTime getResolutionDateById(string in0, long in1) {
            // The array boxes in1 as a long, and the serializer writes it with that type. For an
            // id of 10042, the message carries the number 10042, not a string.
            object[] results = this.Invoke("getResolutionDateById", new object[] {
                        in0,
                        in1});
            // The unboxing cast needs a boxed DateTime, exactly as in getResolutionDateByKey.
            return ((System.DateTime)(results[0]));
        }

        public void getResolutionDateByIdAsync(string in0, long in1) {
            this.getResolutionDateByIdAsync(in0, in1, null);
        }

        /// <summary>
        /// Starts getResolutionDateById with a caller token that is handed back as UserState in
        /// getResolutionDateByIdCompletedEvent.
        /// </summary>
        public void getResolutionDateByIdAsync(string in0, long in1, object userState) {
            // Each operation keeps its own cached callback field. A pending getResolutionDateById
            // call therefore raises only its own event, even while other operations are pending on
            // the same instance.
            if ((this.getResolutionDateByIdOperationCompleted == null)) {
                this.getResolutionDateByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResolutionDateByIdOperationCompleted);
            }
            this.InvokeAsync("getResolutionDateById", new object[] {
                        in0,
                        in1}, this.getResolutionDateByIdOperationCompleted, userState);
        }
        
        private void OngetResolutionDateByIdOperationCompleted(object arg) {
            // If no handler is attached, the reply and any error are discarded.
            if ((this.getResolutionDateByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getResolutionDateByIdCompletedEvent(this, new getResolutionDateByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssueCountForFilterReturn")]
        public long getIssueCountForFilter(string in0, string in1) {
            // The count comes back in the getIssueCountForFilterReturn element and is read as a
            // 64-bit value.
            object[] results = this.Invoke("getIssueCountForFilter", new object[] {
                        in0,
                        in1});
            // Unboxing needs exactly a boxed long. A boxed int in results[0] would throw
            // InvalidCastException, so the deserialized reply type must stay in line with the long
            // return type.
            return ((long)(results[0]));
        }

        public void getIssueCountForFilterAsync(string in0, string in1) {
            this.getIssueCountForFilterAsync(in0, in1, null);
        }

        public void getIssueCountForFilterAsync(string in0, string in1, object userState) {
            if ((this.getIssueCountForFilterOperationCompleted == null)) {
                this.getIssueCountForFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssueCountForFilterOperationCompleted);
            }
            this.InvokeAsync("getIssueCountForFilter", new object[] {
                        in0,
                        in1}, this.getIssueCountForFilterOperationCompleted, userState);
        }
        
        private void OngetIssueCountForFilterOperationCompleted(object arg) {
            if ((this.getIssueCountForFilterCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIssueCountForFilterCompletedEvent(this, new getIssueCountForFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssuesFromTextSearchReturn")]
        public RemoteIssue[] getIssuesFromTextSearch(string in0, string in1) {
            // Both arguments are strings, sent in the order in0, in1.
            object[] results = this.Invoke("getIssuesFromTextSearch", new object[] {
                        in0,
                        in1});
            // This is a reference-type cast, so a null results[0] passes through as a null array.
            // Callers must handle null separately from an empty array holding zero issues.
            return ((RemoteIssue[])(results[0]));
        }

        public void getIssuesFromTextSearchAsync(string in0, string in1) {
            this.getIssuesFromTextSearchAsync(in0, in1, null);
        }

        public void getIssuesFromTextSearchAsync(string in0, string in1, object userState) {
            // The callback is created once, on the first async call, and reused for every later
            // one.
            if ((this.getIssuesFromTextSearchOperationCompleted == null)) {
                this.getIssuesFromTextSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesFromTextSearchOperationCompleted);
            }
            this.InvokeAsync("getIssuesFromTextSearch", new object[] {
                        in0,
                        in1}, this.getIssuesFromTextSearchOperationCompleted, userState);
        }
        
        private void OngetIssuesFromTextSearchOperationCompleted(object arg) {
            if ((this.getIssuesFromTextSearchCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIssuesFromTextSearchCompletedEvent(this, new getIssuesFromTextSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssuesFromTextSearchWithProjectReturn")]
        public RemoteIssue[] getIssuesFromTextSearchWithProject(string in0, string[] in1, string in2, int in3) {
            // Four arguments go out in signature order: in0, the string array in1, in2 and the int
            // in3. The array is untyped, so swapping two entries would compile and send values
            // under the wrong parameter names.
            object[] results = this.Invoke("getIssuesFromTextSearchWithProject", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // Cast to RemoteIssue[]. A null reply element comes back as null, not as an empty
            // array.
            return ((RemoteIssue[])(results[0]));
        }

        public void getIssuesFromTextSearchWithProjectAsync(string in0, string[] in1, string in2, int in3) {
            // Forwards all four arguments unchanged and adds a null user state.
            this.getIssuesFromTextSearchWithProjectAsync(in0, in1, in2, in3, null);
        }

        public void getIssuesFromTextSearchWithProjectAsync(string in0, string[] in1, string in2, int in3, object userState) {
            if ((this.getIssuesFromTextSearchWithProjectOperationCompleted == null)) {
                this.getIssuesFromTextSearchWithProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesFromTextSearchWithProjectOperationCompleted);
            }
            // Must pass the same four values in the same order as the blocking form above.
            this.InvokeAsync("getIssuesFromTextSearchWithProject", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, this.getIssuesFromTextSearchWithProjectOperationCompleted, userState);
        }
        
        private void OngetIssuesFromTextSearchWithProjectOperationCompleted(object arg) {
            if ((this.getIssuesFromTextSearchWithProjectCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array together with Error, Cancelled
                // and UserState.
                this.getIssuesFromTextSearchWithProjectCompletedEvent(this, new getIssuesFromTextSearchWithProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssuesFromJqlSearchReturn")]
        public RemoteIssue[] getIssuesFromJqlSearch(string in0, string in1, int in2) {
            // Worked example: getIssuesFromJqlSearch(a, b, 50) sends the array {a, b, 50}. The
            // reply's getIssuesFromJqlSearchReturn element is then returned as a RemoteIssue[].
            object[] results = this.Invoke("getIssuesFromJqlSearch", new object[] {
                        in0,
                        in1,
                        in2});
            // A null element yields a null array, so check for null before reading Length.
            return ((RemoteIssue[])(results[0]));
        }

        public void getIssuesFromJqlSearchAsync(string in0, string in1, int in2) {
            this.getIssuesFromJqlSearchAsync(in0, in1, in2, null);
        }

        public void getIssuesFromJqlSearchAsync(string in0, string in1, int in2, object userState) {
            if ((this.getIssuesFromJqlSearchOperationCompleted == null)) {
                this.getIssuesFromJqlSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesFromJqlSearchOperationCompleted);
            }
            // The three values must match the blocking call's order, with in2 boxed as an int.
            this.InvokeAsync("getIssuesFromJqlSearch", new object[] {
                        in0,
                        in1,
                        in2}, this.getIssuesFromJqlSearchOperationCompleted, userState);
        }
        
        private void OngetIssuesFromJqlSearchOperationCompleted(object arg) {
            if ((this.getIssuesFromJqlSearchCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome of getIssuesFromJqlSearch to its event with the reply
                // values still packed in Results.
                this.getIssuesFromJqlSearchCompletedEvent(this, new getIssuesFromJqlSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        public void setUserPassword(string in0, RemoteUser in1, string in2) {
            // in1 is a RemoteUser object and is serialized with SOAP encoding as set by the RPC
            // attribute. The operation has no return element, so the array Invoke returns is
            // ignored and failures show up only as exceptions.
            this.Invoke("setUserPassword", new object[] {
                        in0,
                        in1,
                        in2});
        }

        public void setUserPasswordAsync(string in0, RemoteUser in1, string in2) {
            this.setUserPasswordAsync(in0, in1, in2, null);
        }

        /// <summary>
        /// Starting the call returns at once. Whether it failed is known only from the Error
        /// property in setUserPasswordCompletedEvent.
        /// </summary>
        public void setUserPasswordAsync(string in0, RemoteUser in1, string in2, object userState) {
            if ((this.setUserPasswordOperationCompleted == null)) {
                this.setUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserPasswordOperationCompleted);
            }
            this.InvokeAsync("setUserPassword", new object[] {
                        in0,
                        in1,
                        in2}, this.setUserPasswordOperationCompleted, userState);
        }
        
        private void OnsetUserPasswordOperationCompleted(object arg) {
            if ((this.setUserPasswordCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations have no Results to forward, so plain AsyncCompletedEventArgs
                // carries only Error, Cancelled and UserState. A handler must check Error to learn
                // whether the call failed.
                this.setUserPasswordCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        public void deleteUser(string in0, string in1) {
            // Sends two strings and reads no return value. A fault is thrown here as an exception.
            this.Invoke("deleteUser", new object[] {
                        in0,
                        in1});
        }

        public void deleteUserAsync(string in0, string in1) {
            this.deleteUserAsync(in0, in1, null);
        }

        /// <summary>
        /// Uses the same start pattern as the value-returning operations, but its completion
        /// carries no result.
        /// </summary>
        public void deleteUserAsync(string in0, string in1, object userState) {
            if ((this.deleteUserOperationCompleted == null)) {
                this.deleteUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserOperationCompleted);
            }
            this.InvokeAsync("deleteUser", new object[] {
                        in0,
                        in1}, this.deleteUserOperationCompleted, userState);
        }
        
        private void OndeleteUserOperationCompleted(object arg) {
            if ((this.deleteUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed on, because the operation returns nothing.
                this.deleteUserCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        public void deleteGroup(string in0, string in1, string in2) {
            // Three strings are sent in signature order, and nothing is read from the reply.
            this.Invoke("deleteGroup", new object[] {
                        in0,
                        in1,
                        in2});
        }

        public void deleteGroupAsync(string in0, string in1, string in2) {
            this.deleteGroupAsync(in0, in1, in2, null);
        }

        public void deleteGroupAsync(string in0, string in1, string in2, object userState) {
            // Created on the first async deleteGroup call and reused afterwards.
            if ((this.deleteGroupOperationCompleted == null)) {
                this.deleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteGroupOperationCompleted);
            }
            this.InvokeAsync("deleteGroup", new object[] {
                        in0,
                        in1,
                        in2}, this.deleteGroupOperationCompleted, userState);
        }
        
        private void OndeleteGroupOperationCompleted(object arg) {
            if ((this.deleteGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, only the error, cancel flag and user state reach
                // the handler.
                this.deleteGroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        public void refreshCustomFields(string in0) {
            // Even a single argument must be wrapped in an object array, because Invoke always
            // takes its parameters as one array.
            this.Invoke("refreshCustomFields", new object[] {
                        in0});
        }

        public void refreshCustomFieldsAsync(string in0) {
            this.refreshCustomFieldsAsync(in0, null);
        }

        public void refreshCustomFieldsAsync(string in0, object userState) {
            if ((this.refreshCustomFieldsOperationCompleted == null)) {
                this.refreshCustomFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrefreshCustomFieldsOperationCompleted);
            }
            // The one-element array must match the blocking form's single argument in0.
            this.InvokeAsync("refreshCustomFields", new object[] {
                        in0}, this.refreshCustomFieldsOperationCompleted, userState);
        }
        
        private void OnrefreshCustomFieldsOperationCompleted(object arg) {
            if ((this.refreshCustomFieldsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get AsyncCompletedEventArgs with no result value.
                this.refreshCustomFieldsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectsNoSchemesReturn")]
        public RemoteProject[] getProjectsNoSchemes(string in0) {
            // Sends only in0 and reads the getProjectsNoSchemesReturn element.
            object[] results = this.Invoke("getProjectsNoSchemes", new object[] {
                        in0});
            // A null element passes through the cast as a null RemoteProject[].
            return ((RemoteProject[])(results[0]));
        }

        public void getProjectsNoSchemesAsync(string in0) {
            this.getProjectsNoSchemesAsync(in0, null);
        }

        public void getProjectsNoSchemesAsync(string in0, object userState) {
            if ((this.getProjectsNoSchemesOperationCompleted == null)) {
                this.getProjectsNoSchemesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsNoSchemesOperationCompleted);
            }
            this.InvokeAsync("getProjectsNoSchemes", new object[] {
                        in0}, this.getProjectsNoSchemesOperationCompleted, userState);
        }
        
        private void OngetProjectsNoSchemesOperationCompleted(object arg) {
            if ((this.getProjectsNoSchemesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply through to getProjectsNoSchemesCompletedEventArgs together with
                // Error, Cancelled and UserState.
                this.getProjectsNoSchemesCompletedEvent(this, new getProjectsNoSchemesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("addVersionReturn")]
        public RemoteVersion addVersion(string in0, string in1, RemoteVersion in2) {
            // in2 is serialized out, and the reply is deserialized into a new RemoteVersion. in2
            // is not a ref or out parameter, so it is never updated, and only the returned object
            // reflects the reply.
            object[] results = this.Invoke("addVersion", new object[] {
                        in0,
                        in1,
                        in2});
            // The reference cast passes a null reply through as null.
            return ((RemoteVersion)(results[0]));
        }

        public void addVersionAsync(string in0, string in1, RemoteVersion in2) {
            this.addVersionAsync(in0, in1, in2, null);
        }

        public void addVersionAsync(string in0, string in1, RemoteVersion in2, object userState) {
            if ((this.addVersionOperationCompleted == null)) {
                this.addVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddVersionOperationCompleted);
            }
            // Sends in0, in1 and the RemoteVersion in2 in that order, matching the blocking form.
            this.InvokeAsync("addVersion", new object[] {
                        in0,
                        in1,
                        in2}, this.addVersionOperationCompleted, userState);
        }
        
        private void OnaddVersionOperationCompleted(object arg) {
            if ((this.addVersionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addVersionCompletedEvent(this, new addVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSavedFiltersReturn")]
        public RemoteFilter[] getSavedFilters(string in0) {
            object[] results = this.Invoke("getSavedFilters", new object[] {
                        in0});
            // Returns whatever array the reply holds. It may be null, which is different from an
            // empty array.
            return ((RemoteFilter[])(results[0]));
        }

        public void getSavedFiltersAsync(string in0) {
            this.getSavedFiltersAsync(in0, null);
        }

        public void getSavedFiltersAsync(string in0, object userState) {
            if ((this.getSavedFiltersOperationCompleted == null)) {
                this.getSavedFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSavedFiltersOperationCompleted);
            }
            // A single-argument async start. The completion goes to getSavedFiltersCompletedEvent.
            this.InvokeAsync("getSavedFilters", new object[] {
                        in0}, this.getSavedFiltersOperationCompleted, userState);
        }
        
        private void OngetSavedFiltersOperationCompleted(object arg) {
            if ((this.getSavedFiltersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSavedFiltersCompletedEvent(this, new getSavedFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("createIssueWithParentReturn")]
        public RemoteIssue createIssueWithParent(string in0, RemoteIssue in1, string in2) {
            // in1 is sent as a RemoteIssue, and the reply is read back as a separate RemoteIssue.
            // in1 itself is not changed by the call, so read the returned object for the server's
            // values.
            object[] results = this.Invoke("createIssueWithParent", new object[] {
                        in0,
                        in1,
                        in2});
            // The cast passes a null reply through as null.
            return ((RemoteIssue)(results[0]));
        }

        public void createIssueWithParentAsync(string in0, RemoteIssue in1, string in2) {
            this.createIssueWithParentAsync(in0, in1, in2, null);
        }

        public void createIssueWithParentAsync(string in0, RemoteIssue in1, string in2, object userState) {
            if ((this.createIssueWithParentOperationCompleted == null)) {
                this.createIssueWithParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIssueWithParentOperationCompleted);
            }
            this.InvokeAsync("createIssueWithParent", new object[] {
                        in0,
                        in1,
                        in2}, this.createIssueWithParentOperationCompleted, userState);
        }
        
        private void OncreateIssueWithParentOperationCompleted(object arg) {
            if ((this.createIssueWithParentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIssueWithParentCompletedEvent(this, new createIssueWithParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("createIssueWithParentWithSecurityLevelReturn")]
        public RemoteIssue createIssueWithParentWithSecurityLevel(string in0, RemoteIssue in1, string in2, long in3) {
            // Same message as createIssueWithParent, with the long in3 added as a fourth argument.
            object[] results = this.Invoke("createIssueWithParentWithSecurityLevel", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            return ((RemoteIssue)(results[0]));
        }

        public void createIssueWithParentWithSecurityLevelAsync(string in0, RemoteIssue in1, string in2, long in3) {
            this.createIssueWithParentWithSecurityLevelAsync(in0, in1, in2, in3, null);
        }

        public void createIssueWithParentWithSecurityLevelAsync(string in0, RemoteIssue in1, string in2, long in3, object userState) {
            if ((this.createIssueWithParentWithSecurityLevelOperationCompleted == null)) {
                this.createIssueWithParentWithSecurityLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIssueWithParentWithSecurityLevelOperationCompleted);
            }
            // The fourth value in3 must stay last, after the string in2, to match the blocking
            // form.
            this.InvokeAsync("createIssueWithParentWithSecurityLevel", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, this.createIssueWithParentWithSecurityLevelOperationCompleted, userState);
        }
        
        private void OncreateIssueWithParentWithSecurityLevelOperationCompleted(object arg) {
            if ((this.createIssueWithParentWithSecurityLevelCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIssueWithParentWithSecurityLevelCompletedEvent(this, new createIssueWithParentWithSecurityLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("addBase64EncodedAttachmentsToIssueReturn")]
        public bool addBase64EncodedAttachmentsToIssue(string in0, string in1, string[] in2, string[] in3) {
            // This method does no conversion: both string arrays are sent exactly as given. Any
            // Base64 text must already be in final form, and the arrays are not checked against
            // each other here.
            object[] results = this.Invoke("addBase64EncodedAttachmentsToIssue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // Unboxing to bool throws NullReferenceException if results[0] is null.
            return ((bool)(results[0]));
        }

        public void addBase64EncodedAttachmentsToIssueAsync(string in0, string in1, string[] in2, string[] in3) {
            this.addBase64EncodedAttachmentsToIssueAsync(in0, in1, in2, in3, null);
        }

        public void addBase64EncodedAttachmentsToIssueAsync(string in0, string in1, string[] in2, string[] in3, object userState) {
            if ((this.addBase64EncodedAttachmentsToIssueOperationCompleted == null)) {
                this.addBase64EncodedAttachmentsToIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddBase64EncodedAttachmentsToIssueOperationCompleted);
            }
            // Both arrays are sent as given, in the same order as the blocking form.
            this.InvokeAsync("addBase64EncodedAttachmentsToIssue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, this.addBase64EncodedAttachmentsToIssueOperationCompleted, userState);
        }
        
        private void OnaddBase64EncodedAttachmentsToIssueOperationCompleted(object arg) {
            if ((this.addBase64EncodedAttachmentsToIssueCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome reaches the handler inside Results, next to any Error.
                this.addBase64EncodedAttachmentsToIssueCompletedEvent(this, new addBase64EncodedAttachmentsToIssueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("createProjectFromObjectReturn")]
        public RemoteProject createProjectFromObject(string in0, RemoteProject in1) {
            // The RemoteProject in1 is serialized out, and the reply is read into a new
            // RemoteProject. in1 is left unchanged.
            object[] results = this.Invoke("createProjectFromObject", new object[] {
                        in0,
                        in1});
            return ((RemoteProject)(results[0]));
        }

        public void createProjectFromObjectAsync(string in0, RemoteProject in1) {
            this.createProjectFromObjectAsync(in0, in1, null);
        }

        public void createProjectFromObjectAsync(string in0, RemoteProject in1, object userState) {
            if ((this.createProjectFromObjectOperationCompleted == null)) {
                this.createProjectFromObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectFromObjectOperationCompleted);
            }
            // The argument order in0, in1 matches the blocking form.
            this.InvokeAsync("createProjectFromObject", new object[] {
                        in0,
                        in1}, this.createProjectFromObjectOperationCompleted, userState);
        }
        
        private void OncreateProjectFromObjectOperationCompleted(object arg) {
            if ((this.createProjectFromObjectCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectFromObjectCompletedEvent(this, new createProjectFromObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSecuritySchemesReturn")]
        public RemoteScheme[] getSecuritySchemes(string in0) {
            // Sends only in0 and reads the getSecuritySchemesReturn element as a RemoteScheme[].
            object[] results = this.Invoke("getSecuritySchemes", new object[] {
                        in0});
            // A null element gives a null array, not an empty one.
            return ((RemoteScheme[])(results[0]));
        }

        public void getSecuritySchemesAsync(string in0) {
            this.getSecuritySchemesAsync(in0, null);
        }

        public void getSecuritySchemesAsync(string in0, object userState) {
            if ((this.getSecuritySchemesOperationCompleted == null)) {
                this.getSecuritySchemesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSecuritySchemesOperationCompleted);
            }
            this.InvokeAsync("getSecuritySchemes", new object[] {
                        in0}, this.getSecuritySchemesOperationCompleted, userState);
        }
        
        private void OngetSecuritySchemesOperationCompleted(object arg) {
            if ((this.getSecuritySchemesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSecuritySchemesCompletedEvent(this, new getSecuritySchemesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssuesFromFilterReturn")]
        public RemoteIssue[] getIssuesFromFilter(string in0, string in1) {
            // Two strings are sent in order, and the reply is read from the
            // getIssuesFromFilterReturn element.
            object[] results = this.Invoke("getIssuesFromFilter", new object[] {
                        in0,
                        in1});
            // The reference cast lets a null reply through as a null array, so callers must check
            // for null before iterating.
            return ((RemoteIssue[])(results[0]));
        }

        public void getIssuesFromFilterAsync(string in0, string in1) {
            this.getIssuesFromFilterAsync(in0, in1, null);
        }

        public void getIssuesFromFilterAsync(string in0, string in1, object userState) {
            // Caches this operation's callback on first use, like every other async start in this
            // class.
            if ((this.getIssuesFromFilterOperationCompleted == null)) {
                this.getIssuesFromFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesFromFilterOperationCompleted);
            }
            // Same two arguments, in the same order as the blocking form.
            this.InvokeAsync("getIssuesFromFilter", new object[] {
                        in0,
                        in1}, this.getIssuesFromFilterOperationCompleted, userState);
        }
        
        private void OngetIssuesFromFilterOperationCompleted(object arg) {
            if ((this.getIssuesFromFilterCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getIssuesFromFilterCompletedEvent on the captured context, carrying the
                // reply's Results together with Error, Cancelled and UserState.
                this.getIssuesFromFilterCompletedEvent(this, new getIssuesFromFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
