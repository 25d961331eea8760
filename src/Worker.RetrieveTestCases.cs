/*
 * Collects test details from the TDCON session for one or more paths and returns them as a list of
 * QC_Test. The Type argument picks one of four sources: test plan folders, test sets in the test
 * lab, tests that cover requirements under a path, or test sets and requirements linked to a
 * release. Every item found is turned into a QC_Test by CaptureTestData or CaptureTestSetData.
 * This happens either inline or, when UseThreads is set and the source is not the test plan,
 * through ten reusable tasks that add to one shared list under a lock. Every started task is
 * waited on before the list is returned.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TDAPIOLELib;

#endregion

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// StrPathToFolder holds one path or several quoted paths joined by " OR ", and it must not
        /// be null because its Length is read before anything else. ExportValues is passed
        /// unchanged to every capture call. FilterFields becomes column/value pairs on the listing
        /// filter in TEST PLAN and TEST LAB, and TEST LAB also passes it to CaptureTestSetData.
        /// TestName is a search pattern in TEST PLAN and a CY_CYCLE filter value in TEST LAB, and
        /// the other two sources ignore it. Capture errors are logged in TEST PLAN and in threaded
        /// mode; anywhere else they propagate.
        /// </summary>
        public List<QC_Test> RetrieveTestCases(string StrPathToFolder, bool bBasedOnStatus, List<Fields> ExportValues, string TestName = "", string Type = "SUBJECT", bool UseThreads = false, List<Filters> FilterFields = null)
        {
            #region //Fill data on tests

            // The one result list for every branch. Tasks add to it only under
            // lock(TestsCollection), while the inline paths add without the lock. That is sound
            // because UseThreads stays fixed for the whole call, so inline adds and task adds
            // never run at the same time. In threaded mode the order of the entries follows the
            // order in which captures finish, not the order in which items were found.
            List<QC_Test> TestsCollection = new List<QC_Test>();

            #region //Initialize tasks for 10 threads that will be used to collect data on tests

            //The tasks add to the collection at the same time; an error on one test is logged, so that its task is free for the next test
            Action<Func<QC_Test>> addCapturedTest = delegate(Func<QC_Test> captureTest)
            {
                // The try covers both the capture and the add, so a failed capture adds nothing
                // and the test is simply missing from the result. Catching here also lets the task
                // end in RanToCompletion rather than Faulted. The dispatch loops below only hand
                // work to tasks in Created or RanToCompletion, so this keeps a task reusable after
                // a bad test.
                try
                {
                    // The capture runs outside the lock, so up to ten tasks can query the server
                    // at once. Only the short Add step is serialized.
                    QC_Test capturedTest = captureTest();
                    // List<T> does not allow concurrent writers, so the list itself serves as the
                    // lock object. Any code that touches TestsCollection while tasks are still
                    // running has to take this same lock.
                    lock (TestsCollection)
                    {
                        TestsCollection.Add(capturedTest);
                    }
                }
                catch (Exception ex)
                {
                    // The message names the whole StrPathToFolder input, not the single path piece
                    // or the test that failed, and it keeps only ex.Message.
                    Logger.WriteToLogFile(string.Format("Exception appears during retrieving data from path '{0}'. Text of exception - {1}.", StrPathToFolder, ex.Message));
                }
            };

            // First slot variable for test plan tests. The lambda below captures the variable
            // itself, not its current value, so the task reads whatever test1 holds when it
            // actually runs. The dispatcher assigns a test to the slot just before calling Start.
            // It only reassigns when the task is Created or RanToCompletion, so a running capture
            // never has its slot changed under it.
            Test test1 = null;
            // The task is built here but not started, so its Status stays Created until a dispatch
            // loop picks it. LongRunning asks the default scheduler for a dedicated thread instead
            // of a thread-pool thread, which suits captures that block on server calls.
            Task Task1 = new Task(delegate()
            {
                // Routing through addCapturedTest gives every task the same locking and error
                // logging.
                addCapturedTest(() => this.CaptureTestData(test1, ExportValues));
            }, TaskCreationOptions.LongRunning);

            // Second slot. It matches the first except for its own variable, and each task must
            // close over a different variable so that two running tasks never read the same slot.
            Test test2 = null;
            Task Task2 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test2, ExportValues));

            }, TaskCreationOptions.LongRunning);


            // Slots three to ten repeat the same pattern.
            Test test3 = null;
            Task Task3 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test3, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test4 = null;
            Task Task4 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test4, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test5 = null;
            Task Task5 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test5, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test6 = null;
            Task Task6 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test6, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test7 = null;
            Task Task7 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test7, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test8 = null;
            Task Task8 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test8, ExportValues));
            }, TaskCreationOptions.LongRunning);

            Test test9 = null;
            Task Task9 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestData(test9, ExportValues));
            }, TaskCreationOptions.LongRunning);

            // The tenth and last Test slot, so at most ten CaptureTestData calls run at the same
            // time in threaded mode.
            Test test10 = null;
            Task Task10 = new Task(delegate()
            {
                // Like the others, this closure reads test10 only when the task runs.
                addCapturedTest(() => this.CaptureTestData(test10, ExportValues));
            }, TaskCreationOptions.LongRunning);
            #endregion

            #region //Initialize tasks for 10 threads that will be used to collect data on test runs

            // A second pool of ten slots, used only by the TEST LAB branch. It holds TSTest
            // instances and calls CaptureTestSetData, which also receives FilterFields. Because
            // these slots are separate from Task1..Task10, the two kinds of capture never share a
            // slot variable.
            TSTest test01 = null;
            Task Task01 = new Task(delegate()
            {
                // The TSTest counterpart of the first Test task. It has the same closure rule and
                // the same error handling through addCapturedTest.
                addCapturedTest(() => this.CaptureTestSetData(test01, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test02 = null;
            Task Task02 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test02, ExportValues,FilterFields));

            }, TaskCreationOptions.LongRunning);


            TSTest test03 = null;
            Task Task03 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test03, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test04 = null;
            Task Task04 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test04, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test05 = null;
            Task Task05 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test05, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test06 = null;
            Task Task06 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test06, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test07 = null;
            Task Task07 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test07, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test08 = null;
            Task Task08 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test08, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            TSTest test09 = null;
            Task Task09 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test09, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);

            // The tenth TSTest slot, which caps TEST LAB concurrency at ten captures.
            TSTest test010 = null;
            Task Task010 = new Task(delegate()
            {
                addCapturedTest(() => this.CaptureTestSetData(test010, ExportValues, FilterFields));
            }, TaskCreationOptions.LongRunning);
            #endregion

            // With an empty path or a dropped connection every branch is skipped and the method
            // returns an empty list. A null path throws here, because Length is read first.
            if ((StrPathToFolder.Length > 0) && TDCON.Connected)
            {
                // Type is upper-cased before each comparison, so "Test Plan" or "test plan" both
                // match. The default value "SUBJECT" equals none of the four branch names, so a
                // call that leaves Type at its default returns an empty list.
                if (Type.ToUpper() == "TEST PLAN")
                {
                    // Tests from every path are gathered here before any capture starts. That way
                    // the full count is known when LoadingStarted fires.
                    List<Test> tests = new List<Test>();

                    //Get tests from QC after applying filter
                    TreeManager treeManager = (TreeManager)TDCON.TreeManager;

                    // Splits the input on the separator " OR " including its quote marks. For
                    // "\"Folder A\" OR \"Folder B\"" the pieces are "\"Folder A" and "Folder B\"".
                    // A single path with no separator stays one piece, and RemoveEmptyEntries
                    // drops empty pieces.
                    foreach (var strPath in StrPathToFolder.Split(new string[] { "\" OR \"" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Removes the quote marks left at the ends of each piece, so the two
                        // pieces above become Folder A and Folder B.
                        var strPath1 = strPath.Replace("\"", "");

                        // The tree manager is indexed by path, and the result is cast to
                        // SubjectNode. The path must therefore name a test plan folder, or the
                        // lookup or the cast throws and the call ends.
                        SubjectNode testFolder = (SubjectNode)treeManager[strPath1];
                        // The filter comes from this folder's TestFactory and is filled in below.
                        // Only its Text is handed to FindTests.
                        TDFilter tdFilter = ((TestFactory)testFolder.TestFactory).Filter;

                        // Both a null list and an empty list leave the filter as the factory
                        // provides it.
                        if (FilterFields != null)
                            if (FilterFields.Count != 0)
                            {

                                foreach (Filters curFltr in FilterFields)
                                {
                                    // Each entry sets one column. If two entries name the same
                                    // ColumnName, the later one wins.
                                    tdFilter[curFltr.ColumnName] = curFltr.FilterValue;
                                }
                            }

                        // TestName is the first argument to FindTests and the filter text the
                        // third. A null result is handled below.
                        List newTests = testFolder.FindTests(TestName, false, tdFilter.Text);

                        // Guards against both a null list and an empty one, so a folder with no
                        // matches leaves the progress values untouched.
                        if ((newTests != null) && (newTests.Count > 0))
                        {
                            //Set total count of test
                            this.intTotalNumberOfTests = tests.Count + newTests.Count;
                            // The running total across paths, not just this folder. If the first
                            // folder yields 5 tests and the second 3, TotalSteps becomes 5 and
                            // then 8.
                            Parameters.TotalSteps = this.intTotalNumberOfTests;

                            // Numbering continues from tests already gathered. In the example
                            // above the first folder reports steps 1 to 5 and the second reports
                            // steps 6 to 8, so CurrentStep tracks listing progress, not capture
                            // progress.
                            int i = tests.Count + 1;
                            foreach (Test newTest in newTests)
                            {
                                //Set value for current progress (based on steps)
                                Parameters.CurrentStep = i;
                                tests.Add(newTest);
                                i++;
                            }
                        }
                    }

                    //Share the total amount of tests
                    if (LoadingStarted != null)
                    {
                        // Fires once, after every path has been listed and before any capture,
                        // with the number of tests about to be captured. The null check skips it
                        // when no handler is attached.
                        LoadingStarted(this, new WorkerEventArgs(tests.Count));
                    }

                    //Get details
                    foreach (Test test in tests)
                    {
                        // TEST PLAN always captures inline and never consults UseThreads. A
                        // failing test is logged and skipped, and the loop goes on with the next
                        // test.
                        try
                        {
                            TestsCollection.Add(CaptureTestData(test, ExportValues));
                        }
                        catch (Exception ex)
                        {
                            // Uses the same message text as addCapturedTest, naming the whole
                            // input rather than the failing test.
                            Logger.WriteToLogFile(string.Format("Exception appears during retrieving data from path '{0}'. Text of exception - {1}.", StrPathToFolder, ex.Message));
                        }
                    }

                    //End thread
                    if (Task1.Status != TaskStatus.Created)
                    {
                        // Wait is called only on a task that has left the Created state. A task
                        // that was never started would make Wait block until someone starts it,
                        // which nothing here would do.
                        Task1.Wait();
                    }

                    //End thread
                    if (Task2.Status != TaskStatus.Created)
                    {
                        Task2.Wait();
                    }

                    //End thread
                    if (Task3.Status != TaskStatus.Created)
                    {
                        Task3.Wait();
                    }

                    //End thread
                    if (Task4.Status != TaskStatus.Created)
                    {
                        Task4.Wait();
                    }

                    //End thread
                    if (Task5.Status != TaskStatus.Created)
                    {
                        Task5.Wait();
                    }

                    //End thread
                    if (Task6.Status != TaskStatus.Created)
                    {
                        Task6.Wait();
                    }

                    //End thread
                    if (Task7.Status != TaskStatus.Created)
                    {
                        Task7.Wait();
                    }

                    //End thread
                    if (Task8.Status != TaskStatus.Created)
                    {
                        Task8.Wait();
                    }

                    //End thread
                    if (Task9.Status != TaskStatus.Created)
                    {
                        Task9.Wait();
                    }

                    //End thread
                    if (Task10.Status != TaskStatus.Created)
                    {
                        Task10.Wait();
                    }
                }
                else if (Type.ToUpper() == "TEST LAB")
                {
                    // Test instances from every path are gathered into this list before any
                    // capture starts, as in TEST PLAN.
                    List<TSTest> tests = new List<TSTest>();

                    //Get tests from QC after applying filter
                    TestSetTreeManager treeManager = (TestSetTreeManager)TDCON.TestSetTreeManager;                    

                    // Uses the same " OR " split and quote stripping as the TEST PLAN branch.
                    foreach (var strPath in StrPathToFolder.Split(new string[] { "\" OR \"" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var strPath1 = strPath.Replace("\"", "");

                        // The path must name a folder in the test lab tree, because a failed
                        // lookup or cast ends the call.
                        TestSetFolder testFolder = (TestSetFolder)treeManager[strPath1];
                        TestSetFactory TSFact = (TestSetFactory)testFolder.TestSetFactory;
                        // The filter belongs to this folder's TestSetFactory, so it selects test
                        // sets, not individual tests.
                        TDFilter TestSetFilter = (TDFilter)TSFact.Filter;

                        // No Count check is needed here, since an empty list simply sets nothing.
                        if (FilterFields != null)
                        {
                            foreach (Filters curFltr in FilterFields)
                            {
                                TestSetFilter[curFltr.ColumnName] = curFltr.FilterValue;
                            }
                        }

                        // TestName is applied after FilterFields, so a non-empty TestName replaces
                        // any CY_CYCLE value set in FilterFields. The name is wrapped in double
                        // quotes: Smoke becomes "Smoke".
                        if (!string.IsNullOrEmpty(TestName))
                        {
                            TestSetFilter["CY_CYCLE"] = "\"" + TestName + "\"";
                        }

                        // Starts as null so that the null check below can tell when NewList
                        // returned nothing.
                        List tSetFoldList = null;

                        // Unlike a capture error, a failure while listing test sets is not logged.
                        // It is rethrown, which aborts the whole call.
                        try
                        {
                            tSetFoldList = TSFact.NewList(TestSetFilter.Text);
                        }
                        catch (Exception ex)
                        {
                            // The new exception names the single path piece and carries only the
                            // inner message, not the original exception object.
                            throw new Exception(string.Format("Exception appears during filtering test sets of path '{0}'. Text of exception - {1}.", strPath1, ex.Message));
                        }

                        // If the filtered query returns null, the code lists every test set in the
                        // factory without a filter.
                        if (tSetFoldList == null)
                        {
                            tSetFoldList = TSFact.NewList("");
                        }

                        foreach (var tsetfold in tSetFoldList)
                        {
                            // The list elements come back untyped and are converted with as, then
                            // each set's own TSTestFactory is read.
                            TestSet aTestSet = tsetfold as TestSet;

                            TSTestFactory aTSTestFactory = (TSTestFactory)aTestSet.TSTestFactory;

                            // An empty filter string lists every test instance in the set, so
                            // FilterFields and TestName narrow the test sets but not the instances
                            // within them.
                            foreach (var atest in aTSTestFactory.NewList(""))
                            {
                                tests.Add(atest as TSTest);
                            }
                        }
                    }

                    //Share the total amount of tests
                    if (LoadingStarted != null)
                    {
                        // The count here is of test instances across all matched sets, and it is
                        // sent before any capture starts.
                        LoadingStarted(this, new WorkerEventArgs(tests.Count));
                    }

                    //Get details
                    foreach (TSTest test in tests)
                    {
                        // Inline mode for TEST LAB has no try/catch, so one failing instance ends
                        // the whole call with that exception.
                        if (UseThreads == false)
                        {
                            TestsCollection.Add(CaptureTestSetData(test, ExportValues, FilterFields));
                        }
                        else
                        {
                            // Threaded mode hands each instance to the first free task of the ten
                            // and blocks until one is free. The main thread therefore never gets
                            // more than ten captures ahead of the finished ones.
                            bool taskAssigned = false;

                            #region Assign the test to a free task
                            //Find the empty task
                            while (taskAssigned == false)
                            {
                                // A task counts as free if it was never started (Created) or has
                                // finished (RanToCompletion). WaitingToRun and Running mean busy.
                                // This first check needs no taskAssigned guard because each pass
                                // starts with the flag false.
                                if ((Task01.Status == TaskStatus.Created) || (Task01.Status == TaskStatus.RanToCompletion))
                                {
                                    // The slot is filled before Start, so the task reads this
                                    // instance when it runs.
                                    test01 = test;

                                    //If needed assign new task
                                    if (Task01.Status == TaskStatus.RanToCompletion)
                                    {
                                        // A Task object cannot be started a second time, because
                                        // Start on a finished task throws
                                        // InvalidOperationException. So a finished slot gets a
                                        // fresh task with the same closure over test01. A Created
                                        // task is started as it is.
                                        Task01 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test01, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task01.Start();
                                    // Setting the flag makes every later check in this pass fail,
                                    // so an instance goes to exactly one task.
                                    taskAssigned = true;
                                }


                                // The taskAssigned guard keeps an instance already given to Task01
                                // from also going to Task02. The remaining eight checks follow the
                                // same rule.
                                if (((Task02.Status == TaskStatus.Created) || (Task02.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test02 = test;

                                    //If needed assign new task
                                    if (Task02.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task02 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test02, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task02.Start();
                                    taskAssigned = true;
                                }

                                if (((Task03.Status == TaskStatus.Created) || (Task03.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test03 = test;

                                    //If needed assign new task
                                    if (Task03.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task03 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test03, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task03.Start();
                                    taskAssigned = true;
                                }

                                if (((Task04.Status == TaskStatus.Created) || (Task04.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test04 = test;

                                    //If needed assign new task
                                    if (Task04.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task04 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test04, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task04.Start();
                                    taskAssigned = true;
                                }

                                if (((Task05.Status == TaskStatus.Created) || (Task05.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test05 = test;

                                    //If needed assign new task
                                    if (Task05.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task05 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test05, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task05.Start();
                                    taskAssigned = true;
                                }

                                if (((Task06.Status == TaskStatus.Created) || (Task06.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test06 = test;

                                    //If needed assign new task
                                    if (Task06.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task06 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test06, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task06.Start();
                                    taskAssigned = true;
                                }

                                if (((Task07.Status == TaskStatus.Created) || (Task07.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test07 = test;

                                    //If needed assign new task
                                    if (Task07.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task07 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test07, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task07.Start();
                                    taskAssigned = true;
                                }

                                if (((Task08.Status == TaskStatus.Created) || (Task08.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test08 = test;

                                    //If needed assign new task
                                    if (Task08.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task08 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test08, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task08.Start();
                                    taskAssigned = true;
                                }

                                if (((Task09.Status == TaskStatus.Created) || (Task09.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test09 = test;

                                    //If needed assign new task
                                    if (Task09.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task09 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test09, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task09.Start();
                                    taskAssigned = true;
                                }

                                // The tenth and last check. If every task is busy, the pass ends
                                // with taskAssigned still false.
                                if (((Task010.Status == TaskStatus.Created) || (Task010.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                {
                                    test010 = test;

                                    //If needed assign new task
                                    if (Task010.Status == TaskStatus.RanToCompletion)
                                    {
                                        Task010 = new Task(delegate()
                                        {
                                            addCapturedTest(() => this.CaptureTestSetData(test010, ExportValues, FilterFields));
                                        }, TaskCreationOptions.LongRunning);
                                    }

                                    //Restart the task
                                    Task010.Start();
                                    taskAssigned = true;
                                }

                                // When all ten tasks are busy the thread sleeps 100 ms and scans
                                // again from Task01, so lower-numbered slots are always tried
                                // first. With 25 instances, the first ten start at once and the
                                // eleventh waits for the first task to finish.
                                if (taskAssigned == false)
                                { Thread.Sleep(100); }
                            }
                            #endregion
                        }
                    }

                    //End thread
                    if (Task01.Status != TaskStatus.Created)
                    {
                        // These waits come after every instance has been dispatched, so every
                        // capture has added its result, or logged its error, before the list is
                        // returned. A task that has already finished returns from Wait at once.
                        Task01.Wait();
                    }

                    //End thread
                    if (Task02.Status != TaskStatus.Created)
                    {
                        Task02.Wait();
                    }

                    //End thread
                    if (Task03.Status != TaskStatus.Created)
                    {
                        Task03.Wait();
                    }

                    //End thread
                    if (Task04.Status != TaskStatus.Created)
                    {
                        Task04.Wait();
                    }

                    //End thread
                    if (Task05.Status != TaskStatus.Created)
                    {
                        Task05.Wait();
                    }

                    //End thread
                    if (Task06.Status != TaskStatus.Created)
                    {
                        Task06.Wait();
                    }

                    //End thread
                    if (Task07.Status != TaskStatus.Created)
                    {
                        Task07.Wait();
                    }

                    //End thread
                    if (Task08.Status != TaskStatus.Created)
                    {
                        Task08.Wait();
                    }

                    //End thread
                    if (Task09.Status != TaskStatus.Created)
                    {
                        Task09.Wait();
                    }

                    //End thread
                    if (Task010.Status != TaskStatus.Created)
                    {
                        // After this last wait no TSTest task is still writing to TestsCollection.
                        Task010.Wait();
                    }
                }
                else if (Type.ToUpper() == "REQUIREMENTS")
                {
                    // Each path piece is handled on its own: its requirements are resolved, and
                    // then the tests covering them are captured.
                    foreach (var strPath in StrPathToFolder.Split(new string[] { "\" OR \"" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var strPath1 = strPath.Replace("\"", "");

                        ReqFactory rf = (ReqFactory)TDCON.ReqFactory;
                        // GetSubReqs gets the stripped path and the factory. Its result is only
                        // passed on to GetChildReq, and the list lc that comes back is the one
                        // walked below.
                        List<Req> toplevelreqs = GetSubReqs(strPath1, rf);
                        List<Req> lc = GetChildReq(toplevelreqs, rf);

                        foreach (Req r in lc)
                        {
                            // Asks each requirement for the tests that cover it, passing true.
                            // Each element is cast to Test by the foreach below.
                            List coverTests = r.GetCoverList(true);

                            // Tests are not de-duplicated, so a test that covers several
                            // requirements is captured once for each requirement.
                            foreach (Test test in coverTests)
                            {
                                // Inline captures here are not wrapped in try/catch, so an error
                                // ends the call.
                                if (UseThreads == false)
                                {
                                    TestsCollection.Add(CaptureTestData(test, ExportValues));
                                }
                                else
                                {
                                    // The same first-free-task dispatch as TEST LAB, using the
                                    // Test pool Task1..Task10 and CaptureTestData.
                                    bool taskAssigned = false;

                                    #region Assign the test to a free task
                                    //Find the empty task
                                    while (taskAssigned == false)
                                    {
                                        // Free means Created or RanToCompletion, as in the TEST
                                        // LAB loop.
                                        if ((Task1.Status == TaskStatus.Created) || (Task1.Status == TaskStatus.RanToCompletion))
                                        {
                                            // The slot must be set before Start, because the
                                            // closure reads test1 when the task runs.
                                            test1 = test;

                                            //If needed assign new task
                                            if (Task1.Status == TaskStatus.RanToCompletion)
                                            {
                                                // A finished task is replaced because a Task cannot
                                                // be restarted. The replacement closes over the same
                                                // test1 variable.
                                                Task1 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test1, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task1.Start();
                                            taskAssigned = true;
                                        }


                                        // The guard keeps a test that an earlier check has already
                                        // assigned from being assigned again.
                                        if (((Task2.Status == TaskStatus.Created) || (Task2.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test2 = test;

                                            //If needed assign new task
                                            if (Task2.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task2 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test2, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task2.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task3.Status == TaskStatus.Created) || (Task3.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test3 = test;

                                            //If needed assign new task
                                            if (Task3.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task3 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test3, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task3.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task4.Status == TaskStatus.Created) || (Task4.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test4 = test;

                                            //If needed assign new task
                                            if (Task4.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task4 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test4, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task4.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task5.Status == TaskStatus.Created) || (Task5.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test5 = test;

                                            //If needed assign new task
                                            if (Task5.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task5 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test5, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task5.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task6.Status == TaskStatus.Created) || (Task6.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test6 = test;

                                            //If needed assign new task
                                            if (Task6.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task6 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test6, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task6.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task7.Status == TaskStatus.Created) || (Task7.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test7 = test;

                                            //If needed assign new task
                                            if (Task7.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task7 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test7, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task7.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task8.Status == TaskStatus.Created) || (Task8.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test8 = test;

                                            //If needed assign new task
                                            if (Task8.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task8 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test8, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task8.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task9.Status == TaskStatus.Created) || (Task9.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test9 = test;

                                            //If needed assign new task
                                            if (Task9.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task9 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test9, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task9.Start();
                                            taskAssigned = true;
                                        }

                                        // The last slot of the Test pool. Failing here leads to
                                        // the 100 ms sleep below.
                                        if (((Task10.Status == TaskStatus.Created) || (Task10.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test10 = test;

                                            //If needed assign new task
                                            if (Task10.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task10 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test10, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task10.Start();
                                            taskAssigned = true;
                                        }

                                        // All ten tasks are busy, so the thread pauses before
                                        // rescanning from Task1.
                                        if (taskAssigned == false)
                                        { Thread.Sleep(100); }
                                    }
                                    #endregion
                                }
                            }

                            //End thread
                            if (Task1.Status != TaskStatus.Created)
                            {
                                // These waits sit inside the requirement loop, so the pool is
                                // drained after each requirement before the next requirement's
                                // tests are dispatched. Task1 to Task10 therefore all end as
                                // Created or RanToCompletion, ready for reuse.
                                Task1.Wait();
                            }

                            //End thread
                            if (Task2.Status != TaskStatus.Created)
                            {
                                Task2.Wait();
                            }

                            //End thread
                            if (Task3.Status != TaskStatus.Created)
                            {
                                Task3.Wait();
                            }

                            //End thread
                            if (Task4.Status != TaskStatus.Created)
                            {
                                Task4.Wait();
                            }

                            //End thread
                            if (Task5.Status != TaskStatus.Created)
                            {
                                Task5.Wait();
                            }

                            //End thread
                            if (Task6.Status != TaskStatus.Created)
                            {
                                Task6.Wait();
                            }

                            //End thread
                            if (Task7.Status != TaskStatus.Created)
                            {
                                Task7.Wait();
                            }

                            //End thread
                            if (Task8.Status != TaskStatus.Created)
                            {
                                Task8.Wait();
                            }

                            //End thread
                            if (Task9.Status != TaskStatus.Created)
                            {
                                Task9.Wait();
                            }

                            //End thread
                            if (Task10.Status != TaskStatus.Created)
                            {
                                // After this wait, no capture for this requirement is still
                                // running.
                                Task10.Wait();
                            }
                        }
                    }
                }
                else if (Type.ToUpper() == "RELEASES")
                {
                    // Both factories come straight from TDCON and are reused for every path piece.
                    ReleaseFolderFactory RelFoldFact = TDCON.ReleaseFolderFactory as ReleaseFolderFactory;
                    TestSetFactory TSetFact = (TestSetFactory)TDCON.TestSetFactory;

                    // Each path piece is handled twice: first through test sets assigned to that
                    // release, then through requirements that target it. The two passes may
                    // capture the same test.
                    foreach (var strPath in StrPathToFolder.Split(new string[] { "\" OR \"" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        //Get a list of all the release folders in the project
                        List RelFoldList = RelFoldFact.NewList("");

                        //Create a list to store the release folder names
                        List<string> RelFoldName = new List<string>();

                        //For each release folder in the list, add its name to the list of release folder names
                        foreach (var relfold in RelFoldList)
                        {
                            ReleaseFolder RelFold = relfold as ReleaseFolder;
                            RelFoldName.Add(RelFold.Name);
                        }

                        //Get a list of all the releases in the release folder
                        TDFilter ReleaseFilter = RelFoldFact.Filter as TDFilter;
                        ReleaseFilter["RF_NAME"] = strPath;
                        List<Release> relList = new List<Release>();
                        List MatchingRelFoldList = RelFoldFact.NewList(ReleaseFilter.Text);

                        foreach (var relfold in MatchingRelFoldList)
                        {

                            ReleaseFolder RelFold = relfold as ReleaseFolder;
                            ReleaseFactory RelFact = RelFold.ReleaseFactory as ReleaseFactory;

                            List RelFoldReleases = RelFact.NewList("");

                            foreach (var rel in RelFoldReleases)
                            {
                                relList.Add(rel as Release);
                            }
                        }

                        // The stripped path, which feeds both filters below.
                        var strPath1 = strPath.Replace("\"", "");
                        TDFilter TestSetFilter = (TDFilter)TSetFact.Filter;
                        // The test set filter matches the CY_ASSIGN_RCYC field against the
                        // stripped path wrapped in ^ marks, and it is set again for each path
                        // piece before its search.
                        TestSetFilter["CY_ASSIGN_RCYC"] = "^" + strPath1 + "^";

                        TestSetTreeManager TestSetMgr = (TestSetTreeManager)TDCON.TestSetTreeManager;
                        // The search starts from the folder named Root in the test lab tree. The
                        // empty name pattern adds no name condition, leaving only the filter text.
                        TestSetFolder RootTestSetFolder = (TestSetFolder)TestSetMgr["Root"];
                        List TestSetList = RootTestSetFolder.FindTestSets("", false, TestSetFilter.Text);


                        // Every matching test set is walked, and each of its test instances is
                        // listed with no filter.
                        foreach (TestSet TestSet in TestSetList)
                        {
                            TSTestFactory TSTestFactory = (TSTestFactory)TestSet.TSTestFactory;
                            List TestList = TSTestFactory.NewList("");
                            foreach (TSTest test in TestList)
                            {
                                // Here the instance is turned into its underlying Test, and
                                // CaptureTestData is used instead of CaptureTestSetData. So a test
                                // that appears in two sets is captured twice, and both captures
                                // come from the same Test object.
                                Test FinalTest = (Test)test.Test;

                                // Inline captures here are not wrapped in try/catch, so an error
                                // ends the call.
                                if (UseThreads == false)
                                {
                                    TestsCollection.Add(CaptureTestData(FinalTest, ExportValues));
                                }
                                else
                                {
                                    // The same first-free-task dispatch, this time over the Test
                                    // pool.
                                    bool taskAssigned = false;

                                    #region Assign the test to a free task
                                    //Find the empty task
                                    while (taskAssigned == false)
                                    {
                                        if ((Task1.Status == TaskStatus.Created) || (Task1.Status == TaskStatus.RanToCompletion))
                                        {
                                            // Assigned before Start for the same closure reason as
                                            // in the other loops.
                                            test1 = FinalTest;

                                            //If needed assign new task
                                            if (Task1.Status == TaskStatus.RanToCompletion)
                                            {
                                                // The replacement task keeps the closure over test1,
                                                // so the next assignment of test1 reaches it.
                                                Task1 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test1, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task1.Start();
                                            taskAssigned = true;
                                        }


                                        if (((Task2.Status == TaskStatus.Created) || (Task2.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test2 = FinalTest;

                                            //If needed assign new task
                                            if (Task2.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task2 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test2, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task2.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task3.Status == TaskStatus.Created) || (Task3.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test3 = FinalTest;

                                            //If needed assign new task
                                            if (Task3.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task3 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test3, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task3.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task4.Status == TaskStatus.Created) || (Task4.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test4 = FinalTest;

                                            //If needed assign new task
                                            if (Task4.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task4 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test4, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task4.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task5.Status == TaskStatus.Created) || (Task5.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test5 = FinalTest;

                                            //If needed assign new task
                                            if (Task5.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task5 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test5, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task5.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task6.Status == TaskStatus.Created) || (Task6.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test6 = FinalTest;

                                            //If needed assign new task
                                            if (Task6.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task6 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test6, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task6.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task7.Status == TaskStatus.Created) || (Task7.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test7 = FinalTest;

                                            //If needed assign new task
                                            if (Task7.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task7 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test7, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task7.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task8.Status == TaskStatus.Created) || (Task8.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test8 = FinalTest;

                                            //If needed assign new task
                                            if (Task8.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task8 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test8, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task8.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task9.Status == TaskStatus.Created) || (Task9.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test9 = FinalTest;

                                            //If needed assign new task
                                            if (Task9.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task9 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test9, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task9.Start();
                                            taskAssigned = true;
                                        }

                                        // The last slot. If it is busy too, the sleep below runs.
                                        if (((Task10.Status == TaskStatus.Created) || (Task10.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test10 = FinalTest;

                                            //If needed assign new task
                                            if (Task10.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task10 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test10, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task10.Start();
                                            taskAssigned = true;
                                        }

                                        // Pauses 100 ms while all ten tasks are busy.
                                        if (taskAssigned == false)
                                        { Thread.Sleep(100); }
                                    }
                                    #endregion
                                }
                            }

                            //End thread
                            if (Task1.Status != TaskStatus.Created)
                            {
                                // These waits sit inside the test set loop, so the pool is drained
                                // after each test set. It is also drained again after the
                                // requirement pass below.
                                Task1.Wait();
                            }

                            //End thread
                            if (Task2.Status != TaskStatus.Created)
                            {
                                Task2.Wait();
                            }

                            //End thread
                            if (Task3.Status != TaskStatus.Created)
                            {
                                Task3.Wait();
                            }

                            //End thread
                            if (Task4.Status != TaskStatus.Created)
                            {
                                Task4.Wait();
                            }

                            //End thread
                            if (Task5.Status != TaskStatus.Created)
                            {
                                Task5.Wait();
                            }

                            //End thread
                            if (Task6.Status != TaskStatus.Created)
                            {
                                Task6.Wait();
                            }

                            //End thread
                            if (Task7.Status != TaskStatus.Created)
                            {
                                Task7.Wait();
                            }

                            //End thread
                            if (Task8.Status != TaskStatus.Created)
                            {
                                Task8.Wait();
                            }

                            //End thread
                            if (Task9.Status != TaskStatus.Created)
                            {
                                Task9.Wait();
                            }

                            //End thread
                            if (Task10.Status != TaskStatus.Created)
                            {
                                // Once this wait returns, no task is still capturing tests from
                                // this test set.
                                Task10.Wait();
                            }
                        }

                        ReqFactory ReqFact = (ReqFactory)TDCON.ReqFactory;
                        // The factory is searched on RQ_TARGET_RCYC with the same ^-wrapped path
                        // as the test set filter. The other arguments are passed as they stand,
                        // and the result is walked as a list of strings.
                        List ReqList = ReqFact.Find(0, "RQ_TARGET_RCYC", "^" + strPath1 + "^", 0, 100);

                        // Each entry is expected to be a string, because the foreach casts every
                        // element to string.
                        foreach (string ReqEntry in ReqList)
                        {
                            TDFilter RQ_Filter = (TDFilter)ReqFact.Filter;

                            // Only the text before the first comma is used as the requirement id.
                            // For an entry "17,abc" the filter gets "17", and an entry with no
                            // comma is used whole.
                            RQ_Filter["RQ_REQ_ID"] = ReqEntry.Split(',')[0];

                            // The coverage query uses only the RQ_REQ_ID value set just above on
                            // the factory filter. Each covering test is captured as it is, without
                            // passing through a test set.
                            List CoverList = ReqFact.GetCoverageTestsByReqFilter(RQ_Filter.Text);

                            foreach (Test tempTest in CoverList)
                            {
                                // Inline captures here are not wrapped in try/catch, so an error
                                // ends the call.
                                if (UseThreads == false)
                                {
                                    TestsCollection.Add(CaptureTestData(tempTest, ExportValues));
                                }
                                else
                                {
                                    // The same first-free-task dispatch over Task1..Task10. The
                                    // pool is already drained by the test set waits above, so
                                    // every task starts out free.
                                    bool taskAssigned = false;

                                    #region Assign the test to a free task
                                    //Find the empty task
                                    while (taskAssigned == false)
                                    {
                                        if ((Task1.Status == TaskStatus.Created) || (Task1.Status == TaskStatus.RanToCompletion))
                                        {
                                            // The slot is filled before Start, so the task picks
                                            // up this covering test.
                                            test1 = tempTest;

                                            //If needed assign new task
                                            if (Task1.Status == TaskStatus.RanToCompletion)
                                            {
                                                // A finished task cannot be restarted, so a fresh
                                                // one is built around the same slot variable.
                                                Task1 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test1, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task1.Start();
                                            taskAssigned = true;
                                        }


                                        if (((Task2.Status == TaskStatus.Created) || (Task2.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test2 = tempTest;

                                            //If needed assign new task
                                            if (Task2.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task2 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test2, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task2.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task3.Status == TaskStatus.Created) || (Task3.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test3 = tempTest;

                                            //If needed assign new task
                                            if (Task3.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task3 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test3, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task3.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task4.Status == TaskStatus.Created) || (Task4.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        
                                        {
                                            test4 = tempTest;

                                            //If needed assign new task
                                            if (Task4.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task4 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test4, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task4.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task5.Status == TaskStatus.Created) || (Task5.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test5 = tempTest;

                                            //If needed assign new task
                                            if (Task5.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task5 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test5, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task5.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task6.Status == TaskStatus.Created) || (Task6.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test6 = tempTest;

                                            //If needed assign new task
                                            if (Task6.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task6 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test6, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task6.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task7.Status == TaskStatus.Created) || (Task7.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test7 = tempTest;

                                            //If needed assign new task
                                            if (Task7.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task7 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test7, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task7.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task8.Status == TaskStatus.Created) || (Task8.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test8 = tempTest;

                                            //If needed assign new task
                                            if (Task8.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task8 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test8, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task8.Start();
                                            taskAssigned = true;
                                        }

                                        if (((Task9.Status == TaskStatus.Created) || (Task9.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test9 = tempTest;

                                            //If needed assign new task
                                            if (Task9.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task9 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test9, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task9.Start();
                                            taskAssigned = true;
                                        }

                                        // The last slot. If it is busy too, the sleep below runs.
                                        if (((Task10.Status == TaskStatus.Created) || (Task10.Status == TaskStatus.RanToCompletion)) && (taskAssigned == false))
                                        {
                                            test10 = tempTest;

                                            //If needed assign new task
                                            if (Task10.Status == TaskStatus.RanToCompletion)
                                            {
                                                Task10 = new Task(delegate()
                                                {
                                                    addCapturedTest(() => this.CaptureTestData(test10, ExportValues));
                                                }, TaskCreationOptions.LongRunning);
                                            }

                                            //Restart the task
                                            Task10.Start();
                                            taskAssigned = true;
                                        }

                                        // Same 100 ms back-off as the other dispatch loops.
                                        if (taskAssigned == false)
                                        { Thread.Sleep(100); }
                                    }
                                    #endregion
                                }

                            }
                        }

                        //End thread
                        if (Task1.Status != TaskStatus.Created)
                        {
                            // These waits come after all requirement entries for this path piece,
                            // so the next path starts with an idle pool.
                            Task1.Wait();
                        }

                        //End thread
                        if (Task2.Status != TaskStatus.Created)
                        {
                            Task2.Wait();
                        }

                        //End thread
                        if (Task3.Status != TaskStatus.Created)
                        {
                            Task3.Wait();
                        }

                        //End thread
                        if (Task4.Status != TaskStatus.Created)
                        {
                            Task4.Wait();
                        }

                        //End thread
                        if (Task5.Status != TaskStatus.Created)
                        {
                            Task5.Wait();
                        }

                        //End thread
                        if (Task6.Status != TaskStatus.Created)
                        {
                            Task6.Wait();
                        }

                        //End thread
                        if (Task7.Status != TaskStatus.Created)
                        {
                            Task7.Wait();
                        }

                        //End thread
                        if (Task8.Status != TaskStatus.Created)
                        {
                            Task8.Wait();
                        }

                        //End thread
                        if (Task9.Status != TaskStatus.Created)
                        {
                            Task9.Wait();
                        }

                        //End thread
                        if (Task10.Status != TaskStatus.Created)
                        {
                            // After the last path piece this wait leaves no task still writing to
                            // TestsCollection.
                            Task10.Wait();
                        }
                    }
                }
            }


            #endregion

            // Returns the same list the tasks wrote to. Every task that was started has already
            // been waited on. The list is empty when the path was empty, the connection was down,
            // or Type matched none of the four sources.
            return TestsCollection;
        }
    }
}
