// Stand-in for HP QC/ALM's OTA client (COM library TDAPIOLELib) and the QC server behind it:
// the test lab tree, test sets, test instances, runs and run steps.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TDAPIOLELib
{
    public class TestSetTreeManager
    {
        private readonly Project project;

        internal TestSetTreeManager(Project project)
        {
            this.project = project;
        }

        /// <summary>The folder at a path such as Root\Folder; a missing path throws COMException.</summary>
        public TestSetFolder this[string Path]
        {
            get { return (TestSetFolder)project.LabRoot.Resolve(Path); }
        }

        public TestSetFolder Root
        {
            get { return project.LabRoot; }
        }
    }

    public interface ITestSetFolder4
    {
        List FindTestSets(string Pattern, bool MatchCase, string Filter);
        List FindChildren(string Pattern, bool MatchCase, string Filter);
    }

    public class TestSetFolder : Folder, ITestSetFolder4
    {
        internal override Folder NewFolder()
        {
            return new TestSetFolder();
        }

        /// <summary>The test sets of this folder and the folders below it whose names hold the pattern and that pass the filter; null when none.</summary>
        public List FindTestSets(string Pattern, bool MatchCase = false, string Filter = "")
        {
            List<int> folders = Subtree.Select(f => f.Id).ToList();
            IEnumerable<TestSet> sets = Project.All<TestSet>().Where(s => folders.Contains(Convert.ToInt32(s.Values["CY_FOLDER_ID"])) && Holds(s.Name, Pattern, MatchCase));
            return Select(sets, Filter).OrNull();
        }

        public TestSetFactory TestSetFactory
        {
            get { return new TestSetFactory(Project, this); }
        }
    }

    /// <summary>The test sets of one folder, or of the whole project.</summary>
    public class TestSetFactory
    {
        private readonly Project project;
        private readonly TestSetFolder folder;

        internal TestSetFactory(Project project, TestSetFolder folder)
        {
            this.project = project;
            this.folder = folder;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(project.All<TestSet>().Where(s => folder == null || Convert.ToInt32(s.Values["CY_FOLDER_ID"]) == folder.Id), Filter);
        }

        public object AddItem(object ItemData)
        {
            TestSet set = new TestSet { Project = project };
            set.Values["CY_FOLDER_ID"] = (folder ?? project.LabRoot).Id;
            return set;
        }
    }

    public class TestSet : Record
    {
        internal override string IdField
        {
            get { return "CY_CYCLE_ID"; }
        }

        public string Name
        {
            get { return Text("CY_CYCLE"); }
            set { SetField("CY_CYCLE", value); }
        }

        public string Status
        {
            get { return Text("CY_STATUS"); }
            set { SetField("CY_STATUS", value); }
        }

        internal override void Check()
        {
            if (string.IsNullOrEmpty(Name))
                throw Site.Error("A test set needs a name");
        }

        internal override object GetField(string name)
        {
            if (Site.Same(name, "CY_FOLDER_ID"))
                return TestSetFolder;
            return base.GetField(name);
        }

        public object TestSetFolder
        {
            get { return Project.Get<TestSetFolder>(Values["CY_FOLDER_ID"]); }
        }

        public TSTestFactory TSTestFactory
        {
            get { return new TSTestFactory(this); }
        }
    }

    public class TSTestFactory
    {
        private readonly TestSet set;

        internal TSTestFactory(TestSet set)
        {
            this.set = set;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(set.Project.All<TSTest>().Where(t => Convert.ToInt32(t.Values["TC_CYCLE_ID"]) == set.Id), Filter);
        }

        /// <summary>A new test instance of the set; set TC_TEST_ID to the plan's test, then Post.</summary>
        public object AddItem(object ItemData)
        {
            TSTest instance = new TSTest { Project = set.Project };
            instance.Values["TC_CYCLE_ID"] = set.Id;
            instance.Values["TC_STATUS"] = "No Run";
            return instance;
        }
    }

    /// <summary>A test instance: a plan's test in a test set, with its runs.</summary>
    public class TSTest : Record
    {
        internal override string IdField
        {
            get { return "TC_TESTCYCL_ID"; }
        }

        public string ID
        {
            get { return Id.ToString(); }
        }

        public bool AutoPost { get; set; }

        public void set_Field(string FieldName, object Value)
        {
            SetField(FieldName, Value);
        }

        internal override void Check()
        {
            if (Project.Get<Test>(Values["TC_TEST_ID"] ?? 0) == null)
                throw Site.Error("Test {0} does not exist", Values["TC_TEST_ID"]);
        }

        public object TestId
        {
            get { return Values["TC_TEST_ID"]; }
        }

        /// <summary>The plan's test; it reads as its name where a string is wanted.</summary>
        public dynamic Test
        {
            get { return Project.Get<Test>(Values["TC_TEST_ID"]); }
        }

        public string TestName
        {
            get { return Project.Get<Test>(Values["TC_TEST_ID"]).Name; }
        }

        public string Name
        {
            get { return TestName; }
        }

        public object TestSet
        {
            get { return Project.Get<TestSet>(Values["TC_CYCLE_ID"]); }
        }

        public string Status
        {
            get { return Text("TC_STATUS"); }
        }

        public RunFactory RunFactory
        {
            get { return new RunFactory(this); }
        }

        /// <summary>The run posted last, or null.</summary>
        public Run LastRun
        {
            get { return RunFactory.Runs.LastOrDefault(); }
        }
    }

    public class RunFactory
    {
        private readonly TSTest instance;

        internal RunFactory(TSTest instance)
        {
            this.instance = instance;
        }

        internal IEnumerable<Run> Runs
        {
            get { return instance.Project.All<Run>().Where(r => Convert.ToInt32(r.Values["RN_TESTCYCL_ID"]) == instance.Id); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(Runs, Filter);
        }

        /// <summary>A new run of the instance, named by the item data.</summary>
        public object AddItem(object ItemData)
        {
            Run run = new Run { Project = instance.Project };
            run.Values["RN_RUN_NAME"] = Convert.ToString(ItemData);
            run.Values["RN_TESTCYCL_ID"] = instance.Id;
            run.Values["RN_TEST_ID"] = instance.Values["TC_TEST_ID"];
            run.Values["RN_CYCLE_ID"] = instance.Values["TC_CYCLE_ID"];
            run.Values["RN_STATUS"] = "Not Completed";
            return run;
        }
    }

    public class Run : Record
    {
        internal override string IdField
        {
            get { return "RN_RUN_ID"; }
        }

        public string Name
        {
            get { return Text("RN_RUN_NAME"); }
        }

        public string Status
        {
            get { return Text("RN_STATUS"); }
            set { SetField("RN_STATUS", value); }
        }

        /// <summary>A posted run's status becomes its test instance's status.</summary>
        internal override void OnPost()
        {
            Project.Get<TSTest>(Values["RN_TESTCYCL_ID"]).Values["TC_STATUS"] = Status;
        }

        public StepFactory StepFactory
        {
            get { return new StepFactory(this); }
        }

        /// <summary>Makes the run's steps from the design steps of its test.</summary>
        public void CopyDesignSteps()
        {
            foreach (DesignStep design in DesignStepFactory.Steps(Project.Get<Test>(Values["RN_TEST_ID"])))
            {
                Step step = new Step();
                foreach (KeyValuePair<string, object> v in design.Values.Where(v => v.Key.StartsWith("DS_")))
                    step.Values["ST_" + v.Key.Substring(3)] = v.Value;
                step.Values["ST_DESSTEP_ID"] = design.Id;
                step.Values["ST_RUN_ID"] = Id;
                step.Values["ST_STATUS"] = "No Run";
                Project.Add(step);
            }
        }

        /// <summary>Writes the run steps' names, descriptions and expected results back to the test's design steps.</summary>
        public void CopyStepsToTest()
        {
            foreach (Step step in StepFactory.NewList(""))
            {
                DesignStep design = Project.Get<DesignStep>(step.Values["ST_DESSTEP_ID"] ?? 0);
                if (design == null)
                    continue;
                design.Values["DS_STEP_NAME"] = step.Values["ST_STEP_NAME"];
                design.Values["DS_DESCRIPTION"] = step.GetField("ST_DESCRIPTION");
                design.Values["DS_EXPECTED"] = step.GetField("ST_EXPECTED");
            }
        }
    }

    public class StepFactory
    {
        private readonly Run run;

        internal StepFactory(Run run)
        {
            this.run = run;
        }

        public List NewList(string Filter)
        {
            return Record.Select(run.Project.All<Step>().Where(s => Convert.ToInt32(s.Values["ST_RUN_ID"]) == run.Id), Filter);
        }
    }

    public class Step : Record
    {
        internal override string IdField
        {
            get { return "ST_ID"; }
        }

        public string Name
        {
            get { return Text("ST_STEP_NAME"); }
        }
    }
}
