// Stand-in for HP QC/ALM's OTA client (COM library TDAPIOLELib) and the QC server behind it:
// the test plan tree, tests, design steps, version control and attachments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TDAPIOLELib
{
    /// <summary>A folder of a tree (test plan or test lab); paths are joined by '\'.</summary>
    public abstract class Folder : Record
    {
        internal int ParentId;

        public string Name { get; internal set; }

        public string Path
        {
            get
            {
                Folder parent = Parent;
                return parent == null ? Name : parent.Path + "\\" + Name;
            }
        }

        internal Folder Parent
        {
            get { return ParentId == 0 ? null : Project.Get<Folder>(ParentId); }
        }

        internal IEnumerable<Folder> Children
        {
            get { return Project.All<Folder>().Where(f => f.ParentId == Id && f.GetType() == GetType()); }
        }

        internal IEnumerable<Folder> Subtree
        {
            get { return new[] { this }.Concat(Children.SelectMany(c => c.Subtree)); }
        }

        internal abstract Folder NewFolder();

        /// <summary>The sub-folders.</summary>
        public List NewList()
        {
            return new List(Children);
        }

        /// <summary>The sub-folders whose names hold the pattern; null when none.</summary>
        public List FindChildren(string Pattern, bool MatchCase = false, string Filter = "")
        {
            return new List(Children.Where(f => Holds(f.Name, Pattern, MatchCase))).OrNull();
        }

        /// <summary>Adds a sub-folder; a name that exists already throws COMException.</summary>
        public Folder AddNode(string NodeName)
        {
            if (Children.Any(f => Site.Same(f.Name, NodeName)))
                throw Site.Error("Folder {0} already exists in {1}", NodeName, Path);
            Folder child = NewFolder();
            child.Name = NodeName;
            child.ParentId = Id;
            Project.Add(child);
            return child;
        }

        internal Folder Resolve(string path)
        {
            string[] parts = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !Site.Same(parts[0], Name))
                throw Site.Error("Path {0} does not exist", path);
            Folder folder = this;
            foreach (string part in parts.Skip(1))
            {
                folder = folder.Children.FirstOrDefault(f => Site.Same(f.Name, part));
                if (folder == null)
                    throw Site.Error("Path {0} does not exist", path);
            }
            return folder;
        }

        internal static bool Holds(string name, string pattern, bool matchCase)
        {
            return string.IsNullOrEmpty(pattern) || (name ?? "").IndexOf(pattern, matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public interface ITreeManager
    {
        List get_RootList(int Val);
    }

    public class TreeManager : ITreeManager
    {
        private readonly Project project;

        internal TreeManager(Project project)
        {
            this.project = project;
        }

        /// <summary>The folder at a path such as Subject\Folder; a missing path throws COMException.</summary>
        public SubjectNode this[string Path]
        {
            get { return (SubjectNode)project.SubjectRoot.Resolve(Path); }
        }

        public List get_RootList(int Val)
        {
            return new List(new[] { project.SubjectRoot.Name });
        }
    }

    public interface ISubjectNode2
    {
        List FindTests(string Pattern, bool MatchCase, string Filter);
        List FindChildren(string Pattern, bool MatchCase, string Filter);
    }

    public class SubjectNode : Folder, ISubjectNode2
    {
        internal override Folder NewFolder()
        {
            return new SubjectNode();
        }

        /// <summary>The tests of this folder and the folders below it whose names hold the pattern and that pass the filter; null when none.</summary>
        public List FindTests(string Pattern, bool MatchCase = false, string Filter = "")
        {
            List<int> folders = Subtree.Select(f => f.Id).ToList();
            IEnumerable<Test> tests = Project.All<Test>().Where(t => folders.Contains(Convert.ToInt32(t.Values["TS_SUBJECT"])) && Holds(t.Name, Pattern, MatchCase));
            return Select(tests, Filter).OrNull();
        }

        public SubjectNode FindChildNode(string ChildName)
        {
            Folder child = Children.FirstOrDefault(f => Site.Same(f.Name, ChildName));
            if (child == null)
                throw Site.Error("Folder {0} does not exist in {1}", ChildName, Path);
            return (SubjectNode)child;
        }

        public TestFactory TestFactory
        {
            get { return new TestFactory(this); }
        }
    }

    public class TestFactory
    {
        private readonly SubjectNode folder;

        internal TestFactory(SubjectNode folder)
        {
            this.folder = folder;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        /// <summary>A new test of the folder, stored by Post.</summary>
        public object AddItem(object ItemData)
        {
            Test test = new Test { Project = folder.Project };
            test.Values["TS_SUBJECT"] = folder.Id;
            test.Values["TS_TYPE"] = "MANUAL";
            test.Values["TS_STATUS"] = "Design";
            return test;
        }
    }

    public class Test : Record
    {
        internal string LockedBy;

        internal override string IdField
        {
            get { return "TS_TEST_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Name
        {
            get { return Text("TS_NAME"); }
            set { SetField("TS_NAME", value); }
        }

        public string Type
        {
            get { return Text("TS_TYPE"); }
        }

        internal override void Check()
        {
            if (string.IsNullOrEmpty(Name))
                throw Site.Error("A test needs a name");
        }

        internal override object GetField(string name)
        {
            if (Site.Same(name, "TS_SUBJECT"))
                return Project.Get<SubjectNode>(Values["TS_SUBJECT"]);
            return base.GetField(name);
        }

        public VCS VCS
        {
            get { return new VCS(this); }
        }

        public DesignStepFactory DesignStepFactory
        {
            get { return new DesignStepFactory(this); }
        }

        public bool LockObject()
        {
            return true;
        }

        public bool UnLockObject()
        {
            return true;
        }

        /// <summary>The requirements that cover the test.</summary>
        public List GetCoverList()
        {
            return new List(Project.All<Req>().Where(r => r.Coverage.Contains(Id)));
        }

        public static implicit operator string(Test test)
        {
            return test.Name;
        }
    }

    /// <summary>Version control of a test: check-out locks it for the user, check-in and undo unlock it.</summary>
    public class VCS
    {
        private readonly Test test;

        internal VCS(Test test)
        {
            this.test = test;
        }

        public bool IsLocked
        {
            get { return test.LockedBy != null; }
        }

        public string LockedBy
        {
            get { return test.LockedBy; }
        }

        public void CheckOut(string Version, string Comment, bool GetLocalCopy = false, bool CheckOutAsLocked = false, bool UseCurrentVersion = false)
        {
            if (IsLocked)
                throw Site.Error("Test {0} is checked out by {1}", test.Name, test.LockedBy);
            test.LockedBy = Environment.UserName;
        }

        public void CheckIn(string Version, string Comment, bool KeepLocked = false, bool RemoveLocalCopy = false)
        {
            if (!IsLocked)
                throw Site.Error("Test {0} is not checked out", test.Name);
            test.LockedBy = null;
        }

        public void UndoCheckout(bool RemoveLocalCopy)
        {
            test.LockedBy = null;
        }
    }

    public class DesignStepFactory
    {
        private readonly Test test;

        internal DesignStepFactory(Test test)
        {
            this.test = test;
        }

        public List NewList(string Filter)
        {
            return Record.Select(Steps(test), Filter);
        }

        internal static IEnumerable<DesignStep> Steps(Test test)
        {
            return test.Project.All<DesignStep>().Where(s => Convert.ToInt32(s.Values["DS_TEST_ID"]) == test.Id)
                .OrderBy(s => Convert.ToInt32(s.Values["DS_STEP_ORDER"]));
        }

        public object AddItem(object ItemData)
        {
            DesignStep step = new DesignStep { Project = test.Project };
            step.Values["DS_TEST_ID"] = test.Id;
            step.Values["DS_STEP_ORDER"] = Steps(test).Count() + 1;
            return step;
        }
    }

    public class DesignStep : Record
    {
        internal override string IdField
        {
            get { return "DS_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string StepName
        {
            get { return Text("DS_STEP_NAME"); }
            set { SetField("DS_STEP_NAME", value); }
        }

        public string StepDescription
        {
            get { return Text("DS_DESCRIPTION"); }
            set { SetField("DS_DESCRIPTION", value); }
        }

        public string StepExpectedResult
        {
            get { return Text("DS_EXPECTED"); }
            set { SetField("DS_EXPECTED", value); }
        }
    }

    public class AttachmentFactory
    {
        private readonly Record owner;

        internal AttachmentFactory(Record owner)
        {
            this.owner = owner;
        }

        public List NewList(string Filter)
        {
            return new List(owner.Project == null ? new Attachment[0] : owner.Project.All<Attachment>().Where(a => a.Owner == owner));
        }
    }

    /// <summary>A file attached to a record; FileName is the local path that Load downloads it to.</summary>
    public class Attachment : Record
    {
        internal readonly Record Owner;
        private readonly string name;
        private readonly string content;

        internal Attachment(Record owner, string name, string content)
        {
            Owner = owner;
            this.name = name;
            this.content = content;
        }

        public int ID
        {
            get { return Id; }
        }

        public string FileName
        {
            get { return System.IO.Path.Combine(Project.AttachmentFolder, Owner.GetType().Name + "_" + Owner.Id, name); }
        }

        public void Load(bool synchronize, ref string RootPath)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileName));
            File.WriteAllText(FileName, content);
            RootPath = System.IO.Path.GetDirectoryName(FileName);
        }
    }
}
