/*
 * Builds per-folder test-lab statistics over the `TDCON` connection, returning one `RunCounts` per
 * folder. `GetReport` starts at the given test-lab path and continues with every subfolder
 * returned by `GetAllDownTestLabSubfolders`. For each folder, it runs a series of status filters
 * against the instances of every test set, sums the list sizes and concatenates test names per
 * failure category. When defect collection is requested, it hands each failure list to
 * `GetDefects`. `GetDefects` reads the steps of each test's last run and pulls defect IDs from a
 * step column resolved through `GetField`.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

//reference TDAPI via COM (on the reference dialog, select Com tab and then select from list)
using TDAPIOLELib; 

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// `Defects` is compared to "TRUE" after `ToUpper`, so "true" or "True" turn on defect
        /// collection and any other text skips it; a null value throws at the first comparison. The
        /// result keeps folder order: the root path first, then the subfolders in the order
        /// `GetAllDownTestLabSubfolders` returns them.
        /// </summary>
        public List<RunCounts> GetReport(string PathToTestLabFolder, string Defects)
        {
            List<RunCounts> list = new List<RunCounts>();
            int NumTests = 0;

            TreeManager objTreeManager = (TreeManager)TDCON.TreeManager;
            SubjectNode TreeRoot = (SubjectNode)objTreeManager["Subject"];
            // The test count is taken once from the test-plan tree root and copied unchanged into
            // `Total` for every folder entry, so it does not depend on the folder being reported.
            List AlltestList = TreeRoot.FindTests("", false, "");
            NumTests = AlltestList.Count;


            List<string> SubFolders = GetAllDownTestLabSubfolders(PathToTestLabFolder);
            List<String> DirectoriesToStart = new List<string>();
            // The root is inserted before its subfolders, so the first `RunCounts` in the result
            // always belongs to the requested path itself.
            DirectoriesToStart.Add(PathToTestLabFolder);
            DirectoriesToStart.AddRange(SubFolders);
            foreach (var DirectoryName in DirectoriesToStart)
            {
                RunCounts folderCounts = new RunCounts();

                TestSetTreeManager managerTree = (TestSetTreeManager)TDCON.TestSetTreeManager;
                // The `TestSetTreeManager` indexer is given the full folder path, so every entry
                // of `SubFolders` must be a path that indexer accepts.
                TestSetFolder folder = (TestSetFolder)managerTree[DirectoryName];
                if (DirectoryName == PathToTestLabFolder)
                {
                    folderCounts.FolderName = "Cumulative";
                }
                else
                {
                    // Only the last backslash-separated segment is kept as the display name, e.g.
                    // "Root\Release\Regression" becomes "Regression".
                    folderCounts.FolderName = DirectoryName.Split('\\').Last();
                }
                List set = folder.FindTestSets("", false, "");
                int PlannedRun = 0;
                int NotRun = 0;
                int Run = 0;
                int NA = 0;

                int BlockingFail = 0;
                int Blocked = 0;
                int NewFailed = 0;
                int OldFailed = 0;
                int KnownFailed = 0;

                int BlockingFail_Def = 0;
                int Blocked_Def = 0;
                int NewFailed_Def = 0;
                int OldFailed_Def = 0;
                int KnownFailed_Def = 0;

                string BlockingFail_IDs = "";
                string Blocked_IDs = "";
                string NewFailed_IDs = "";
                string OldFailed_IDs = "";
                string KnownFailed_IDs = "";

                int Pass = 0;
                List<string> Defs = new List<string>();
                string StatusFieldName = "TC_STATUS";
                // Stays empty if the lookup below fails, and that empty name is still passed to
                // `GetDefects`.
                string DefectStepColumn = "";
                List<Fields> AllFields = GetField();
                try
                {
                    // The first field of type "TS" whose display name contains "CURRENT DEFECT"
                    // gives the column, and its "DS_" prefix is swapped for "ST_" to address the
                    // matching step field, e.g. "DS_USER_05" becomes "ST_USER_05". `First()`
                    // throws when nothing matches, which the catch below only logs. This lookup
                    // repeats for every folder.
                    DefectStepColumn = AllFields.Where(x => x.DisplayName.ToUpper().Contains("CURRENT DEFECT") && x.Type == "TS").First().ColumName.Replace("DS_", "ST_");
                }
                catch (Exception ex)
                {
                    Logger.WriteToLogFile(string.Format("Exception appears during finding the step field of the current defect. Text of exception - {0}.", ex.Message));
                }

                if (set != null)
                {
                    // Every status query below re-reads `tsTestFact.Filter`, sets one condition on
                    // `TC_STATUS` and builds a new list from the filter text, so each category
                    // count is a separate query per test set.
                    foreach (TestSet tset in set)
                    {
                        TSTestFactory tsTestFact = (TSTestFactory)tset.TSTestFactory;

                        TDFilter filter1 = tsTestFact.Filter;
                        filter1[StatusFieldName] = "";
                        List lTestSet = tsTestFact.NewList(filter1.Text);
                        PlannedRun = PlannedRun + lTestSet.Count;

                        TDFilter filter2 = tsTestFact.Filter;
                        // Multi-word status values are wrapped in quotes so they are read as one
                        // value; this condition counts instances whose status is either of the
                        // two.
                        filter2[StatusFieldName] = "\"No Run\" Or \"Not Completed\"";
                        lTestSet = tsTestFact.NewList(filter2.Text);
                        NotRun = NotRun + lTestSet.Count;

                        TDFilter filter3 = tsTestFact.Filter;
                        // `Run` counts everything except N/A, "Not Completed" and "No Run", so
                        // statuses such as "Blocked" or "Known Fail" are included here as well as
                        // in their own counters.
                        filter3[StatusFieldName] = "Not N/A And  Not \"Not Completed\" And  Not \"No Run\"";
                        lTestSet = tsTestFact.NewList(filter3.Text);
                        Run = Run + lTestSet.Count;

                        TDFilter filter4 = tsTestFact.Filter;
                        filter4[StatusFieldName] = "N/A";
                        lTestSet = tsTestFact.NewList(filter4.Text);
                        NA = NA + lTestSet.Count;

                        TDFilter filter5 = tsTestFact.Filter;
                        filter5[StatusFieldName] = "\"Blocking Fail\"";
                        lTestSet = tsTestFact.NewList(filter5.Text);
                        BlockingFail = BlockingFail + lTestSet.Count;
                        if (Defects.ToUpper() == "TRUE")
                        {
                            // The status is passed unquoted because `GetDefects` compares it
                            // directly with each step's `ST_STATUS` text, not through a filter.
                            List<string> Defects_1 = GetDefects(lTestSet, "Blocking Fail", DefectStepColumn);
                            if (Defects_1.Count > 0)
                            {
                                BlockingFail_Def = BlockingFail_Def + Defects_1.Count;
                                Defs.AddRange(Defects_1);
                            }
                        }
                        // Names are appended with a trailing " ; " after each, e.g. two tests A
                        // and B give "A ; B ; ". The string keeps growing across all test sets of
                        // the folder.
                        foreach (TSTest item in lTestSet)
                        {
                            BlockingFail_IDs = BlockingFail_IDs + ((Test)item.Test).Name + " ; ";
                        }

                        TDFilter filter6 = tsTestFact.Filter;
                        filter6[StatusFieldName] = "Blocked";
                        lTestSet = tsTestFact.NewList(filter6.Text);
                        Blocked = Blocked + lTestSet.Count;
                        if (Defects.ToUpper() == "TRUE")
                        {
                            List<string> Defects_2 = GetDefects(lTestSet, "Blocked", DefectStepColumn);
                            if (Defects_2.Count > 0)
                            {
                                Blocked_Def = Blocked_Def + Defects_2.Count;
                                Defs.AddRange(Defects_2);
                            }
                        }
                        foreach (TSTest item in lTestSet)
                        {
                            Blocked_IDs = Blocked_IDs + ((Test)item.Test).Name + " ; ";
                        }

                        TDFilter filter7 = tsTestFact.Filter;
                        filter7[StatusFieldName] = "\"Old Fail\"";
                        lTestSet = tsTestFact.NewList(filter7.Text);
                        OldFailed = OldFailed + lTestSet.Count;
                        if (Defects.ToUpper() == "TRUE")
                        {
                            List<string> Defects_3 = GetDefects(lTestSet, "Old Fail", DefectStepColumn);
                            if (Defects_3.Count > 0)
                            {
                                OldFailed_Def = OldFailed_Def + Defects_3.Count;
                                Defs.AddRange(Defects_3);
                            }
                        }
                        foreach (TSTest item in lTestSet)
                        {
                            OldFailed_IDs = OldFailed_IDs + ((Test)item.Test).Name + " ; ";
                        }

                        TDFilter filter8 = tsTestFact.Filter;
                        // The filter value "Failed" feeds the `NewFailed` counters, while "Old
                        // Fail" above feeds `OldFailed`.
                        filter8[StatusFieldName] = "Failed";
                        lTestSet = tsTestFact.NewList(filter8.Text);
                        NewFailed = NewFailed + lTestSet.Count;
                        if (Defects.ToUpper() == "TRUE")
                        {
                            List<string> Defects_4 = GetDefects(lTestSet, "Failed", DefectStepColumn);
                            if (Defects_4.Count > 0)
                            {
                                NewFailed_Def = NewFailed_Def + Defects_4.Count;
                                Defs.AddRange(Defects_4);
                            }
                        }
                        foreach (TSTest item in lTestSet)
                        {
                            NewFailed_IDs = NewFailed_IDs + ((Test)item.Test).Name + " ; ";
                        }

                        TDFilter filter9 = tsTestFact.Filter;
                        filter9[StatusFieldName] = "\"Known Fail\"";
                        lTestSet = tsTestFact.NewList(filter9.Text);
                        KnownFailed = KnownFailed + lTestSet.Count;
                        if (Defects.ToUpper() == "TRUE")
                        {
                            List<string> Defects_5 = GetDefects(lTestSet, "Known Fail", DefectStepColumn);
                            if (Defects_5.Count > 0)
                            {
                                KnownFailed_Def = KnownFailed_Def + Defects_5.Count;
                                Defs.AddRange(Defects_5);
                            }
                        }
                        foreach (TSTest item in lTestSet)
                        {
                            KnownFailed_IDs = KnownFailed_IDs + ((Test)item.Test).Name + " ; ";
                        }

                        // Passed tests are only counted; no names or defects are gathered for
                        // them.
                        TDFilter filter10 = tsTestFact.Filter;
                        filter10[StatusFieldName] = "Passed";
                        lTestSet = tsTestFact.NewList(filter10.Text);
                        Pass = Pass + lTestSet.Count;
                    };
                }

                // All counters were reset at the top of this loop iteration, so each `RunCounts`
                // holds only the test sets found under this one folder.
                folderCounts.Total = NumTests;
                folderCounts.Planned = PlannedRun;
                folderCounts.NA = NA;
                folderCounts.Run = Run;
                folderCounts.NotRun = NotRun;

                folderCounts.BlockingFails = BlockingFail;
                folderCounts.def_BlockingFails = BlockingFail_Def;
                folderCounts.BlockingFails_IDs = BlockingFail_IDs;

                folderCounts.Blocked = Blocked;
                folderCounts.def_Blocked = Blocked_Def;
                folderCounts.Blocked_IDs = Blocked_IDs;

                // `TotalFails` combines the "Old Fail" and "Failed" categories, and its name
                // string lists the old-fail names before the new-fail names. "Blocking Fail" and
                // "Known Fail" are not part of it.
                folderCounts.TotalFails = OldFailed + NewFailed;
                folderCounts.def_TotalFails = OldFailed_Def + NewFailed_Def;
                folderCounts.TotalFails_IDs = OldFailed_IDs + NewFailed_IDs;

                folderCounts.NewFails = NewFailed;
                folderCounts.def_NewFails = NewFailed_Def;
                folderCounts.NewFails_IDs = NewFailed_IDs;

                folderCounts.OldFails = OldFailed;
                folderCounts.def_OldFails = OldFailed_Def;
                folderCounts.OldFails_IDs = OldFailed_IDs;

                folderCounts.KnownFails = KnownFailed;
                folderCounts.def_KnownFails = KnownFailed_Def;
                folderCounts.KnownFails_IDs = KnownFailed_IDs;

                folderCounts.Pass = Pass;
                // `Defs` mixes the defects of all five failure categories. Each entry has the form
                // "defectId|testName", so one defect linked to two tests appears twice.
                folderCounts.Defects = Defs;

                list.Add(folderCounts);
            }
            return list;

        }

        /// <summary>
        /// For each test instance, lists all its runs and inspects only the steps of runs whose
        /// name equals the instance's last run name. It collects the defect text of every step
        /// whose status equals `Status`. Each comma-separated value is trimmed and suffixed with
        /// the test name, e.g. a step value "101, 205" on test "Login" yields "101|Login" and
        /// "205|Login". Empty or null step values add nothing.
        /// </summary>
        List<string> GetDefects(List lTestSet, string Status, string StepDefectColumn)
        {
            List<string> defects = new List<string>();
            foreach (TSTest item in lTestSet)
            {
                RunFactory rFact = (RunFactory)item.RunFactory;
                List rList = rFact.NewList("");
                foreach (Run r1 in rList)
                {
                    // Matching is by run name, so if several runs share the last run's name, the
                    // steps of each of them are scanned and their defects counted.
                    if (r1.Name == item.LastRun.Name)
                    {
                        StepFactory sFact = (StepFactory)r1.StepFactory;
                        List sList = sFact.NewList("");
                        foreach (Step s1 in sList)
                        {
                            string stepStatus = s1["ST_STATUS"];
                            // The equality is exact and case-sensitive, so a step whose status
                            // text differs in spelling or case from the test status is skipped.
                            if (stepStatus == Status)
                            {
                                string StepDefects = s1[StepDefectColumn];
                                if (!String.IsNullOrEmpty(StepDefects))
                                {
                                    foreach (var Defect1 in StepDefects.Split(','))
                                    {
                                        defects.Add(Defect1.Trim() + "|" + item.TestName);
                                    }
                                }
                            }
                        };
                    }
                }
            }
            // The caller adds this list's `Count` to its defect counter, so duplicates here raise
            // that counter too.
            return defects;
        }
    }
}
