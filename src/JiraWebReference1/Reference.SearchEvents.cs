/*
 * Implements part of a SOAP client proxy built on SoapHttpClientProtocol, and covers two kinds of
 * member. The first is a set of completion events whose add and remove accessors update their
 * backing delegate fields with lock-free compare-and-swap loops instead of a lock. The second is a
 * group of remote operations, each with a synchronous method, a pair of Async overloads and a
 * private completion method. The synchronous path passes the operation name and a positional
 * argument array to Invoke and casts the first result. The async path creates a SendOrPostCallback
 * on first use and caches it in a field, starts InvokeAsync, and later turns the untyped
 * completion into a typed event raised with this proxy as sender.
 */
namespace QCClient_Library.JiraWebReference1 {
    public partial class JiraSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event getIssuesFromTextSearchCompletedEventHandler getIssuesFromTextSearchCompleted {
            // The custom add accessor lets handlers subscribe from several threads at once without
            // a lock. It snapshots the delegate field, builds a new combined delegate from that
            // snapshot, and publishes it only if the field still holds the snapshot. Otherwise it
            // retries.
            add {
                // Reads the field once before the loop. Later attempts reuse the value that
                // CompareExchange hands back, so each retry starts from the newest list without a
                // second read.
                getIssuesFromTextSearchCompletedEventHandler current = this.getIssuesFromTextSearchCompletedEvent;
                getIssuesFromTextSearchCompletedEventHandler inverval1;
                do {
                    // inverval1 is the value this attempt expects to find in the field. It serves
                    // both as the base for Combine and as the comparand for CompareExchange.
                    inverval1 = current;
                    // Delegates are immutable, so Combine returns a new invocation list and leaves
                    // the snapshot untouched. With no subscribers yet (inverval1 null) the result
                    // is just value. A null value returns inverval1 unchanged. Adding the same
                    // handler twice puts it in the list twice, so it runs twice.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval1, value);
                    // The cast cannot fail, because combining two delegates of this handler type
                    // yields that type or null.
                    getIssuesFromTextSearchCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchCompletedEventHandler)(calculatedDelegate));
                    // CompareExchange stores calculatedValue only if the field still equals
                    // inverval1, and it always returns the field's previous content. Trace: this
                    // thread snapshots [h1] and builds [h1,h3], while another thread has already
                    // stored [h1,h2]. The exchange fails and returns [h1,h2], the loop runs again,
                    // and the stored result is [h1,h2,h3]. h2 is not lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchCompletedEvent, calculatedValue, inverval1);
                } while (!object.ReferenceEquals(current, inverval1));
            }
            // Mirrors add with Delegate.Remove and uses the same compare-and-swap retry, so
            // concurrent unsubscribes cannot overwrite each other.
            remove {
                // Snapshot of the current list. An empty (null) field is a valid start; Remove of
                // anything from null stays null.
                getIssuesFromTextSearchCompletedEventHandler current = this.getIssuesFromTextSearchCompletedEvent;
                getIssuesFromTextSearchCompletedEventHandler inverval2;
                do {
                    inverval2 = current;
                    // Remove takes out the last occurrence of value's invocation list. Example:
                    // [h1,h2,h1] minus h1 gives [h1,h2]. If value is not subscribed, the snapshot
                    // comes back unchanged and the exchange rewrites the same reference. Removing
                    // the only handler yields null, so the field returns to its no-subscriber
                    // state.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval2, value);
                    getIssuesFromTextSearchCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchCompletedEventHandler)(calculatedDelegate));
                    // A failed exchange means another add or remove ran between the read and the
                    // write. The returned value becomes the next snapshot, so the removal is
                    // applied to the newest list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchCompletedEvent, calculatedValue, inverval2);
                } while (!object.ReferenceEquals(current, inverval2));
            }
        }
        
        /// <remarks/>
        public event getIssuesFromTextSearchWithProjectCompletedEventHandler getIssuesFromTextSearchWithProjectCompleted {
            // Same lock-free subscription scheme for a different event and backing field. Each
            // event keeps its own field, so contention on one never forces retries on another.
            add {
                getIssuesFromTextSearchWithProjectCompletedEventHandler current = this.getIssuesFromTextSearchWithProjectCompletedEvent;
                getIssuesFromTextSearchWithProjectCompletedEventHandler inverval3;
                do {
                    inverval3 = current;
                    // Combine keeps the order of subscription: handlers added first run first when
                    // the event is raised.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval3, value);
                    getIssuesFromTextSearchWithProjectCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchWithProjectCompletedEventHandler)(calculatedDelegate));
                    // Usually succeeds on the first pass; the loop repeats only while other
                    // threads keep changing this exact field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchWithProjectCompletedEvent, calculatedValue, inverval3);
                } while (!object.ReferenceEquals(current, inverval3));
            }
            // Unsubscribe loop for this event, built the same way as its add accessor above.
            remove {
                getIssuesFromTextSearchWithProjectCompletedEventHandler current = this.getIssuesFromTextSearchWithProjectCompletedEvent;
                getIssuesFromTextSearchWithProjectCompletedEventHandler inverval4;
                do {
                    inverval4 = current;
                    // A null value leaves the list as it is, so removing null is harmless and
                    // still ends the loop after one successful exchange.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval4, value);
                    getIssuesFromTextSearchWithProjectCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchWithProjectCompletedEventHandler)(calculatedDelegate));
                    // Success is judged by reference identity, not delegate equality. The returned
                    // value must be the very snapshot object for the loop to stop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchWithProjectCompletedEvent, calculatedValue, inverval4);
                } while (!object.ReferenceEquals(current, inverval4));
            }
        }

        /// <remarks/>
        public event getIssuesFromJqlSearchCompletedEventHandler getIssuesFromJqlSearchCompleted {
            // Add accessor for the JQL-search completion event. Each attempt works on a snapshot
            // and commits with CompareExchange.
            add {
                getIssuesFromJqlSearchCompletedEventHandler current = this.getIssuesFromJqlSearchCompletedEvent;
                getIssuesFromJqlSearchCompletedEventHandler inverval5;
                do {
                    inverval5 = current;
                    // The result is a fresh delegate, so a raise already running on another thread
                    // keeps invoking the old list it read.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval5, value);
                    getIssuesFromJqlSearchCompletedEventHandler calculatedValue =
                            ((getIssuesFromJqlSearchCompletedEventHandler)(calculatedDelegate));
                    // Stores the combined list atomically or returns the newer value for a retry.
                    // The field is never left half-updated.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromJqlSearchCompletedEvent, calculatedValue, inverval5);
                } while (!object.ReferenceEquals(current, inverval5));
            }
            // Remove accessor for the same event. Its rules match the add accessor's: atomic
            // publish and retry on conflict.
            remove {
                getIssuesFromJqlSearchCompletedEventHandler current = this.getIssuesFromJqlSearchCompletedEvent;
                getIssuesFromJqlSearchCompletedEventHandler inverval6;
                do {
                    inverval6 = current;
                    // When value was added twice, one removal leaves one copy in the list, so the
                    // handler keeps running once per raise.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval6, value);
                    getIssuesFromJqlSearchCompletedEventHandler calculatedValue =
                            ((getIssuesFromJqlSearchCompletedEventHandler)(calculatedDelegate));
                    // Retries until the list this removal was computed from is still the one in
                    // the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromJqlSearchCompletedEvent, calculatedValue, inverval6);
                } while (!object.ReferenceEquals(current, inverval6));
            }
        }

        /// <remarks/>
        public event setUserPasswordCompletedEventHandler setUserPasswordCompleted {
            // Subscription for the setUserPassword completion event, using the snapshot, combine
            // and compare-exchange loop.
            add {
                setUserPasswordCompletedEventHandler current = this.setUserPasswordCompletedEvent;
                setUserPasswordCompletedEventHandler inverval7;
                do {
                    inverval7 = current;
                    // The first subscriber turns a null field into a single-handler delegate;
                    // later ones extend that list.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval7, value);
                    setUserPasswordCompletedEventHandler calculatedValue =
                            ((setUserPasswordCompletedEventHandler)(calculatedDelegate));
                    // If this exchange loses a race, current holds the winner's list and the next
                    // pass combines value into it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setUserPasswordCompletedEvent, calculatedValue, inverval7);
                } while (!object.ReferenceEquals(current, inverval7));
            }
            // Unsubscription for this event, with the same retry loop.
            remove {
                setUserPasswordCompletedEventHandler current = this.setUserPasswordCompletedEvent;
                setUserPasswordCompletedEventHandler inverval8;
                do {
                    inverval8 = current;
                    // The result is null once the last handler is gone, which is how "no
                    // subscribers" is represented.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval8, value);
                    setUserPasswordCompletedEventHandler calculatedValue =
                            ((setUserPasswordCompletedEventHandler)(calculatedDelegate));
                    // Atomic publish of the reduced list, repeated on conflict.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setUserPasswordCompletedEvent, calculatedValue, inverval8);
                } while (!object.ReferenceEquals(current, inverval8));
            }
        }

        /// <remarks/>
        public event deleteUserCompletedEventHandler deleteUserCompleted {
            // Add accessor for the deleteUser completion event. It follows the same lock-free
            // pattern as the others.
            add {
                deleteUserCompletedEventHandler current = this.deleteUserCompletedEvent;
                deleteUserCompletedEventHandler inverval9;
                do {
                    inverval9 = current;
                    // Builds the candidate list from inverval9 only, never from a fresh field
                    // read, so the compare in the next step checks the exact base that was used.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval9, value);
                    deleteUserCompletedEventHandler calculatedValue =
                            ((deleteUserCompletedEventHandler)(calculatedDelegate));
                    // The field changes only when it still matches inverval9; any other value
                    // triggers another pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteUserCompletedEvent, calculatedValue, inverval9);
                } while (!object.ReferenceEquals(current, inverval9));
            }
            // Remove accessor for the deleteUser completion event.
            remove {
                deleteUserCompletedEventHandler current = this.deleteUserCompletedEvent;
                deleteUserCompletedEventHandler inverval10;
                do {
                    inverval10 = current;
                    // Removal is computed against the snapshot inverval10, and the exchange below
                    // validates that snapshot.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval10, value);
                    deleteUserCompletedEventHandler calculatedValue =
                            ((deleteUserCompletedEventHandler)(calculatedDelegate));
                    // Commits the removal or loops with the newer list returned by
                    // CompareExchange.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteUserCompletedEvent, calculatedValue, inverval10);
                } while (!object.ReferenceEquals(current, inverval10));
            }
        }

        /// <remarks/>
        public event deleteGroupCompletedEventHandler deleteGroupCompleted {
            // Add accessor for the deleteGroup completion event.
            add {
                deleteGroupCompletedEventHandler current = this.deleteGroupCompletedEvent;
                deleteGroupCompletedEventHandler inverval11;
                do {
                    inverval11 = current;
                    // Combine appends value after any existing handlers in the snapshot.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval11, value);
                    deleteGroupCompletedEventHandler calculatedValue =
                            ((deleteGroupCompletedEventHandler)(calculatedDelegate));
                    // CompareExchange gives the atomic read-compare-write step; a plain assignment
                    // here could drop a concurrent subscriber.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteGroupCompletedEvent, calculatedValue, inverval11);
                } while (!object.ReferenceEquals(current, inverval11));
            }
            // Remove accessor for the deleteGroup completion event.
            remove {
                deleteGroupCompletedEventHandler current = this.deleteGroupCompletedEvent;
                deleteGroupCompletedEventHandler inverval12;
                do {
                    inverval12 = current;
                    // Removing a handler that was never added changes nothing and still counts as
                    // a completed removal.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval12, value);
                    deleteGroupCompletedEventHandler calculatedValue =
                            ((deleteGroupCompletedEventHandler)(calculatedDelegate));
                    // The loop exits as soon as the field held inverval12 at the moment of the
                    // exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteGroupCompletedEvent, calculatedValue, inverval12);
                } while (!object.ReferenceEquals(current, inverval12));
            }
        }

        /// <remarks/>
        public event refreshCustomFieldsCompletedEventHandler refreshCustomFieldsCompleted {
            // Add accessor for the refreshCustomFields completion event.
            add {
                refreshCustomFieldsCompletedEventHandler current = this.refreshCustomFieldsCompletedEvent;
                refreshCustomFieldsCompletedEventHandler inverval13;
                do {
                    inverval13 = current;
                    // The combined list is a new object, so earlier snapshots held by other
                    // threads stay valid.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval13, value);
                    refreshCustomFieldsCompletedEventHandler calculatedValue =
                            ((refreshCustomFieldsCompletedEventHandler)(calculatedDelegate));
                    // Publishes atomically; on a lost race the returned list becomes the next
                    // base.
                    current = System.Threading.Interlocked.CompareExchange(ref this.refreshCustomFieldsCompletedEvent, calculatedValue, inverval13);
                } while (!object.ReferenceEquals(current, inverval13));
            }
            // Remove accessor for the refreshCustomFields completion event.
            remove {
                refreshCustomFieldsCompletedEventHandler current = this.refreshCustomFieldsCompletedEvent;
                refreshCustomFieldsCompletedEventHandler inverval14;
                do {
                    inverval14 = current;
                    // Removes the last matching occurrence of value from the snapshot inverval14.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval14, value);
                    refreshCustomFieldsCompletedEventHandler calculatedValue =
                            ((refreshCustomFieldsCompletedEventHandler)(calculatedDelegate));
                    // Repeats until the removal is applied to an unchanged list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.refreshCustomFieldsCompletedEvent, calculatedValue, inverval14);
                } while (!object.ReferenceEquals(current, inverval14));
            }
        }

        /// <remarks/>
        public event getProjectsNoSchemesCompletedEventHandler getProjectsNoSchemesCompleted {
            // Add accessor for the getProjectsNoSchemes completion event, using the same
            // compare-and-swap loop.
            add {
                getProjectsNoSchemesCompletedEventHandler current = this.getProjectsNoSchemesCompletedEvent;
                getProjectsNoSchemesCompletedEventHandler inverval15;
                do {
                    inverval15 = current;
                    // Duplicate subscriptions are kept as separate entries in the combined list.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval15, value);
                    getProjectsNoSchemesCompletedEventHandler calculatedValue =
                            ((getProjectsNoSchemesCompletedEventHandler)(calculatedDelegate));
                    // The exchange succeeds only against the exact snapshot used to build
                    // calculatedValue.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getProjectsNoSchemesCompletedEvent, calculatedValue, inverval15);
                } while (!object.ReferenceEquals(current, inverval15));
            }
            // Remove accessor for the getProjectsNoSchemes completion event.
            remove {
                getProjectsNoSchemesCompletedEventHandler current = this.getProjectsNoSchemesCompletedEvent;
                getProjectsNoSchemesCompletedEventHandler inverval16;
                do {
                    inverval16 = current;
                    // Unsubscribing the sole handler leaves null in the field.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval16, value);
                    getProjectsNoSchemesCompletedEventHandler calculatedValue =
                            ((getProjectsNoSchemesCompletedEventHandler)(calculatedDelegate));
                    // Retries on any concurrent change to this field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getProjectsNoSchemesCompletedEvent, calculatedValue, inverval16);
                } while (!object.ReferenceEquals(current, inverval16));
            }
        }

        /// <remarks/>
        public event addVersionCompletedEventHandler addVersionCompleted {
            // Add accessor for the addVersion completion event.
            add {
                addVersionCompletedEventHandler current = this.addVersionCompletedEvent;
                addVersionCompletedEventHandler inverval17;
                do {
                    inverval17 = current;
                    // With both inverval17 and value null, Combine returns null and the field
                    // stays empty.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval17, value);
                    addVersionCompletedEventHandler calculatedValue =
                            ((addVersionCompletedEventHandler)(calculatedDelegate));
                    // Lock-free publish of the new subscriber list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.addVersionCompletedEvent, calculatedValue, inverval17);
                } while (!object.ReferenceEquals(current, inverval17));
            }
            // Remove accessor for the addVersion completion event.
            remove {
                addVersionCompletedEventHandler current = this.addVersionCompletedEvent;
                addVersionCompletedEventHandler inverval18;
                do {
                    inverval18 = current;
                    // The snapshot inverval18 is reduced without being modified in place.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval18, value);
                    addVersionCompletedEventHandler calculatedValue =
                            ((addVersionCompletedEventHandler)(calculatedDelegate));
                    // A failed exchange returns the current list, which seeds the next attempt.
                    current = System.Threading.Interlocked.CompareExchange(ref this.addVersionCompletedEvent, calculatedValue, inverval18);
                } while (!object.ReferenceEquals(current, inverval18));
            }
        }

        /// <remarks/>
        public event getSavedFiltersCompletedEventHandler getSavedFiltersCompleted {
            // Add accessor for the getSavedFilters completion event.
            add {
                getSavedFiltersCompletedEventHandler current = this.getSavedFiltersCompletedEvent;
                getSavedFiltersCompletedEventHandler inverval19;
                do {
                    inverval19 = current;
                    // Handlers run in the order they were combined.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval19, value);
                    getSavedFiltersCompletedEventHandler calculatedValue =
                            ((getSavedFiltersCompletedEventHandler)(calculatedDelegate));
                    // Commits only if no other subscribe or unsubscribe happened since the
                    // snapshot was taken.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getSavedFiltersCompletedEvent, calculatedValue, inverval19);
                } while (!object.ReferenceEquals(current, inverval19));
            }
            // Remove accessor for the getSavedFilters completion event.
            remove {
                getSavedFiltersCompletedEventHandler current = this.getSavedFiltersCompletedEvent;
                getSavedFiltersCompletedEventHandler inverval20;
                do {
                    inverval20 = current;
                    // Only one occurrence of a duplicated handler is removed per call.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval20, value);
                    getSavedFiltersCompletedEventHandler calculatedValue =
                            ((getSavedFiltersCompletedEventHandler)(calculatedDelegate));
                    // Retry loop keyed on reference identity of inverval20.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getSavedFiltersCompletedEvent, calculatedValue, inverval20);
                } while (!object.ReferenceEquals(current, inverval20));
            }
        }

        /// <remarks/>
        public event createIssueWithParentCompletedEventHandler createIssueWithParentCompleted {
            // Add accessor for the createIssueWithParent completion event.
            add {
                createIssueWithParentCompletedEventHandler current = this.createIssueWithParentCompletedEvent;
                createIssueWithParentCompletedEventHandler inverval21;
                do {
                    inverval21 = current;
                    // Builds the candidate list from the snapshot inverval21.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval21, value);
                    createIssueWithParentCompletedEventHandler calculatedValue =
                            ((createIssueWithParentCompletedEventHandler)(calculatedDelegate));
                    // Atomic compare-and-set of the backing field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithParentCompletedEvent, calculatedValue, inverval21);
                } while (!object.ReferenceEquals(current, inverval21));
            }
            // Remove accessor for the createIssueWithParent completion event.
            remove {
                createIssueWithParentCompletedEventHandler current = this.createIssueWithParentCompletedEvent;
                createIssueWithParentCompletedEventHandler inverval22;
                do {
                    inverval22 = current;
                    // A handler that is not subscribed leaves the list unchanged.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval22, value);
                    createIssueWithParentCompletedEventHandler calculatedValue =
                            ((createIssueWithParentCompletedEventHandler)(calculatedDelegate));
                    // Stops looping once the exchange finds the expected snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithParentCompletedEvent, calculatedValue, inverval22);
                } while (!object.ReferenceEquals(current, inverval22));
            }
        }

        /// <remarks/>
        public event createIssueWithParentWithSecurityLevelCompletedEventHandler createIssueWithParentWithSecurityLevelCompleted {
            // Add accessor for the createIssueWithParentWithSecurityLevel completion event.
            add {
                createIssueWithParentWithSecurityLevelCompletedEventHandler current = this.createIssueWithParentWithSecurityLevelCompletedEvent;
                createIssueWithParentWithSecurityLevelCompletedEventHandler inverval23;
                do {
                    inverval23 = current;
                    // Appends value to the snapshot; the snapshot itself is never altered.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval23, value);
                    createIssueWithParentWithSecurityLevelCompletedEventHandler calculatedValue =
                            ((createIssueWithParentWithSecurityLevelCompletedEventHandler)(calculatedDelegate));
                    // The written value is visible to every thread that later reads the field,
                    // because the exchange is atomic.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithParentWithSecurityLevelCompletedEvent, calculatedValue, inverval23);
                } while (!object.ReferenceEquals(current, inverval23));
            }
            // Remove accessor for the createIssueWithParentWithSecurityLevel completion event.
            remove {
                createIssueWithParentWithSecurityLevelCompletedEventHandler current = this.createIssueWithParentWithSecurityLevelCompletedEvent;
                createIssueWithParentWithSecurityLevelCompletedEventHandler inverval24;
                do {
                    inverval24 = current;
                    // The result can be null when the last handler leaves.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval24, value);
                    createIssueWithParentWithSecurityLevelCompletedEventHandler calculatedValue =
                            ((createIssueWithParentWithSecurityLevelCompletedEventHandler)(calculatedDelegate));
                    // On conflict, the newer list returned here is reduced on the next pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createIssueWithParentWithSecurityLevelCompletedEvent, calculatedValue, inverval24);
                } while (!object.ReferenceEquals(current, inverval24));
            }
        }

        /// <remarks/>
        public event addBase64EncodedAttachmentsToIssueCompletedEventHandler addBase64EncodedAttachmentsToIssueCompleted {
            // Add accessor for the addBase64EncodedAttachmentsToIssue completion event.
            add {
                addBase64EncodedAttachmentsToIssueCompletedEventHandler current = this.addBase64EncodedAttachmentsToIssueCompletedEvent;
                addBase64EncodedAttachmentsToIssueCompletedEventHandler inverval25;
                do {
                    inverval25 = current;
                    // Combine yields a new multicast delegate that includes value.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval25, value);
                    addBase64EncodedAttachmentsToIssueCompletedEventHandler calculatedValue =
                            ((addBase64EncodedAttachmentsToIssueCompletedEventHandler)(calculatedDelegate));
                    // Succeeds only if inverval25 is still current; otherwise it loops with the
                    // fresher value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.addBase64EncodedAttachmentsToIssueCompletedEvent, calculatedValue, inverval25);
                } while (!object.ReferenceEquals(current, inverval25));
            }
            // Remove accessor for the addBase64EncodedAttachmentsToIssue completion event.
            remove {
                addBase64EncodedAttachmentsToIssueCompletedEventHandler current = this.addBase64EncodedAttachmentsToIssueCompletedEvent;
                addBase64EncodedAttachmentsToIssueCompletedEventHandler inverval26;
                do {
                    inverval26 = current;
                    // Removes value's last occurrence, if present.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval26, value);
                    addBase64EncodedAttachmentsToIssueCompletedEventHandler calculatedValue =
                            ((addBase64EncodedAttachmentsToIssueCompletedEventHandler)(calculatedDelegate));
                    // Commits atomically or retries.
                    current = System.Threading.Interlocked.CompareExchange(ref this.addBase64EncodedAttachmentsToIssueCompletedEvent, calculatedValue, inverval26);
                } while (!object.ReferenceEquals(current, inverval26));
            }
        }

        /// <remarks/>
        public event createProjectFromObjectCompletedEventHandler createProjectFromObjectCompleted {
            // Add accessor for the createProjectFromObject completion event.
            add {
                createProjectFromObjectCompletedEventHandler current = this.createProjectFromObjectCompletedEvent;
                createProjectFromObjectCompletedEventHandler inverval27;
                do {
                    inverval27 = current;
                    // Builds the new list from inverval27.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval27, value);
                    createProjectFromObjectCompletedEventHandler calculatedValue =
                            ((createProjectFromObjectCompletedEventHandler)(calculatedDelegate));
                    // Publishes only against the unchanged snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createProjectFromObjectCompletedEvent, calculatedValue, inverval27);
                } while (!object.ReferenceEquals(current, inverval27));
            }
            // Remove accessor for the createProjectFromObject completion event.
            remove {
                createProjectFromObjectCompletedEventHandler current = this.createProjectFromObjectCompletedEvent;
                createProjectFromObjectCompletedEventHandler inverval28;
                do {
                    inverval28 = current;
                    // Removing from an empty list leaves it null.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval28, value);
                    createProjectFromObjectCompletedEventHandler calculatedValue =
                            ((createProjectFromObjectCompletedEventHandler)(calculatedDelegate));
                    // Retries until the exchange succeeds.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createProjectFromObjectCompletedEvent, calculatedValue, inverval28);
                } while (!object.ReferenceEquals(current, inverval28));
            }
        }

        /// <remarks/>
        public event getSecuritySchemesCompletedEventHandler getSecuritySchemesCompleted {
            // Add accessor for the getSecuritySchemes completion event.
            add {
                getSecuritySchemesCompletedEventHandler current = this.getSecuritySchemesCompletedEvent;
                getSecuritySchemesCompletedEventHandler inverval29;
                do {
                    inverval29 = current;
                    // A repeated add of one handler makes it run once per entry.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval29, value);
                    getSecuritySchemesCompletedEventHandler calculatedValue =
                            ((getSecuritySchemesCompletedEventHandler)(calculatedDelegate));
                    // Compare-and-swap publish of the new list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getSecuritySchemesCompletedEvent, calculatedValue, inverval29);
                } while (!object.ReferenceEquals(current, inverval29));
            }
            // Remove accessor for the getSecuritySchemes completion event.
            remove {
                getSecuritySchemesCompletedEventHandler current = this.getSecuritySchemesCompletedEvent;
                getSecuritySchemesCompletedEventHandler inverval30;
                do {
                    inverval30 = current;
                    // Computes the reduced list from the snapshot inverval30.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval30, value);
                    getSecuritySchemesCompletedEventHandler calculatedValue =
                            ((getSecuritySchemesCompletedEventHandler)(calculatedDelegate));
                    // Loops while another thread keeps changing this field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getSecuritySchemesCompletedEvent, calculatedValue, inverval30);
                } while (!object.ReferenceEquals(current, inverval30));
            }
        }

        /// <remarks/>
        public event getIssuesFromFilterCompletedEventHandler getIssuesFromFilterCompleted {
            // Add accessor for the getIssuesFromFilter completion event.
            add {
                getIssuesFromFilterCompletedEventHandler current = this.getIssuesFromFilterCompletedEvent;
                getIssuesFromFilterCompletedEventHandler inverval31;
                do {
                    inverval31 = current;
                    // The new list leaves the snapshot untouched for any thread still raising the
                    // event.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval31, value);
                    getIssuesFromFilterCompletedEventHandler calculatedValue =
                            ((getIssuesFromFilterCompletedEventHandler)(calculatedDelegate));
                    // Atomic commit against inverval31.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromFilterCompletedEvent, calculatedValue, inverval31);
                } while (!object.ReferenceEquals(current, inverval31));
            }
            // Remove accessor for the getIssuesFromFilter completion event.
            remove {
                getIssuesFromFilterCompletedEventHandler current = this.getIssuesFromFilterCompletedEvent;
                getIssuesFromFilterCompletedEventHandler inverval32;
                do {
                    inverval32 = current;
                    // Unknown handlers are ignored by Remove.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval32, value);
                    getIssuesFromFilterCompletedEventHandler calculatedValue =
                            ((getIssuesFromFilterCompletedEventHandler)(calculatedDelegate));
                    // Retries with the returned list when the exchange fails.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromFilterCompletedEvent, calculatedValue, inverval32);
                } while (!object.ReferenceEquals(current, inverval32));
            }
        }

        /// <remarks/>
        public event getIssuesFromFilterWithLimitCompletedEventHandler getIssuesFromFilterWithLimitCompleted {
            // Add accessor for the getIssuesFromFilterWithLimit completion event.
            add {
                getIssuesFromFilterWithLimitCompletedEventHandler current = this.getIssuesFromFilterWithLimitCompletedEvent;
                getIssuesFromFilterWithLimitCompletedEventHandler inverval33;
                do {
                    inverval33 = current;
                    // Extends the snapshot with value.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval33, value);
                    getIssuesFromFilterWithLimitCompletedEventHandler calculatedValue =
                            ((getIssuesFromFilterWithLimitCompletedEventHandler)(calculatedDelegate));
                    // Publishes atomically or retries.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromFilterWithLimitCompletedEvent, calculatedValue, inverval33);
                } while (!object.ReferenceEquals(current, inverval33));
            }
            // Remove accessor for the getIssuesFromFilterWithLimit completion event.
            remove {
                getIssuesFromFilterWithLimitCompletedEventHandler current = this.getIssuesFromFilterWithLimitCompletedEvent;
                getIssuesFromFilterWithLimitCompletedEventHandler inverval34;
                do {
                    inverval34 = current;
                    // The last handler's removal yields null.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval34, value);
                    getIssuesFromFilterWithLimitCompletedEventHandler calculatedValue =
                            ((getIssuesFromFilterWithLimitCompletedEventHandler)(calculatedDelegate));
                    // Commit keyed on reference identity of inverval34.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromFilterWithLimitCompletedEvent, calculatedValue, inverval34);
                } while (!object.ReferenceEquals(current, inverval34));
            }
        }

        /// <remarks/>
        public event getIssuesFromTextSearchWithLimitCompletedEventHandler getIssuesFromTextSearchWithLimitCompleted {
            // Add accessor for the getIssuesFromTextSearchWithLimit completion event.
            add {
                getIssuesFromTextSearchWithLimitCompletedEventHandler current = this.getIssuesFromTextSearchWithLimitCompletedEvent;
                getIssuesFromTextSearchWithLimitCompletedEventHandler inverval35;
                do {
                    inverval35 = current;
                    // Combines the snapshot with value into a new delegate.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval35, value);
                    getIssuesFromTextSearchWithLimitCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchWithLimitCompletedEventHandler)(calculatedDelegate));
                    // Writes only if the field still holds inverval35.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchWithLimitCompletedEvent, calculatedValue, inverval35);
                } while (!object.ReferenceEquals(current, inverval35));
            }
            // Remove accessor for the getIssuesFromTextSearchWithLimit completion event.
            remove {
                getIssuesFromTextSearchWithLimitCompletedEventHandler current = this.getIssuesFromTextSearchWithLimitCompletedEvent;
                getIssuesFromTextSearchWithLimitCompletedEventHandler inverval36;
                do {
                    inverval36 = current;
                    // Removes value's last occurrence from the snapshot.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval36, value);
                    getIssuesFromTextSearchWithLimitCompletedEventHandler calculatedValue =
                            ((getIssuesFromTextSearchWithLimitCompletedEventHandler)(calculatedDelegate));
                    // Repeats on a concurrent change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getIssuesFromTextSearchWithLimitCompletedEvent, calculatedValue, inverval36);
                } while (!object.ReferenceEquals(current, inverval36));
            }
        }

        /// <remarks/>
        public event setNewProjectAvatarCompletedEventHandler setNewProjectAvatarCompleted {
            // Add accessor for the setNewProjectAvatar completion event, the last of the lock-free
            // event pairs.
            add {
                setNewProjectAvatarCompletedEventHandler current = this.setNewProjectAvatarCompletedEvent;
                setNewProjectAvatarCompletedEventHandler inverval37;
                do {
                    inverval37 = current;
                    // Appends value; a null value leaves the list as it was.
                    System.Delegate calculatedDelegate = System.Delegate.Combine(inverval37, value);
                    setNewProjectAvatarCompletedEventHandler calculatedValue =
                            ((setNewProjectAvatarCompletedEventHandler)(calculatedDelegate));
                    // Atomic compare-and-set; a lost race feeds the winner's list into the next
                    // pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setNewProjectAvatarCompletedEvent, calculatedValue, inverval37);
                } while (!object.ReferenceEquals(current, inverval37));
            }
            // Remove accessor for the setNewProjectAvatar completion event.
            remove {
                setNewProjectAvatarCompletedEventHandler current = this.setNewProjectAvatarCompletedEvent;
                setNewProjectAvatarCompletedEventHandler inverval38;
                do {
                    inverval38 = current;
                    // Computes the list without value; null when nothing remains.
                    System.Delegate calculatedDelegate = System.Delegate.Remove(inverval38, value);
                    setNewProjectAvatarCompletedEventHandler calculatedValue =
                            ((setNewProjectAvatarCompletedEventHandler)(calculatedDelegate));
                    // Commits or retries, like every other accessor in this class.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setNewProjectAvatarCompletedEvent, calculatedValue, inverval38);
                } while (!object.ReferenceEquals(current, inverval38));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCommentReturn")]
        public RemoteComment getComment(string in0, long in1) {
            // Invoke sends a request for the remote operation named "getComment" and blocks until
            // the response is parsed. The array elements are serialized positionally, so their
            // order must match the operation's parameter order (in0, then in1). A SOAP fault or
            // transport error is thrown from here instead of being returned.
            object[] results = this.Invoke("getComment", new object[] {
                        in0,
                        in1});
            // results[0] holds the return element, which is named by the SoapElementAttribute on
            // the return value. The cast throws InvalidCastException if the response deserializes
            // to another type.
            return ((RemoteComment)(results[0]));
        }
        
        /// <remarks/>
        public void getCommentAsync(string in0, long in1) {
            // Passes a null userState, so completion handlers cannot tell overlapping getComment
            // calls apart by state.
            this.getCommentAsync(in0, in1, null);
        }
        
        /// <remarks/>
        public void getCommentAsync(string in0, long in1, object userState) {
            // The callback delegate is created on first use and cached, so later calls reuse it.
            // If two first calls race, each builds a callback pointing at the same method and one
            // of them stays in the field.
            if ((this.getCommentOperationCompleted == null)) {
                this.getCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCommentOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class calls the cached
            // callback with an InvokeCompletedEventArgs, posted through the synchronization
            // context captured at the start. In a UI application that means the handler runs on
            // the UI thread.
            this.InvokeAsync("getComment", new object[] {
                        in0,
                        in1}, this.getCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion callback into the typed getCommentCompleted event.
        /// </summary>
        private void OngetCommentOperationCompleted(object arg) {
            // With no subscribers, the outcome, including any error, is discarded without raising
            // anything.
            if ((this.getCommentCompleted != null)) {
                // The base class hands its callback an InvokeCompletedEventArgs, which is what
                // this cast relies on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array, Error, Cancelled flag and UserState to the typed args,
                // with this proxy as sender. On failure, Error carries the exception in place of a
                // thrown one.
                this.getCommentCompleted(this, new getCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getServerInfoReturn")]
        public RemoteServerInfo getServerInfo(string in0) {
            // A one-argument call: the array holds only in0 and is serialized as the operation's
            // single parameter.
            object[] results = this.Invoke("getServerInfo", new object[] {
                        in0});
            // Casts the deserialized return element to RemoteServerInfo; a null element gives
            // null.
            return ((RemoteServerInfo)(results[0]));
        }
        
        /// <remarks/>
        public void getServerInfoAsync(string in0) {
            // Forwards with a null userState.
            this.getServerInfoAsync(in0, null);
        }
        
        /// <remarks/>
        public void getServerInfoAsync(string in0, object userState) {
            // Creates and caches the getServerInfo completion callback on first use.
            if ((this.getServerInfoOperationCompleted == null)) {
                this.getServerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServerInfoOperationCompleted);
            }
            // Starts the request without blocking; completion arrives via
            // OngetServerInfoOperationCompleted.
            this.InvokeAsync("getServerInfo", new object[] {
                        in0}, this.getServerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoCompleted from the base-class completion callback.
        /// </summary>
        private void OngetServerInfoOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed.
            if ((this.getServerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the raw Results array, the error, the cancellation flag and the
                // caller's state inside typed args.
                this.getServerInfoCompleted(this, new getServerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getGroupReturn")]
        public RemoteGroup getGroup(string in0, string in1) {
            // Sends in0 and in1 positionally as the parameters of the remote getGroup operation
            // and waits for the reply.
            object[] results = this.Invoke("getGroup", new object[] {
                        in0,
                        in1});
            // The first result is the group element; a type mismatch fails at this cast.
            return ((RemoteGroup)(results[0]));
        }
        
        /// <remarks/>
        public void getGroupAsync(string in0, string in1) {
            // Convenience overload that supplies null as userState.
            this.getGroupAsync(in0, in1, null);
        }
        
        /// <remarks/>
        public void getGroupAsync(string in0, string in1, object userState) {
            // Lazy, cached creation of the getGroup callback, shared by every async getGroup call
            // on this proxy.
            if ((this.getGroupOperationCompleted == null)) {
                this.getGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupOperationCompleted);
            }
            // Queues the call and returns; OngetGroupOperationCompleted runs when it finishes or
            // fails.
            this.InvokeAsync("getGroup", new object[] {
                        in0,
                        in1}, this.getGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for getGroup.
        /// </summary>
        private void OngetGroupOperationCompleted(object arg) {
            // No subscribers means the result is dropped.
            if ((this.getGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values in getGroupCompletedEventArgs and raises the
                // event.
                this.getGroupCompleted(this, new getGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("createGroupReturn")]
        public RemoteGroup createGroup(string in0, string in1, RemoteUser in2) {
            // Three arguments, including a RemoteUser object that the serializer writes as a
            // structured SOAP value, sent in this order to the remote createGroup operation.
            object[] results = this.Invoke("createGroup", new object[] {
                        in0,
                        in1,
                        in2});
            // Returns the created group as deserialized from the response.
            return ((RemoteGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createGroupAsync(string in0, string in1, RemoteUser in2) {
            // Forwards all three arguments with a null userState.
            this.createGroupAsync(in0, in1, in2, null);
        }
        
        /// <remarks/>
        public void createGroupAsync(string in0, string in1, RemoteUser in2, object userState) {
            // First async createGroup call builds and caches the callback.
            if ((this.createGroupOperationCompleted == null)) {
                this.createGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateGroupOperationCompleted);
            }
            // Starts the three-argument call asynchronously with the cached callback and the
            // caller's state.
            this.InvokeAsync("createGroup", new object[] {
                        in0,
                        in1,
                        in2}, this.createGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers createGroup completions to the typed event.
        /// </summary>
        private void OncreateGroupOperationCompleted(object arg) {
            // Raises only when handlers are attached.
            if ((this.createGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same Results, Error, Cancelled and UserState values
                // that InvokeAsync produced.
                this.createGroupCompleted(this, new createGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string in0, string in1) {
            // Sends in0 and in1 to the remote login operation and blocks for the reply.
            object[] results = this.Invoke("login", new object[] {
                        in0,
                        in1});
            // The response's single element is cast to string and returned as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void loginAsync(string in0, string in1) {
            // Null userState overload.
            this.loginAsync(in0, in1, null);
        }
        
        /// <remarks/>
        public void loginAsync(string in0, string in1, object userState) {
            // Caches the login completion callback on first use.
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            // Non-blocking start of the login call; completion goes to OnloginOperationCompleted.
            this.InvokeAsync("login", new object[] {
                        in0,
                        in1}, this.loginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the login completion into the loginCompleted event.
        /// </summary>
        private void OnloginOperationCompleted(object arg) {
            // Drops the outcome when there are no subscribers.
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises loginCompleted with the wrapped completion data.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserReturn")]
        public RemoteUser getUser(string in0, string in1) {
            // Positional call to the remote getUser operation with in0 and in1.
            object[] results = this.Invoke("getUser", new object[] {
                        in0,
                        in1});
            // Returns the deserialized RemoteUser, or null if the element is empty.
            return ((RemoteUser)(results[0]));
        }
        
        /// <remarks/>
        public void getUserAsync(string in0, string in1) {
            // Forwards with a null userState.
            this.getUserAsync(in0, in1, null);
        }
        
        /// <remarks/>
        public void getUserAsync(string in0, string in1, object userState) {
            // Builds the getUser callback once and reuses it afterwards.
            if ((this.getUserOperationCompleted == null)) {
                this.getUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserOperationCompleted);
            }
            // Starts getUser asynchronously; OngetUserOperationCompleted handles the result.
            this.InvokeAsync("getUser", new object[] {
                        in0,
                        in1}, this.getUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for getUser.
        /// </summary>
        private void OngetUserOperationCompleted(object arg) {
            // Nothing is raised without subscribers.
            if ((this.getUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getUserCompleted with the four completion values.
                this.getUserCompleted(this, new getUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.jira.atlassian.com", ResponseNamespace="http://jira.corp.example/rpc/soap/jirasoapservice-v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIssueReturn")]
        public RemoteIssue getIssue(string in0, string in1) {
            // Sends in0 and in1 to the remote getIssue operation and waits for the response.
            object[] results = this.Invoke("getIssue", new object[] {
                        in0,
                        in1});
            // Casts the first result to RemoteIssue.
            return ((RemoteIssue)(results[0]));
        }
        
        /// <remarks/>
        public void getIssueAsync(string in0, string in1) {
            // Forwards with a null userState.
            this.getIssueAsync(in0, in1, null);
        }
        
        /// <remarks/>
        public void getIssueAsync(string in0, string in1, object userState) {
            // Caches the getIssue completion callback, which points at
            // OngetIssueOperationCompleted, on first use.
            if ((this.getIssueOperationCompleted == null)) {
                this.getIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssueOperationCompleted);
            }
            // Starts getIssue without blocking; the cached callback receives the outcome together
            // with userState.
            this.InvokeAsync("getIssue", new object[] {
                        in0,
                        in1}, this.getIssueOperationCompleted, userState);
        }
    }
}
