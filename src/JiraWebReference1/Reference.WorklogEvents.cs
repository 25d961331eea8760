/*
 * Defines twenty-four public events on the partial SOAP client class. Each event keeps its
 * handlers in its own field, named after the event with an Event suffix. Every add and remove
 * accessor runs the same lock-free loop. It reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange only if
 * the field still holds the instance that was read. When another thread wrote a different list
 * first, the loop takes the returned value as its new snapshot and tries again. The accessors
 * touch no other state and need no call order.
 */
namespace QCClient_Library.JiraWebReference1 {
    using System.Xml.Serialization;

    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event getAllPermissionsCompletedEventHandler getAllPermissionsCompleted {
            // Subscribing with += runs this accessor, with the new handler as value. It appends
            // that handler to the list in getAllPermissionsCompletedEvent without taking a lock,
            // so subscribers on different threads never block each other and at worst repeat the
            // loop.
            add {
                getAllPermissionsCompletedEventHandler getAllPermissionsCompleted2;
                // The field is read once, before the loop. Later passes reuse the value
                // CompareExchange returned instead of rereading, because that return already holds
                // the field's contents at the moment of the exchange.
                getAllPermissionsCompletedEventHandler getAllPermissionsCompleted1 = this.getAllPermissionsCompletedEvent;
                do {
                    getAllPermissionsCompleted2 = getAllPermissionsCompleted1;
                    // Delegate.Combine builds a new delegate and leaves the snapshot untouched.
                    // With a null snapshot it returns value itself, so the first subscriber
                    // becomes the whole list. The cast is needed because Combine is typed to
                    // return System.Delegate.
                    getAllPermissionsCompletedEventHandler getAllPermissionsCompleted3 = ((getAllPermissionsCompletedEventHandler)(System.Delegate.Combine(getAllPermissionsCompleted2, value)));
                    // CompareExchange stores the combined list only if the field still holds the
                    // snapshot. Either way, it returns whatever the field held just before the
                    // call.
                    getAllPermissionsCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getAllPermissionsCompletedEvent, getAllPermissionsCompleted3, getAllPermissionsCompleted2);
                }
                while ((getAllPermissionsCompleted1 != getAllPermissionsCompleted2));
            }
            // Unsubscribing with -= runs this accessor. It uses the same retry loop as add, but
            // builds the new list with Delegate.Remove.
            remove {
                getAllPermissionsCompletedEventHandler getAllPermissionsCompleted2;
                getAllPermissionsCompletedEventHandler getAllPermissionsCompleted1 = this.getAllPermissionsCompletedEvent;
                do {
                    getAllPermissionsCompleted2 = getAllPermissionsCompleted1;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is not in the list, it returns the snapshot unchanged. If value was the only
                    // handler, it returns null, which leaves the field empty.
                    getAllPermissionsCompletedEventHandler getAllPermissionsCompleted3 = ((getAllPermissionsCompletedEventHandler)(System.Delegate.Remove(getAllPermissionsCompleted2, value)));
                    getAllPermissionsCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getAllPermissionsCompletedEvent, getAllPermissionsCompleted3, getAllPermissionsCompleted2);
                }
                while ((getAllPermissionsCompleted1 != getAllPermissionsCompleted2));
            }
        }
        
        /// <remarks/>
        public event createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted {
            // This accessor runs the same read, combine and exchange loop as the other add
            // accessors, applied only to createIssueWithSecurityLevelCompletedEvent. No other
            // event's field is read or written here.
            add {
                // The snapshot is declared outside the loop body because the while condition after
                // the body compares against it. A variable declared inside the do block would be
                // out of scope there.
                createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted2;
                createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted1 = this.createIssueWithSecurityLevelCompletedEvent;
                do {
                    // The snapshot kept here is the comparand for the exchange below. Keeping it
                    // apart from the other local lets the loop condition see whether the field
                    // changed between the read and the write.
                    createIssueWithSecurityLevelCompleted2 = createIssueWithSecurityLevelCompleted1;
                    createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted3 = ((createIssueWithSecurityLevelCompletedEventHandler)(System.Delegate.Combine(createIssueWithSecurityLevelCompleted2, value)));
                    // Worked case with contention: two threads both read [A], one adding B and the
                    // other C. The first exchange stores [A, B] and returns [A]. The second finds
                    // [A, B] in the field, so it stores nothing and returns [A, B]. The loop then
                    // repeats with [A, B] as snapshot and stores [A, B, C].
                    createIssueWithSecurityLevelCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithSecurityLevelCompletedEvent, createIssueWithSecurityLevelCompleted3, createIssueWithSecurityLevelCompleted2);
                }
                while ((createIssueWithSecurityLevelCompleted1 != createIssueWithSecurityLevelCompleted2));
            }
            // This accessor removes value from createIssueWithSecurityLevelCompletedEvent. The
            // list is rebuilt with Delegate.Remove and published with the same
            // compare-and-exchange retry as add.
            remove {
                createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted2;
                createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted1 = this.createIssueWithSecurityLevelCompletedEvent;
                do {
                    // Each pass starts from the value the previous exchange returned. A retry
                    // therefore works on the list another thread just wrote, not on the stale
                    // first read.
                    createIssueWithSecurityLevelCompleted2 = createIssueWithSecurityLevelCompleted1;
                    // Worked case: from [A, B, A], removing A gives [A, B], because only the last
                    // matching entry goes. Removing A again gives [B], and removing B then gives
                    // null.
                    createIssueWithSecurityLevelCompletedEventHandler createIssueWithSecurityLevelCompleted3 = ((createIssueWithSecurityLevelCompletedEventHandler)(System.Delegate.Remove(createIssueWithSecurityLevelCompleted2, value)));
                    createIssueWithSecurityLevelCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithSecurityLevelCompletedEvent, createIssueWithSecurityLevelCompleted3, createIssueWithSecurityLevelCompleted2);
                }
                while ((createIssueWithSecurityLevelCompleted1 != createIssueWithSecurityLevelCompleted2));
            }
        }
        
        /// <remarks/>
        public event hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted {
            // Combine does not check for duplicates, so a handler added twice is stored twice. It
            // then runs twice each time the list is invoked, and needs two -= calls to be fully
            // removed.
            add {
                hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted2;
                hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted1 = this.hasPermissionToEditCommentCompletedEvent;
                do {
                    hasPermissionToEditCommentCompleted2 = hasPermissionToEditCommentCompleted1;
                    // Combine appends value after the existing handlers, so the list keeps
                    // subscription order. For example, [A] plus B gives [A, B].
                    hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted3 = ((hasPermissionToEditCommentCompletedEventHandler)(System.Delegate.Combine(hasPermissionToEditCommentCompleted2, value)));
                    // When no other thread wrote the field since the snapshot, the exchange
                    // returns the snapshot itself. The while condition is then false and the loop
                    // ends after one pass.
                    hasPermissionToEditCommentCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToEditCommentCompletedEvent, hasPermissionToEditCommentCompleted3, hasPermissionToEditCommentCompleted2);
                }
                while ((hasPermissionToEditCommentCompleted1 != hasPermissionToEditCommentCompleted2));
            }
            // Removing a handler that was never added leaves
            // hasPermissionToEditCommentCompletedEvent as it was, because Delegate.Remove then
            // returns its first argument.
            remove {
                hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted2;
                hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted1 = this.hasPermissionToEditCommentCompletedEvent;
                do {
                    hasPermissionToEditCommentCompleted2 = hasPermissionToEditCommentCompleted1;
                    // If value is itself a multicast list, Remove takes it out only where it
                    // appears as a contiguous run, using the last such run. For example, [A, B, C]
                    // minus [B, C] gives [A], while [A, B, C] minus [A, C] leaves the list
                    // unchanged.
                    hasPermissionToEditCommentCompletedEventHandler hasPermissionToEditCommentCompleted3 = ((hasPermissionToEditCommentCompletedEventHandler)(System.Delegate.Remove(hasPermissionToEditCommentCompleted2, value)));
                    hasPermissionToEditCommentCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToEditCommentCompletedEvent, hasPermissionToEditCommentCompleted3, hasPermissionToEditCommentCompleted2);
                }
                while ((hasPermissionToEditCommentCompleted1 != hasPermissionToEditCommentCompleted2));
            }
        }
        
        /// <remarks/>
        public event getFieldsForActionCompletedEventHandler getFieldsForActionCompleted {
            // Each pass builds a fresh delegate and only swaps the reference in
            // getFieldsForActionCompletedEvent. A list that another thread has already read from
            // the field therefore keeps its old contents while this accessor runs.
            add {
                getFieldsForActionCompletedEventHandler getFieldsForActionCompleted2;
                getFieldsForActionCompletedEventHandler getFieldsForActionCompleted1 = this.getFieldsForActionCompletedEvent;
                do {
                    getFieldsForActionCompleted2 = getFieldsForActionCompleted1;
                    // Adding a null handler leaves the list as it was. Combine returns the
                    // snapshot unchanged, and the exchange writes that same instance back.
                    getFieldsForActionCompletedEventHandler getFieldsForActionCompleted3 = ((getFieldsForActionCompletedEventHandler)(System.Delegate.Combine(getFieldsForActionCompleted2, value)));
                    getFieldsForActionCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getFieldsForActionCompletedEvent, getFieldsForActionCompleted3, getFieldsForActionCompleted2);
                }
                while ((getFieldsForActionCompleted1 != getFieldsForActionCompleted2));
            }
            // This remove accessor touches only getFieldsForActionCompletedEvent; the other
            // events' fields are left alone.
            remove {
                getFieldsForActionCompletedEventHandler getFieldsForActionCompleted2;
                getFieldsForActionCompletedEventHandler getFieldsForActionCompleted1 = this.getFieldsForActionCompletedEvent;
                do {
                    getFieldsForActionCompleted2 = getFieldsForActionCompleted1;
                    getFieldsForActionCompletedEventHandler getFieldsForActionCompleted3 = ((getFieldsForActionCompletedEventHandler)(System.Delegate.Remove(getFieldsForActionCompleted2, value)));
                    // Suppose another thread emptied the field to null after the snapshot was
                    // taken. Then nothing is stored here and null comes back. The next pass
                    // removes value from null, which Delegate.Remove returns as null, so the field
                    // ends up empty.
                    getFieldsForActionCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getFieldsForActionCompletedEvent, getFieldsForActionCompleted3, getFieldsForActionCompleted2);
                }
                while ((getFieldsForActionCompleted1 != getFieldsForActionCompleted2));
            }
        }
        
        /// <remarks/>
        public event progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted {
            // Handlers added here are kept in progressWorkflowActionCompletedEvent. When that
            // field is null, the first pass combines null with value and stores value alone.
            add {
                progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted2;
                // This read takes no lock and no volatile access. If it sees an old value, the
                // exchange below stores nothing, and its return value brings the loop up to date.
                progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted1 = this.progressWorkflowActionCompletedEvent;
                do {
                    progressWorkflowActionCompleted2 = progressWorkflowActionCompleted1;
                    progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted3 = ((progressWorkflowActionCompletedEventHandler)(System.Delegate.Combine(progressWorkflowActionCompleted2, value)));
                    // This is the accessor's only write to the field. CompareExchange stores
                    // nothing unless the field still holds, by reference, the snapshot the new
                    // list was built from.
                    progressWorkflowActionCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.progressWorkflowActionCompletedEvent, progressWorkflowActionCompleted3, progressWorkflowActionCompleted2);
                }
                while ((progressWorkflowActionCompleted1 != progressWorkflowActionCompleted2));
            }
            // The remove accessor for progressWorkflowActionCompleted mirrors the add accessor
            // line for line, except for the Delegate.Remove call.
            remove {
                progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted2;
                progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted1 = this.progressWorkflowActionCompletedEvent;
                do {
                    progressWorkflowActionCompleted2 = progressWorkflowActionCompleted1;
                    // Worked case: from [A, B], removing B gives [A]. The exchange stores [A] only
                    // if the field still holds the [A, B] instance that was read.
                    progressWorkflowActionCompletedEventHandler progressWorkflowActionCompleted3 = ((progressWorkflowActionCompletedEventHandler)(System.Delegate.Remove(progressWorkflowActionCompleted2, value)));
                    progressWorkflowActionCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.progressWorkflowActionCompletedEvent, progressWorkflowActionCompleted3, progressWorkflowActionCompleted2);
                }
                while ((progressWorkflowActionCompleted1 != progressWorkflowActionCompleted2));
            }
        }
        
        /// <remarks/>
        public event getIssueByIdCompletedEventHandler getIssueByIdCompleted {
            // getIssueByIdCompleted keeps its handlers in getIssueByIdCompletedEvent and uses the
            // same lock-free add loop. The remove accessor below reads and writes the same field,
            // so a change to how one of them treats the field must be matched in the other.
            add {
                getIssueByIdCompletedEventHandler getIssueByIdCompleted2;
                getIssueByIdCompletedEventHandler getIssueByIdCompleted1 = this.getIssueByIdCompletedEvent;
                do {
                    // Each pass keeps this copy so that the exchange has the exact instance that
                    // was read to compare against.
                    getIssueByIdCompleted2 = getIssueByIdCompleted1;
                    // The new list is built before the exchange. If the exchange does not store
                    // it, the list is simply dropped, and the next pass builds another from the
                    // fresher snapshot.
                    getIssueByIdCompletedEventHandler getIssueByIdCompleted3 = ((getIssueByIdCompletedEventHandler)(System.Delegate.Combine(getIssueByIdCompleted2, value)));
                    getIssueByIdCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getIssueByIdCompletedEvent, getIssueByIdCompleted3, getIssueByIdCompleted2);
                }
                while ((getIssueByIdCompleted1 != getIssueByIdCompleted2));
            }
            // On the unsubscribe path, Remove on a null field returns null. So -= on an event with
            // no handlers stores null over null and ends after one pass.
            remove {
                getIssueByIdCompletedEventHandler getIssueByIdCompleted2;
                getIssueByIdCompletedEventHandler getIssueByIdCompleted1 = this.getIssueByIdCompletedEvent;
                do {
                    getIssueByIdCompleted2 = getIssueByIdCompleted1;
                    getIssueByIdCompletedEventHandler getIssueByIdCompleted3 = ((getIssueByIdCompletedEventHandler)(System.Delegate.Remove(getIssueByIdCompleted2, value)));
                    // Assigning the returned value here carries the field's current contents into
                    // the loop condition and, on a retry, into the next snapshot.
                    getIssueByIdCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getIssueByIdCompletedEvent, getIssueByIdCompleted3, getIssueByIdCompleted2);
                }
                while ((getIssueByIdCompleted1 != getIssueByIdCompleted2));
            }
        }
        
        /// <remarks/>
        public event addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted {
            // Add accessor for addAttachmentsToIssueCompleted. Subscribers to different events
            // never contend with each other, because each pair of accessors exchanges only its own
            // field.
            add {
                addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted2;
                addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted1 = this.addAttachmentsToIssueCompletedEvent;
                do {
                    addAttachmentsToIssueCompleted2 = addAttachmentsToIssueCompleted1;
                    // Worked case for an empty list: the snapshot is null and Combine(null, A)
                    // returns A. The exchange stores A and returns null, which equals the
                    // snapshot, so the loop stops.
                    addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted3 = ((addAttachmentsToIssueCompletedEventHandler)(System.Delegate.Combine(addAttachmentsToIssueCompleted2, value)));
                    addAttachmentsToIssueCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addAttachmentsToIssueCompletedEvent, addAttachmentsToIssueCompleted3, addAttachmentsToIssueCompleted2);
                }
                while ((addAttachmentsToIssueCompleted1 != addAttachmentsToIssueCompleted2));
            }
            // Remove accessor for addAttachmentsToIssueCompleted; it runs when a handler is
            // detached with -=.
            remove {
                addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted2;
                addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted1 = this.addAttachmentsToIssueCompletedEvent;
                do {
                    addAttachmentsToIssueCompleted2 = addAttachmentsToIssueCompleted1;
                    // A removal that finds nothing to remove still runs the exchange and writes
                    // the same list back. The loop then exits after one pass, as long as no other
                    // thread changed the field in the meantime.
                    addAttachmentsToIssueCompletedEventHandler addAttachmentsToIssueCompleted3 = ((addAttachmentsToIssueCompletedEventHandler)(System.Delegate.Remove(addAttachmentsToIssueCompleted2, value)));
                    addAttachmentsToIssueCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addAttachmentsToIssueCompletedEvent, addAttachmentsToIssueCompleted3, addAttachmentsToIssueCompleted2);
                }
                while ((addAttachmentsToIssueCompleted1 != addAttachmentsToIssueCompleted2));
            }
        }
        
        /// <remarks/>
        public event getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted {
            // Same pattern, for getAttachmentsFromIssueCompleted. Under heavy contention a thread
            // may go through the loop several times. Each exchange that stores nothing here has
            // found a field that some other thread has written since the snapshot.
            add {
                getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted2;
                getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted1 = this.getAttachmentsFromIssueCompletedEvent;
                do {
                    getAttachmentsFromIssueCompleted2 = getAttachmentsFromIssueCompleted1;
                    // If value is a multicast handler [B, C] and the list is [A], Combine gives
                    // [A, B, C]. The whole invocation list of value is appended, in order.
                    getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted3 = ((getAttachmentsFromIssueCompletedEventHandler)(System.Delegate.Combine(getAttachmentsFromIssueCompleted2, value)));
                    getAttachmentsFromIssueCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getAttachmentsFromIssueCompletedEvent, getAttachmentsFromIssueCompleted3, getAttachmentsFromIssueCompleted2);
                }
                while ((getAttachmentsFromIssueCompleted1 != getAttachmentsFromIssueCompleted2));
            }
            // Remove accessor, paired with the add accessor above on
            // getAttachmentsFromIssueCompletedEvent.
            remove {
                getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted2;
                getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted1 = this.getAttachmentsFromIssueCompletedEvent;
                do {
                    getAttachmentsFromIssueCompleted2 = getAttachmentsFromIssueCompleted1;
                    // When value appears more than once, only its last occurrence goes. For
                    // example, [B, A, B] minus B gives [B, A], and the first B stays.
                    getAttachmentsFromIssueCompletedEventHandler getAttachmentsFromIssueCompleted3 = ((getAttachmentsFromIssueCompletedEventHandler)(System.Delegate.Remove(getAttachmentsFromIssueCompleted2, value)));
                    getAttachmentsFromIssueCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getAttachmentsFromIssueCompletedEvent, getAttachmentsFromIssueCompleted3, getAttachmentsFromIssueCompleted2);
                }
                while ((getAttachmentsFromIssueCompleted1 != getAttachmentsFromIssueCompleted2));
            }
        }
        
        /// <remarks/>
        public event addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted {
            // For addWorklogWithNewRemainingEstimateCompleted, handlers added with += land in
            // addWorklogWithNewRemainingEstimateCompletedEvent, after any handlers already there.
            add {
                addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted2;
                // This is the only plain read of the field. Every later view of it comes back from
                // CompareExchange.
                addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted1 = this.addWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    addWorklogWithNewRemainingEstimateCompleted2 = addWorklogWithNewRemainingEstimateCompleted1;
                    addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted3 = ((addWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(addWorklogWithNewRemainingEstimateCompleted2, value)));
                    // CompareExchange does the compare and the store as one atomic step. No other
                    // thread can write between the check that the field still holds the snapshot
                    // and the store of the new list.
                    addWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogWithNewRemainingEstimateCompletedEvent, addWorklogWithNewRemainingEstimateCompleted3, addWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((addWorklogWithNewRemainingEstimateCompleted1 != addWorklogWithNewRemainingEstimateCompleted2));
            }
            // Remove accessor for this event. Its loop has the same shape as the add accessor's,
            // with Delegate.Remove in place of Combine.
            remove {
                addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted2;
                addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted1 = this.addWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    addWorklogWithNewRemainingEstimateCompleted2 = addWorklogWithNewRemainingEstimateCompleted1;
                    // Removing A from the list [A] gives null, not an empty delegate. The field
                    // therefore goes back to null once the last handler is detached.
                    addWorklogWithNewRemainingEstimateCompletedEventHandler addWorklogWithNewRemainingEstimateCompleted3 = ((addWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(addWorklogWithNewRemainingEstimateCompleted2, value)));
                    addWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogWithNewRemainingEstimateCompletedEvent, addWorklogWithNewRemainingEstimateCompleted3, addWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((addWorklogWithNewRemainingEstimateCompleted1 != addWorklogWithNewRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted {
            // For addWorklogAndAutoAdjustRemainingEstimateCompleted, subscribing changes nothing
            // but addWorklogAndAutoAdjustRemainingEstimateCompletedEvent.
            add {
                addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted2;
                addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.addWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    addWorklogAndAutoAdjustRemainingEstimateCompleted2 = addWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    // The snapshot, not a fresh read of the field, is passed to Combine. The list
                    // built here therefore derives from exactly the instance the exchange will
                    // compare against.
                    addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(addWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    addWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogAndAutoAdjustRemainingEstimateCompletedEvent, addWorklogAndAutoAdjustRemainingEstimateCompleted3, addWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((addWorklogAndAutoAdjustRemainingEstimateCompleted1 != addWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
            // Remove accessor, paired with the add accessor above on
            // addWorklogAndAutoAdjustRemainingEstimateCompletedEvent.
            remove {
                addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted2;
                addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.addWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    addWorklogAndAutoAdjustRemainingEstimateCompleted2 = addWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler addWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((addWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(addWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    // Worked case: a thread removing A reads [A, B] while another thread adds C
                    // and stores [A, B, C]. The exchange here then stores nothing and returns [A,
                    // B, C]. The next pass removes A from that and stores [B, C].
                    addWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogAndAutoAdjustRemainingEstimateCompletedEvent, addWorklogAndAutoAdjustRemainingEstimateCompleted3, addWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((addWorklogAndAutoAdjustRemainingEstimateCompleted1 != addWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted {
            // The add accessor for addWorklogAndRetainRemainingEstimateCompleted holds no lock. A
            // handler can therefore be added from any thread, even one that is already running a
            // handler, with no risk of blocking.
            add {
                addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted2;
                addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted1 = this.addWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    addWorklogAndRetainRemainingEstimateCompleted2 = addWorklogAndRetainRemainingEstimateCompleted1;
                    // Combine never changes the snapshot's invocation list; it allocates a new
                    // delegate holding all the handlers. The work of one add therefore grows with
                    // the number of handlers already subscribed.
                    addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted3 = ((addWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(addWorklogAndRetainRemainingEstimateCompleted2, value)));
                    addWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogAndRetainRemainingEstimateCompletedEvent, addWorklogAndRetainRemainingEstimateCompleted3, addWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((addWorklogAndRetainRemainingEstimateCompleted1 != addWorklogAndRetainRemainingEstimateCompleted2));
            }
            // Remove accessor for addWorklogAndRetainRemainingEstimateCompletedEvent.
            remove {
                addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted2;
                addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted1 = this.addWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    addWorklogAndRetainRemainingEstimateCompleted2 = addWorklogAndRetainRemainingEstimateCompleted1;
                    addWorklogAndRetainRemainingEstimateCompletedEventHandler addWorklogAndRetainRemainingEstimateCompleted3 = ((addWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(addWorklogAndRetainRemainingEstimateCompleted2, value)));
                    // The value returned here decides whether the loop retries. The loop does not
                    // reread the field before testing its condition.
                    addWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.addWorklogAndRetainRemainingEstimateCompletedEvent, addWorklogAndRetainRemainingEstimateCompleted3, addWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((addWorklogAndRetainRemainingEstimateCompleted1 != addWorklogAndRetainRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted {
            // deleteWorklogAndAutoAdjustRemainingEstimateCompleted keeps its handlers only in
            // deleteWorklogAndAutoAdjustRemainingEstimateCompletedEvent.
            add {
                deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted2;
                deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.deleteWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    // On the first pass this copies the initial read. On later passes it copies
                    // the value that the exchange which stored nothing returned.
                    deleteWorklogAndAutoAdjustRemainingEstimateCompleted2 = deleteWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(deleteWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogAndAutoAdjustRemainingEstimateCompletedEvent, deleteWorklogAndAutoAdjustRemainingEstimateCompleted3, deleteWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 != deleteWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
            // Remove accessor. Each event has its own field, so detaching a handler from this
            // event leaves the same handler attached to any other event in this class.
            remove {
                deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted2;
                deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.deleteWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    deleteWorklogAndAutoAdjustRemainingEstimateCompleted2 = deleteWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    // Worked case: [A, B, C] minus B gives [A, C], and the handlers on either side
                    // of the removed one keep their order.
                    deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler deleteWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((deleteWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(deleteWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogAndAutoAdjustRemainingEstimateCompletedEvent, deleteWorklogAndAutoAdjustRemainingEstimateCompleted3, deleteWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((deleteWorklogAndAutoAdjustRemainingEstimateCompleted1 != deleteWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted {
            // Add accessor for deleteWorklogAndRetainRemainingEstimateCompleted.
            // Interlocked.CompareExchange acts as a full memory fence, so other threads can see a
            // list once it has been stored.
            add {
                deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted2;
                deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted1 = this.deleteWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    deleteWorklogAndRetainRemainingEstimateCompleted2 = deleteWorklogAndRetainRemainingEstimateCompleted1;
                    // This cast cannot fail, because both arguments are this event's delegate type
                    // or null, and Combine returns a delegate of that same type.
                    deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted3 = ((deleteWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(deleteWorklogAndRetainRemainingEstimateCompleted2, value)));
                    deleteWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogAndRetainRemainingEstimateCompletedEvent, deleteWorklogAndRetainRemainingEstimateCompleted3, deleteWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((deleteWorklogAndRetainRemainingEstimateCompleted1 != deleteWorklogAndRetainRemainingEstimateCompleted2));
            }
            // Remove accessor for deleteWorklogAndRetainRemainingEstimateCompletedEvent.
            remove {
                deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted2;
                deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted1 = this.deleteWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    deleteWorklogAndRetainRemainingEstimateCompleted2 = deleteWorklogAndRetainRemainingEstimateCompleted1;
                    deleteWorklogAndRetainRemainingEstimateCompletedEventHandler deleteWorklogAndRetainRemainingEstimateCompleted3 = ((deleteWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(deleteWorklogAndRetainRemainingEstimateCompleted2, value)));
                    // An exchange that stores nothing costs one more pass and one discarded
                    // delegate. The field is replaced whole or not at all, never partly updated.
                    deleteWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogAndRetainRemainingEstimateCompletedEvent, deleteWorklogAndRetainRemainingEstimateCompleted3, deleteWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((deleteWorklogAndRetainRemainingEstimateCompleted1 != deleteWorklogAndRetainRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted {
            // Add accessor for deleteWorklogWithNewRemainingEstimateCompleted. After concurrent
            // adds, handlers are ordered by when their exchanges stored, not by when their threads
            // entered the accessor.
            add {
                deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted2;
                deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted1 = this.deleteWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    deleteWorklogWithNewRemainingEstimateCompleted2 = deleteWorklogWithNewRemainingEstimateCompleted1;
                    // Worked case without contention: the field holds [A] and value is B, so
                    // Combine gives [A, B]. The exchange stores it and returns [A], which equals
                    // the snapshot, and the loop ends.
                    deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted3 = ((deleteWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(deleteWorklogWithNewRemainingEstimateCompleted2, value)));
                    deleteWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogWithNewRemainingEstimateCompletedEvent, deleteWorklogWithNewRemainingEstimateCompleted3, deleteWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((deleteWorklogWithNewRemainingEstimateCompleted1 != deleteWorklogWithNewRemainingEstimateCompleted2));
            }
            // Remove accessor for deleteWorklogWithNewRemainingEstimateCompletedEvent.
            remove {
                deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted2;
                deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted1 = this.deleteWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    deleteWorklogWithNewRemainingEstimateCompleted2 = deleteWorklogWithNewRemainingEstimateCompleted1;
                    // Remove matches entries by target and method. Detaching therefore works with
                    // a new delegate instance made from the same method and object as the one that
                    // was added.
                    deleteWorklogWithNewRemainingEstimateCompletedEventHandler deleteWorklogWithNewRemainingEstimateCompleted3 = ((deleteWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(deleteWorklogWithNewRemainingEstimateCompleted2, value)));
                    deleteWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorklogWithNewRemainingEstimateCompletedEvent, deleteWorklogWithNewRemainingEstimateCompleted3, deleteWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((deleteWorklogWithNewRemainingEstimateCompleted1 != deleteWorklogWithNewRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted {
            // Add accessor for updateWorklogAndAutoAdjustRemainingEstimateCompleted, storing its
            // list in updateWorklogAndAutoAdjustRemainingEstimateCompletedEvent.
            add {
                updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted2;
                updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.updateWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    updateWorklogAndAutoAdjustRemainingEstimateCompleted2 = updateWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    // The list built here holds the snapshot's handlers followed by value's. If
                    // value is already present, it is added again and becomes a duplicate entry.
                    updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(updateWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    updateWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogAndAutoAdjustRemainingEstimateCompletedEvent, updateWorklogAndAutoAdjustRemainingEstimateCompleted3, updateWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((updateWorklogAndAutoAdjustRemainingEstimateCompleted1 != updateWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
            // Remove accessor. For a handler attached twice, each -= call removes only one of its
            // two entries.
            remove {
                updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted2;
                updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted1 = this.updateWorklogAndAutoAdjustRemainingEstimateCompletedEvent;
                do {
                    updateWorklogAndAutoAdjustRemainingEstimateCompleted2 = updateWorklogAndAutoAdjustRemainingEstimateCompleted1;
                    updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler updateWorklogAndAutoAdjustRemainingEstimateCompleted3 = ((updateWorklogAndAutoAdjustRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(updateWorklogAndAutoAdjustRemainingEstimateCompleted2, value)));
                    // If the exchange stores nothing, the list from Delegate.Remove is dropped,
                    // and the next pass rebuilds it from the returned value.
                    updateWorklogAndAutoAdjustRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogAndAutoAdjustRemainingEstimateCompletedEvent, updateWorklogAndAutoAdjustRemainingEstimateCompleted3, updateWorklogAndAutoAdjustRemainingEstimateCompleted2);
                }
                while ((updateWorklogAndAutoAdjustRemainingEstimateCompleted1 != updateWorklogAndAutoAdjustRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted {
            // Add accessor for updateWorklogAndRetainRemainingEstimateCompleted, working on
            // updateWorklogAndRetainRemainingEstimateCompletedEvent.
            add {
                updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted2;
                // This is the loop's starting point. Whatever is read here is checked again by the
                // exchange before anything is stored.
                updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted1 = this.updateWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    updateWorklogAndRetainRemainingEstimateCompleted2 = updateWorklogAndRetainRemainingEstimateCompleted1;
                    updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted3 = ((updateWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(updateWorklogAndRetainRemainingEstimateCompleted2, value)));
                    updateWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogAndRetainRemainingEstimateCompletedEvent, updateWorklogAndRetainRemainingEstimateCompleted3, updateWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((updateWorklogAndRetainRemainingEstimateCompleted1 != updateWorklogAndRetainRemainingEstimateCompleted2));
            }
            // Remove accessor for updateWorklogAndRetainRemainingEstimateCompletedEvent.
            remove {
                updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted2;
                updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted1 = this.updateWorklogAndRetainRemainingEstimateCompletedEvent;
                do {
                    updateWorklogAndRetainRemainingEstimateCompleted2 = updateWorklogAndRetainRemainingEstimateCompleted1;
                    // Worked case: if the field is null because every handler has left, removing A
                    // gives null again, and the exchange writes null over null.
                    updateWorklogAndRetainRemainingEstimateCompletedEventHandler updateWorklogAndRetainRemainingEstimateCompleted3 = ((updateWorklogAndRetainRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(updateWorklogAndRetainRemainingEstimateCompleted2, value)));
                    updateWorklogAndRetainRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogAndRetainRemainingEstimateCompletedEvent, updateWorklogAndRetainRemainingEstimateCompleted3, updateWorklogAndRetainRemainingEstimateCompleted2);
                }
                while ((updateWorklogAndRetainRemainingEstimateCompleted1 != updateWorklogAndRetainRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted {
            // Add accessor for updateWorklogWithNewRemainingEstimateCompleted. Apart from this
            // event's own field, no state changes.
            add {
                updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted2;
                updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted1 = this.updateWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    updateWorklogWithNewRemainingEstimateCompleted2 = updateWorklogWithNewRemainingEstimateCompleted1;
                    // Worked case: the field holds [X, Y] and value is Z, so Combine gives [X, Y,
                    // Z]. If another thread stored [X] in the meantime, the exchange returns [X],
                    // and the next pass builds [X, Z].
                    updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted3 = ((updateWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Combine(updateWorklogWithNewRemainingEstimateCompleted2, value)));
                    updateWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogWithNewRemainingEstimateCompletedEvent, updateWorklogWithNewRemainingEstimateCompleted3, updateWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((updateWorklogWithNewRemainingEstimateCompleted1 != updateWorklogWithNewRemainingEstimateCompleted2));
            }
            // Remove accessor for updateWorklogWithNewRemainingEstimateCompletedEvent.
            remove {
                updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted2;
                updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted1 = this.updateWorklogWithNewRemainingEstimateCompletedEvent;
                do {
                    updateWorklogWithNewRemainingEstimateCompleted2 = updateWorklogWithNewRemainingEstimateCompleted1;
                    updateWorklogWithNewRemainingEstimateCompletedEventHandler updateWorklogWithNewRemainingEstimateCompleted3 = ((updateWorklogWithNewRemainingEstimateCompletedEventHandler)(System.Delegate.Remove(updateWorklogWithNewRemainingEstimateCompleted2, value)));
                    // Detaching a handler that was never added still ends after one pass without
                    // contention, because Remove returns the snapshot and the exchange finds it in
                    // place.
                    updateWorklogWithNewRemainingEstimateCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.updateWorklogWithNewRemainingEstimateCompletedEvent, updateWorklogWithNewRemainingEstimateCompleted3, updateWorklogWithNewRemainingEstimateCompleted2);
                }
                while ((updateWorklogWithNewRemainingEstimateCompleted1 != updateWorklogWithNewRemainingEstimateCompleted2));
            }
        }
        
        /// <remarks/>
        public event getWorklogsCompletedEventHandler getWorklogsCompleted {
            // Add accessor for getWorklogsCompleted. Handlers accumulate in
            // getWorklogsCompletedEvent until they are removed with -=.
            add {
                getWorklogsCompletedEventHandler getWorklogsCompleted2;
                // The value read here may already be out of date when Combine runs. The exchange
                // below catches that case.
                getWorklogsCompletedEventHandler getWorklogsCompleted1 = this.getWorklogsCompletedEvent;
                do {
                    getWorklogsCompleted2 = getWorklogsCompleted1;
                    getWorklogsCompletedEventHandler getWorklogsCompleted3 = ((getWorklogsCompletedEventHandler)(System.Delegate.Combine(getWorklogsCompleted2, value)));
                    // The exchange stores the list only if the field still holds the very instance
                    // copied at the top of this pass. Otherwise the field is left as the other
                    // thread wrote it.
                    getWorklogsCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getWorklogsCompletedEvent, getWorklogsCompleted3, getWorklogsCompleted2);
                }
                while ((getWorklogsCompleted1 != getWorklogsCompleted2));
            }
            // Remove accessor for getWorklogsCompleted.
            remove {
                getWorklogsCompletedEventHandler getWorklogsCompleted2;
                getWorklogsCompletedEventHandler getWorklogsCompleted1 = this.getWorklogsCompletedEvent;
                do {
                    getWorklogsCompleted2 = getWorklogsCompleted1;
                    // Worked case: the list is [A] and value is [A, B]. Because [A, B] does not
                    // occur within [A], Remove returns [A] unchanged.
                    getWorklogsCompletedEventHandler getWorklogsCompleted3 = ((getWorklogsCompletedEventHandler)(System.Delegate.Remove(getWorklogsCompleted2, value)));
                    getWorklogsCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getWorklogsCompletedEvent, getWorklogsCompleted3, getWorklogsCompleted2);
                }
                while ((getWorklogsCompleted1 != getWorklogsCompleted2));
            }
        }
        
        /// <remarks/>
        public event hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted {
            // Add accessor for hasPermissionToCreateWorklogCompleted, on
            // hasPermissionToCreateWorklogCompletedEvent.
            add {
                hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted2;
                hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted1 = this.hasPermissionToCreateWorklogCompletedEvent;
                do {
                    hasPermissionToCreateWorklogCompleted2 = hasPermissionToCreateWorklogCompleted1;
                    // Combine with two non-null arguments always yields a new instance. Even
                    // adding to a one-handler list allocates, so the snapshot object itself is
                    // never reused as the result.
                    hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted3 = ((hasPermissionToCreateWorklogCompletedEventHandler)(System.Delegate.Combine(hasPermissionToCreateWorklogCompleted2, value)));
                    hasPermissionToCreateWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToCreateWorklogCompletedEvent, hasPermissionToCreateWorklogCompleted3, hasPermissionToCreateWorklogCompleted2);
                }
                while ((hasPermissionToCreateWorklogCompleted1 != hasPermissionToCreateWorklogCompleted2));
            }
            // Remove accessor for hasPermissionToCreateWorklogCompletedEvent.
            remove {
                hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted2;
                hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted1 = this.hasPermissionToCreateWorklogCompletedEvent;
                do {
                    hasPermissionToCreateWorklogCompleted2 = hasPermissionToCreateWorklogCompleted1;
                    hasPermissionToCreateWorklogCompletedEventHandler hasPermissionToCreateWorklogCompleted3 = ((hasPermissionToCreateWorklogCompletedEventHandler)(System.Delegate.Remove(hasPermissionToCreateWorklogCompleted2, value)));
                    // When this exchange stores, the list without value replaces the snapshot in
                    // one step. Threads reading the field see either the old list or the new one.
                    hasPermissionToCreateWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToCreateWorklogCompletedEvent, hasPermissionToCreateWorklogCompleted3, hasPermissionToCreateWorklogCompleted2);
                }
                while ((hasPermissionToCreateWorklogCompleted1 != hasPermissionToCreateWorklogCompleted2));
            }
        }
        
        /// <remarks/>
        public event hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted {
            // Add accessor for hasPermissionToDeleteWorklogCompleted, following the shared retry
            // loop on hasPermissionToDeleteWorklogCompletedEvent.
            add {
                hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted2;
                hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted1 = this.hasPermissionToDeleteWorklogCompletedEvent;
                do {
                    hasPermissionToDeleteWorklogCompleted2 = hasPermissionToDeleteWorklogCompleted1;
                    // Worked case: adding B to a null field stores B alone. Adding A afterwards
                    // gives [B, A], so B runs first.
                    hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted3 = ((hasPermissionToDeleteWorklogCompletedEventHandler)(System.Delegate.Combine(hasPermissionToDeleteWorklogCompleted2, value)));
                    hasPermissionToDeleteWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToDeleteWorklogCompletedEvent, hasPermissionToDeleteWorklogCompleted3, hasPermissionToDeleteWorklogCompleted2);
                }
                while ((hasPermissionToDeleteWorklogCompleted1 != hasPermissionToDeleteWorklogCompleted2));
            }
            // Remove accessor for hasPermissionToDeleteWorklogCompletedEvent.
            remove {
                hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted2;
                hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted1 = this.hasPermissionToDeleteWorklogCompletedEvent;
                do {
                    hasPermissionToDeleteWorklogCompleted2 = hasPermissionToDeleteWorklogCompleted1;
                    // Removing the only entry returns null, so the field is empty afterwards
                    // rather than holding a list with no handlers.
                    hasPermissionToDeleteWorklogCompletedEventHandler hasPermissionToDeleteWorklogCompleted3 = ((hasPermissionToDeleteWorklogCompletedEventHandler)(System.Delegate.Remove(hasPermissionToDeleteWorklogCompleted2, value)));
                    hasPermissionToDeleteWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToDeleteWorklogCompletedEvent, hasPermissionToDeleteWorklogCompleted3, hasPermissionToDeleteWorklogCompleted2);
                }
                while ((hasPermissionToDeleteWorklogCompleted1 != hasPermissionToDeleteWorklogCompleted2));
            }
        }
        
        /// <remarks/>
        public event hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted {
            // Add accessor for hasPermissionToUpdateWorklogCompleted. It does no validation of
            // value: null or duplicate handlers are passed straight to Combine.
            add {
                hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted2;
                hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted1 = this.hasPermissionToUpdateWorklogCompletedEvent;
                do {
                    hasPermissionToUpdateWorklogCompleted2 = hasPermissionToUpdateWorklogCompleted1;
                    hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted3 = ((hasPermissionToUpdateWorklogCompletedEventHandler)(System.Delegate.Combine(hasPermissionToUpdateWorklogCompleted2, value)));
                    // A successful store is the only way out of the loop besides a return equal to
                    // the snapshot. An accessor that keeps meeting concurrent writers keeps
                    // retrying.
                    hasPermissionToUpdateWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToUpdateWorklogCompletedEvent, hasPermissionToUpdateWorklogCompleted3, hasPermissionToUpdateWorklogCompleted2);
                }
                while ((hasPermissionToUpdateWorklogCompleted1 != hasPermissionToUpdateWorklogCompleted2));
            }
            // Remove accessor for hasPermissionToUpdateWorklogCompletedEvent.
            remove {
                hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted2;
                hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted1 = this.hasPermissionToUpdateWorklogCompletedEvent;
                do {
                    hasPermissionToUpdateWorklogCompleted2 = hasPermissionToUpdateWorklogCompleted1;
                    // Worked case: [A, B, A, B] minus [A, B] gives [A, B], because the last
                    // contiguous run of [A, B] is the one removed.
                    hasPermissionToUpdateWorklogCompletedEventHandler hasPermissionToUpdateWorklogCompleted3 = ((hasPermissionToUpdateWorklogCompletedEventHandler)(System.Delegate.Remove(hasPermissionToUpdateWorklogCompleted2, value)));
                    hasPermissionToUpdateWorklogCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.hasPermissionToUpdateWorklogCompletedEvent, hasPermissionToUpdateWorklogCompleted3, hasPermissionToUpdateWorklogCompleted2);
                }
                while ((hasPermissionToUpdateWorklogCompleted1 != hasPermissionToUpdateWorklogCompleted2));
            }
        }
        
        /// <remarks/>
        public event getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted {
            // Add accessor for getResolutionDateByKeyCompleted, kept separate from the ById event
            // below; each keeps its own handler list.
            add {
                getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted2;
                getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted1 = this.getResolutionDateByKeyCompletedEvent;
                do {
                    getResolutionDateByKeyCompleted2 = getResolutionDateByKeyCompleted1;
                    // The new delegate holds every handler of the snapshot plus value. Nothing is
                    // stored until the exchange below succeeds.
                    getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted3 = ((getResolutionDateByKeyCompletedEventHandler)(System.Delegate.Combine(getResolutionDateByKeyCompleted2, value)));
                    getResolutionDateByKeyCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getResolutionDateByKeyCompletedEvent, getResolutionDateByKeyCompleted3, getResolutionDateByKeyCompleted2);
                }
                while ((getResolutionDateByKeyCompleted1 != getResolutionDateByKeyCompleted2));
            }
            // Remove accessor for getResolutionDateByKeyCompletedEvent.
            remove {
                getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted2;
                getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted1 = this.getResolutionDateByKeyCompletedEvent;
                do {
                    getResolutionDateByKeyCompleted2 = getResolutionDateByKeyCompleted1;
                    getResolutionDateByKeyCompletedEventHandler getResolutionDateByKeyCompleted3 = ((getResolutionDateByKeyCompletedEventHandler)(System.Delegate.Remove(getResolutionDateByKeyCompleted2, value)));
                    // The returned value goes into the local that the loop condition tests. It
                    // also becomes the next snapshot if the loop repeats.
                    getResolutionDateByKeyCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getResolutionDateByKeyCompletedEvent, getResolutionDateByKeyCompleted3, getResolutionDateByKeyCompleted2);
                }
                while ((getResolutionDateByKeyCompleted1 != getResolutionDateByKeyCompleted2));
            }
        }
        
        /// <remarks/>
        public event getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted {
            // Add accessor for getResolutionDateByIdCompleted, on
            // getResolutionDateByIdCompletedEvent.
            add {
                getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted2;
                getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted1 = this.getResolutionDateByIdCompletedEvent;
                do {
                    getResolutionDateByIdCompleted2 = getResolutionDateByIdCompleted1;
                    getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted3 = ((getResolutionDateByIdCompletedEventHandler)(System.Delegate.Combine(getResolutionDateByIdCompleted2, value)));
                    // Worked case: two threads each add a handler to an empty field. The first
                    // exchange stores its handler alone. The second finds that handler, retries,
                    // and stores both, in that order.
                    getResolutionDateByIdCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getResolutionDateByIdCompletedEvent, getResolutionDateByIdCompleted3, getResolutionDateByIdCompleted2);
                }
                while ((getResolutionDateByIdCompleted1 != getResolutionDateByIdCompleted2));
            }
            // Remove accessor for getResolutionDateByIdCompletedEvent.
            remove {
                getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted2;
                getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted1 = this.getResolutionDateByIdCompletedEvent;
                do {
                    getResolutionDateByIdCompleted2 = getResolutionDateByIdCompleted1;
                    // Remove with a null value returns the snapshot, so -= null leaves the list
                    // unchanged.
                    getResolutionDateByIdCompletedEventHandler getResolutionDateByIdCompleted3 = ((getResolutionDateByIdCompletedEventHandler)(System.Delegate.Remove(getResolutionDateByIdCompleted2, value)));
                    getResolutionDateByIdCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getResolutionDateByIdCompletedEvent, getResolutionDateByIdCompleted3, getResolutionDateByIdCompleted2);
                }
                while ((getResolutionDateByIdCompleted1 != getResolutionDateByIdCompleted2));
            }
        }
        
        /// <remarks/>
        public event getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted {
            // Add accessor for getIssueCountForFilterCompleted, the last event here, using the
            // same loop on getIssueCountForFilterCompletedEvent.
            add {
                getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted2;
                getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted1 = this.getIssueCountForFilterCompletedEvent;
                do {
                    getIssueCountForFilterCompleted2 = getIssueCountForFilterCompleted1;
                    getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted3 = ((getIssueCountForFilterCompletedEventHandler)(System.Delegate.Combine(getIssueCountForFilterCompleted2, value)));
                    // The exchange compares and stores atomically. A list written by another
                    // thread since the snapshot is therefore never overwritten by a list built
                    // from the older snapshot.
                    getIssueCountForFilterCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getIssueCountForFilterCompletedEvent, getIssueCountForFilterCompleted3, getIssueCountForFilterCompleted2);
                }
                while ((getIssueCountForFilterCompleted1 != getIssueCountForFilterCompleted2));
            }
            // Remove accessor for getIssueCountForFilterCompletedEvent.
            remove {
                getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted2;
                getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted1 = this.getIssueCountForFilterCompletedEvent;
                do {
                    getIssueCountForFilterCompleted2 = getIssueCountForFilterCompleted1;
                    // Worked case: removing C from [A, B, C] gives [A, B]. A later -= C finds no C
                    // and leaves [A, B] as it is.
                    getIssueCountForFilterCompletedEventHandler getIssueCountForFilterCompleted3 = ((getIssueCountForFilterCompletedEventHandler)(System.Delegate.Remove(getIssueCountForFilterCompleted2, value)));
                    getIssueCountForFilterCompleted1 = System.Threading.Interlocked.CompareExchange(ref this.getIssueCountForFilterCompletedEvent, getIssueCountForFilterCompleted3, getIssueCountForFilterCompleted2);
                }
                while ((getIssueCountForFilterCompleted1 != getIssueCountForFilterCompleted2));
            }
        }
    }
}
