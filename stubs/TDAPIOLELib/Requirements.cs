// Stand-in for HP QC/ALM's OTA client (COM library TDAPIOLELib) and the QC server behind it:
// requirements and their coverage, release folders, releases, cycles and defects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TDAPIOLELib
{
    public interface IReqFactory5
    {
        List Find(int StartRootID, string FieldName, string Pattern, int Mode, int Limit);
    }

    /// <summary>The requirements tree; its root has ID 0.</summary>
    public class ReqFactory : IReqFactory5
    {
        private readonly Project project;

        internal ReqFactory(Project project)
        {
            this.project = project;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        private IEnumerable<Req> Children(int fatherId)
        {
            return project.All<Req>().Where(r => r.ParentId == fatherId);
        }

        private IEnumerable<Req> Below(int rootId)
        {
            return Children(rootId).SelectMany(r => new[] { r }.Concat(Below(r.Id)));
        }

        /// <summary>
        /// "ID,name" of the requirements below the root whose field equals the pattern (quotes aside),
        /// or, for a ^path^ pattern, whose cycle lies at or below that path.
        /// </summary>
        public List Find(int StartRootID, string FieldName, string Pattern, int Mode = 0, int Limit = 0)
        {
            IEnumerable<Req> found = Below(StartRootID).Where(r => Pattern.StartsWith("^")
                ? TDFilter.Matches(r, FieldName + ":" + Pattern)
                : Site.Same(r.Text(FieldName).Trim('"'), Pattern.Trim('"')));
            if (Limit > 0)
                found = found.Take(Limit);
            return new List(found.Select(r => r.Id + "," + r.Name));
        }

        public List GetChildrenList(int FatherID)
        {
            return new List(Children(FatherID));
        }

        public object AddItem(object ItemData)
        {
            Req req = new Req { Project = project };
            req.Values["RQ_FATHER_ID"] = 0;
            req.Values["RQ_TYPE_ID"] = "Undefined";
            return req;
        }

        /// <summary>Removes a requirement and the requirements below it.</summary>
        public void RemoveItem(object ItemKey)
        {
            Req req = project.Get<Req>(ItemKey);
            if (req == null)
                throw Site.Error("Requirement {0} does not exist", ItemKey);
            lock (project.Records)
            {
                project.Records.Remove(req);
                foreach (Req child in Below(req.Id))
                    project.Records.Remove(child);
            }
        }

        /// <summary>The tests that the requirements passing the filter cover.</summary>
        public List GetCoverageTestsByReqFilter(string ReqFilter)
        {
            return new List(project.All<Req>().Where(r => TDFilter.Matches(r, ReqFilter)).SelectMany(r => r.Coverage).Distinct().Select(id => project.Get<Test>(id)).Where(t => t != null));
        }
    }

    public interface IReq3
    {
        List GetCoverList(bool Recursive);
    }

    public class Req : Record, IReq3
    {
        internal readonly List<int> Coverage = new List<int>();

        internal override string IdField
        {
            get { return "RQ_REQ_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Name
        {
            get { return Text("RQ_REQ_NAME"); }
            set { SetField("RQ_REQ_NAME", value); }
        }

        public string TypeId
        {
            get { return Text("RQ_TYPE_ID"); }
            set { SetField("RQ_TYPE_ID", value); }
        }

        public int ParentId
        {
            get { return Convert.ToInt32(Values["RQ_FATHER_ID"]); }
            set { SetField("RQ_FATHER_ID", value); }
        }

        internal override void Check()
        {
            if (string.IsNullOrEmpty(Name))
                throw Site.Error("A requirement needs a name");
            if (ParentId != 0 && Project.Get<Req>(ParentId) == null)
                throw Site.Error("Requirement {0} does not exist", ParentId);
        }

        /// <summary>The tests that the requirement covers.</summary>
        public List GetCoverList(bool Recursive = false)
        {
            return new List(Coverage.Select(id => Project.Get<Test>(id)).Where(t => t != null));
        }

        /// <summary>Covers a test of the project; a missing or already covered test throws COMException.</summary>
        public void AddCoverage(int TestId, int Order)
        {
            if (Project.Get<Test>(TestId) == null)
                throw Site.Error("Test {0} does not exist", TestId);
            if (Coverage.Contains(TestId))
                throw Site.Error("Test {0} is covered already", TestId);
            Coverage.Add(TestId);
        }
    }

    public class ReleaseFolderFactory
    {
        private readonly Project project;

        internal ReleaseFolderFactory(Project project)
        {
            this.project = project;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(project.All<ReleaseFolder>().Where(f => f != project.ReleaseRoot), Filter);
        }
    }

    /// <summary>A release folder; the root folder "Releases" has ID 1.</summary>
    public class ReleaseFolder : Record
    {
        internal ReleaseFolder(Project project, string name, int parentId)
        {
            Project = project;
            Values["RF_NAME"] = name;
            Values["RF_PARENT_ID"] = parentId;
        }

        internal override string IdField
        {
            get { return "RF_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Name
        {
            get { return Text("RF_NAME"); }
        }

        internal string Path
        {
            get
            {
                ReleaseFolder parent = Project.Get<ReleaseFolder>(Values["RF_PARENT_ID"]);
                return parent == null ? Name : parent.Path + "\\" + Name;
            }
        }

        public ReleaseFactory ReleaseFactory
        {
            get { return new ReleaseFactory(Project, this); }
        }
    }

    /// <summary>The releases of one folder, or of the whole project.</summary>
    public class ReleaseFactory
    {
        private readonly Project project;
        private readonly ReleaseFolder folder;

        internal ReleaseFactory(Project project, ReleaseFolder folder)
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
            return Record.Select(project.All<Release>().Where(r => folder == null || Convert.ToInt32(r.Values["REL_PARENT_ID"]) == folder.Id), Filter);
        }
    }

    public class Release : Record
    {
        internal override string IdField
        {
            get { return "REL_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Name
        {
            get { return Text("REL_NAME"); }
        }

        public object Parent
        {
            get { return Project.Get<ReleaseFolder>(Values["REL_PARENT_ID"]); }
        }

        internal string Path
        {
            get { return ((ReleaseFolder)Parent).Path + "\\" + Name; }
        }
    }

    public class CycleFactory
    {
        private readonly Project project;

        internal CycleFactory(Project project)
        {
            this.project = project;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(project.All<Cycle>(), Filter);
        }
    }

    public class Cycle : Record
    {
        internal override string IdField
        {
            get { return "RCYC_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Name
        {
            get { return Text("RCYC_NAME"); }
        }

        internal string Path
        {
            get { return Project.Get<Release>(Values["RCYC_PARENT_ID"]).Path + "\\" + Name; }
        }
    }

    public class BugFactory
    {
        private readonly Project project;

        internal BugFactory(Project project)
        {
            this.project = project;
        }

        public TDFilter Filter
        {
            get { return new TDFilter(); }
        }

        public List NewList(string Filter)
        {
            return Record.Select(project.All<Bug>(), Filter);
        }

        public object AddItem(object ItemData)
        {
            return new Bug { Project = project };
        }

        public void RemoveItem(object ItemKey)
        {
            Bug bug = project.Get<Bug>(ItemKey);
            if (bug == null)
                throw Site.Error("Defect {0} does not exist", ItemKey);
            lock (project.Records)
                project.Records.Remove(bug);
        }
    }

    public class Bug : Record
    {
        internal override string IdField
        {
            get { return "BG_BUG_ID"; }
        }

        public int ID
        {
            get { return Id; }
        }

        public string Summary
        {
            get { return Text("BG_SUMMARY"); }
        }

        internal override void Check()
        {
            if (string.IsNullOrEmpty(Summary))
                throw Site.Error("A defect needs a summary");
        }
    }
}
