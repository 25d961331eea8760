// Stand-in for HP QC/ALM's OTA client (COM library TDAPIOLELib) and the QC server behind it.
// This file holds the in-memory server: the site read from an XML site file (qcsite.xml beside
// this assembly, or the file that the environment variable QC_SITE names), one copy per server address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace TDAPIOLELib
{
    internal class SiteUser
    {
        internal string Name;
        internal string Password;
        internal bool Active;
    }

    internal class Site
    {
        private static readonly Dictionary<string, Site> servers = new Dictionary<string, Site>(StringComparer.OrdinalIgnoreCase);

        internal readonly string Server;
        internal readonly Dictionary<string, SiteUser> Users = new Dictionary<string, SiteUser>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, List<TDField>> Fields = new Dictionary<string, List<TDField>>(StringComparer.OrdinalIgnoreCase);
        internal readonly HashSet<string> UserFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<Project> Projects = new List<Project>();

        /// <summary>The site of a server address, loaded from the site file on its first connection.</summary>
        internal static Site ForServer(string server)
        {
            lock (servers)
            {
                Site site;
                if (!servers.TryGetValue(server, out site))
                {
                    string file = Environment.GetEnvironmentVariable("QC_SITE");
                    if (string.IsNullOrEmpty(file))
                        file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Site).Assembly.CodeBase).LocalPath), "qcsite.xml");
                    site = new Site(server, XDocument.Load(file).Root);
                    servers.Add(server, site);
                }
                return site;
            }
        }

        private Site(string server, XElement root)
        {
            Server = server;
            foreach (XElement u in root.Elements("user"))
            {
                Users[Attr(u, "name")] = new SiteUser { Name = Attr(u, "name"), Password = Attr(u, "password"), Active = Attr(u, "active") != "false" };
            }
            foreach (XElement entity in root.Elements("fields"))
            {
                List<TDField> list = new List<TDField>();
                foreach (XElement f in entity.Elements("field"))
                {
                    list.Add(new TDField(Attr(f, "name"), Attr(f, "label")));
                    if (Attr(f, "type") == "user")
                        UserFields.Add(Attr(f, "name"));
                }
                Fields[Attr(entity, "entity")] = list;
            }
            foreach (XElement d in root.Elements("domain"))
            {
                foreach (XElement p in d.Elements("project"))
                {
                    Projects.Add(new Project(this, Attr(d, "name"), p));
                }
            }
        }

        internal Project FindProject(string domain, string project)
        {
            return Projects.FirstOrDefault(p => Same(p.Domain, domain) && Same(p.Name, project));
        }

        internal static string Attr(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? null : a.Value;
        }

        internal static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        internal static COMException Error(string format, params object[] args)
        {
            return new COMException(string.Format(format, args));
        }
    }

    /// <summary>One QC project: its members and groups, and every record of it in one list.</summary>
    internal class Project
    {
        internal readonly Site Site;
        internal readonly string Domain;
        internal readonly string Name;
        internal readonly List<string> Groups = new List<string>();
        internal readonly Dictionary<string, List<string>> Members = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<Record> Records = new List<Record>();
        internal readonly SubjectNode SubjectRoot;
        internal readonly TestSetFolder LabRoot;
        internal readonly ReleaseFolder ReleaseRoot;
        private int lastId;

        internal Project(Site site, string domain, XElement p)
        {
            Site = site;
            Domain = domain;
            Name = Site.Attr(p, "name");
            foreach (XElement g in p.Elements("group"))
                Groups.Add(Site.Attr(g, "name"));
            foreach (XElement m in p.Elements("member"))
                Members[Site.Attr(m, "user")] = (Site.Attr(m, "groups") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            ReleaseRoot = new ReleaseFolder(this, "Releases", 0);
            Add(ReleaseRoot);
            SubjectRoot = new SubjectNode { Project = this, Name = "Subject" };
            Add(SubjectRoot);
            LabRoot = new TestSetFolder { Project = this, Name = "Root" };
            Add(LabRoot);

            foreach (XElement e in p.Elements("releases"))
                LoadReleases(e, ReleaseRoot.Id);
            foreach (XElement e in p.Elements("testplan"))
                LoadPlan(e, SubjectRoot);
            foreach (XElement e in p.Elements("testlab"))
                LoadLab(e, LabRoot);
            foreach (XElement e in p.Elements("requirements"))
                LoadReqs(e, 0);
            foreach (XElement b in p.Descendants("bug"))
                Load(new Bug { Project = this }, b);
        }

        internal string AttachmentFolder
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TDAPIOLELib", Regex.Replace(Site.Server + "_" + Domain + "_" + Name, "[^A-Za-z0-9]+", "_")); }
        }

        internal void Add(Record r)
        {
            lock (Records)
            {
                r.Id = ++lastId;
                r.Project = this;
                if (r.IdField != null)
                    r.Values[r.IdField] = r.Id;
                Records.Add(r);
            }
        }

        internal IEnumerable<T> All<T>() where T : Record
        {
            lock (Records)
                return Records.OfType<T>().ToList();
        }

        internal T Get<T>(object id) where T : Record
        {
            int key = Convert.ToInt32(id);
            return All<T>().FirstOrDefault(r => r.Id == key);
        }

        internal bool IsMember(string user)
        {
            return user != null && Members.ContainsKey(user);
        }

        /// <summary>The full path of a cycle that a *_RCYC field refers to, else the value itself.</summary>
        internal string PathOf(string field, object value)
        {
            if (field.EndsWith("_RCYC", StringComparison.OrdinalIgnoreCase) && value != null)
            {
                Cycle c = Get<Cycle>(value);
                return c == null ? null : c.Path;
            }
            return Convert.ToString(value);
        }

        private void Load(Record r, XElement e)
        {
            foreach (XAttribute a in e.Attributes().Where(a => a.Name.LocalName.Contains("_")))
                r.Values[a.Name.LocalName] = a.Value;
            r.Post();
            foreach (XElement a in e.Elements("attachment"))
                Add(new Attachment(r, Site.Attr(a, "name"), a.Value));
        }

        private void LoadReleases(XElement parent, int parentId)
        {
            foreach (XElement f in parent.Elements("folder"))
            {
                ReleaseFolder folder = new ReleaseFolder(this, Site.Attr(f, "name"), parentId);
                Add(folder);
                LoadReleases(f, folder.Id);
            }
            foreach (XElement r in parent.Elements("release"))
            {
                Release release = new Release();
                release.Values["REL_NAME"] = Site.Attr(r, "name");
                release.Values["REL_PARENT_ID"] = parentId;
                Add(release);
                foreach (XElement c in r.Elements("cycle"))
                {
                    Cycle cycle = new Cycle();
                    cycle.Values["RCYC_NAME"] = Site.Attr(c, "name");
                    cycle.Values["RCYC_PARENT_ID"] = release.Id;
                    Add(cycle);
                }
            }
        }

        private int CycleId(XElement e)
        {
            string path = Site.Attr(e, "cycle");
            Cycle c = All<Cycle>().FirstOrDefault(x => Site.Same(x.Path, path));
            return c == null ? 0 : c.Id;
        }

        private void LoadPlan(XElement parent, SubjectNode node)
        {
            foreach (XElement f in parent.Elements("folder"))
                LoadPlan(f, (SubjectNode)node.AddNode(Site.Attr(f, "name")));
            foreach (XElement t in parent.Elements("test"))
            {
                Test test = new Test { Project = this };
                test.Values["TS_SUBJECT"] = node.Id;
                test.Values["TS_NAME"] = Site.Attr(t, "name");
                Load(test, t);
                int order = 0;
                foreach (XElement s in t.Elements("step"))
                {
                    DesignStep step = new DesignStep { Project = this };
                    step.Values["DS_TEST_ID"] = test.Id;
                    step.Values["DS_STEP_NAME"] = Site.Attr(s, "name");
                    step.Values["DS_STEP_ORDER"] = ++order;
                    Load(step, s);
                }
            }
        }

        private void LoadLab(XElement parent, TestSetFolder folder)
        {
            foreach (XElement f in parent.Elements("folder"))
                LoadLab(f, (TestSetFolder)folder.AddNode(Site.Attr(f, "name")));
            foreach (XElement s in parent.Elements("testset"))
            {
                TestSet set = new TestSet { Project = this };
                set.Values["CY_CYCLE"] = Site.Attr(s, "name");
                set.Values["CY_FOLDER_ID"] = folder.Id;
                set.Values["CY_ASSIGN_RCYC"] = CycleId(s);
                Load(set, s);
                foreach (XElement i in s.Elements("instance"))
                {
                    TSTest instance = new TSTest { Project = this };
                    instance.Values["TC_CYCLE_ID"] = set.Id;
                    instance.Values["TC_TEST_ID"] = All<Test>().First(x => Site.Same(x.Name, Site.Attr(i, "test"))).Id;
                    instance.Values["TC_STATUS"] = "No Run";
                    Load(instance, i);
                }
            }
        }

        private void LoadReqs(XElement parent, int fatherId)
        {
            foreach (XElement r in parent.Elements("req"))
            {
                Req req = new Req { Project = this };
                req.Values["RQ_REQ_NAME"] = Site.Attr(r, "name");
                req.Values["RQ_TYPE_ID"] = Site.Attr(r, "type") ?? "Undefined";
                req.Values["RQ_FATHER_ID"] = fatherId;
                req.Values["RQ_TARGET_RCYC"] = CycleId(r);
                Load(req, r);
                foreach (string test in (Site.Attr(r, "covers") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    req.Coverage.Add(All<Test>().First(x => Site.Same(x.Name, test.Trim())).Id);
                LoadReqs(r, req.Id);
            }
        }
    }

    /// <summary>A record of the project: its fields, its ID once posted, its attachments.</summary>
    public abstract class Record
    {
        internal Project Project;
        internal int Id;
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal virtual string IdField
        {
            get { return null; }
        }

        public dynamic this[string fieldName]
        {
            get { return GetField(fieldName); }
            set { SetField(fieldName, value); }
        }

        internal virtual object GetField(string name)
        {
            object v;
            return Values.TryGetValue(name, out v) ? v : null;
        }

        internal void SetField(string name, object value)
        {
            if (Project.Site.UserFields.Contains(name) && value != null && !Project.IsMember(value.ToString()))
                throw Site.Error("User {0} is not a user of project {1}", value, Project.Name);
            Values[name] = value;
        }

        internal string Text(string name)
        {
            return Convert.ToString(GetField(name));
        }

        /// <summary>Stores a new record; the fields of a stored record change as they are set.</summary>
        public void Post()
        {
            if (Id == 0)
            {
                Check();
                Project.Add(this);
            }
            OnPost();
        }

        internal virtual void Check()
        {
        }

        internal virtual void OnPost()
        {
        }

        public bool HasAttachment
        {
            get { return Attachments.NewList("").Count > 0; }
        }

        public AttachmentFactory Attachments
        {
            get { return new AttachmentFactory(this); }
        }

        internal static List Select<T>(IEnumerable<T> items, string filter) where T : Record
        {
            return new List(items.Where(r => TDFilter.Matches(r, filter)));
        }
    }
}
