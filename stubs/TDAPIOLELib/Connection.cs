// Stand-in for HP QC/ALM's OTA client (COM library TDAPIOLELib) and the QC server behind it:
// the connection, lists, filters, fields, and the project's users and groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TDAPIOLELib
{
    public interface ITDConnection6
    {
        void ConnectProjectEx(string DomainName, string ProjectName, string UserName, string Password);
    }

    public class TDConnection : ITDConnection6
    {
        private Site site;
        private SiteUser user;
        private Project project;

        public bool KeepConnection { get; set; }

        public string ServerName { get; private set; }

        public bool LoggedIn
        {
            get { return user != null; }
        }

        public bool Connected
        {
            get { return project != null; }
        }

        public string DomainName
        {
            get { return project == null ? null : project.Domain; }
        }

        public string ProjectName
        {
            get { return project == null ? null : project.Name; }
        }

        public string UserName
        {
            get { return user == null ? null : user.Name; }
        }

        public void InitConnectionEx(string ServerName)
        {
            site = Site.ForServer(ServerName);
            this.ServerName = ServerName;
        }

        /// <summary>An unknown or inactive user, or a wrong password, leaves LoggedIn false.</summary>
        public void Login(string UserName, string Password)
        {
            if (site == null)
                throw Site.Error("Not connected to a server");
            project = null;
            SiteUser u;
            user = site.Users.TryGetValue(UserName ?? "", out u) && u.Active && u.Password == Password ? u : null;
        }

        /// <summary>Connects to a project of which the logged-in user is a member; else Connected stays false.</summary>
        public void Connect(string DomainName, string ProjectName)
        {
            if (user == null)
                throw Site.Error("Not logged in");
            project = site.FindProject(DomainName, ProjectName);
            if (project != null && !project.IsMember(user.Name))
                project = null;
        }

        public void ConnectProjectEx(string DomainName, string ProjectName, string UserName, string Password)
        {
            Login(UserName, Password);
            if (LoggedIn)
                Connect(DomainName, ProjectName);
        }

        public void DisconnectProject()
        {
            project = null;
        }

        public void Disconnect()
        {
            project = null;
        }

        public void Logout()
        {
            project = null;
            user = null;
        }

        public void ReleaseConnection()
        {
            Logout();
            site = null;
        }

        public List VisibleDomains
        {
            get { return new List(Visible().Select(p => p.Domain).Distinct(StringComparer.OrdinalIgnoreCase)); }
        }

        public List get_VisibleProjects(string DomainName)
        {
            return new List(Visible().Where(p => Site.Same(p.Domain, DomainName)).Select(p => p.Name));
        }

        private IEnumerable<Project> Visible()
        {
            if (user == null)
                throw Site.Error("Not logged in");
            return site.Projects.Where(p => p.IsMember(user.Name));
        }

        /// <summary>The fields of an entity (TEST, DESSTEPS, CYCLE, RUN, STEP, REQ, RELEASES, BUG).</summary>
        public List this[string EntityName]
        {
            get
            {
                List<TDField> fields;
                Current();
                return new List(site.Fields.TryGetValue(EntityName, out fields) ? fields : new List<TDField>());
            }
        }

        private Project Current()
        {
            if (project == null)
                throw Site.Error("Not connected to a project");
            return project;
        }

        public TreeManager TreeManager
        {
            get { return new TreeManager(Current()); }
        }

        public TestSetTreeManager TestSetTreeManager
        {
            get { return new TestSetTreeManager(Current()); }
        }

        public TestSetFactory TestSetFactory
        {
            get { return new TestSetFactory(Current(), null); }
        }

        public ReqFactory ReqFactory
        {
            get { return new ReqFactory(Current()); }
        }

        public ReleaseFolderFactory ReleaseFolderFactory
        {
            get { return new ReleaseFolderFactory(Current()); }
        }

        public ReleaseFactory ReleaseFactory
        {
            get { return new ReleaseFactory(Current(), null); }
        }

        public CycleFactory CycleFactory
        {
            get { return new CycleFactory(Current()); }
        }

        public BugFactory BugFactory
        {
            get { return new BugFactory(Current()); }
        }

        public Customization Customization
        {
            get { return new Customization(Current()); }
        }
    }

    /// <summary>A list of OTA objects; the indexer counts from 1.</summary>
    public class List : IEnumerable
    {
        private readonly ArrayList items;

        internal List(IEnumerable items)
        {
            this.items = new ArrayList();
            foreach (object item in items)
                this.items.Add(item);
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int Index]
        {
            get { return items[Index - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal List OrNull()
        {
            return items.Count == 0 ? null : this;
        }
    }

    /// <summary>
    /// A filter: one condition a field. A condition is a QC expression: values, plain or in quotes,
    /// joined by And / Or and negated by Not, or ^path^ for a cycle path or a path below it.
    /// </summary>
    public class TDFilter
    {
        private readonly Dictionary<string, string> conditions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string this[string FieldName]
        {
            set { conditions[FieldName] = value; }
        }

        public string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, string> c in conditions.Where(c => !string.IsNullOrEmpty(c.Value)))
                    sb.Append(c.Key).Append(':').Append(c.Value.Replace("\n", " ")).Append('\n');
                return sb.ToString();
            }
        }

        internal static bool Matches(Record r, string text)
        {
            foreach (string line in (text ?? "").Split('\n').Where(l => l.Contains(':')))
            {
                string field = line.Substring(0, line.IndexOf(':')).Trim();
                object value;
                r.Values.TryGetValue(field, out value);
                if (!Evaluate(line.Substring(line.IndexOf(':') + 1), Convert.ToString(value), () => r.Project.PathOf(field, value)))
                    return false;
            }
            return true;
        }

        /// <summary>Evaluates a QC expression against a field's value; an empty expression holds for all.</summary>
        private static bool Evaluate(string expression, string value, Func<string> path)
        {
            List<string> tokens = Tokenize(expression);
            if (tokens.Count == 0)
                return true;
            int pos = 0;
            bool result = Or(tokens, ref pos, value ?? "", path);
            if (pos < tokens.Count)
                throw Site.Error("Invalid filter expression: {0}", expression);
            return result;
        }

        private static List<string> Tokenize(string expression)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < expression.Length)
            {
                char c = expression[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '"' || c == '^')
                {
                    int end = expression.IndexOf(c, i + 1);
                    if (end < 0)
                        throw Site.Error("Invalid filter expression: {0}", expression);
                    tokens.Add(expression.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else
                {
                    int start = i;
                    while (i < expression.Length && !char.IsWhiteSpace(expression[i]))
                        i++;
                    tokens.Add(expression.Substring(start, i - start));
                }
            }
            return tokens;
        }

        private static bool IsWord(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Or(List<string> t, ref int pos, string value, Func<string> path)
        {
            bool result = And(t, ref pos, value, path);
            while (pos < t.Count && IsWord(t[pos], "Or"))
            {
                pos++;
                result = And(t, ref pos, value, path) | result;
            }
            return result;
        }

        private static bool And(List<string> t, ref int pos, string value, Func<string> path)
        {
            bool result = Not(t, ref pos, value, path);
            while (pos < t.Count && IsWord(t[pos], "And"))
            {
                pos++;
                result = Not(t, ref pos, value, path) & result;
            }
            return result;
        }

        private static bool Not(List<string> t, ref int pos, string value, Func<string> path)
        {
            if (pos < t.Count && IsWord(t[pos], "Not"))
            {
                pos++;
                return !Not(t, ref pos, value, path);
            }
            if (pos >= t.Count)
                throw Site.Error("Invalid filter expression");
            string token = t[pos];
            if (token.StartsWith("^"))
            {
                pos++;
                string wanted = token.Trim('^');
                string actual = path() ?? "";
                return Site.Same(actual, wanted) || actual.StartsWith(wanted + "\\", StringComparison.OrdinalIgnoreCase);
            }
            if (token.StartsWith("\""))
            {
                pos++;
                return Site.Same(value, token.Trim('"'));
            }
            List<string> words = new List<string>();
            while (pos < t.Count && !IsWord(t[pos], "And") && !IsWord(t[pos], "Or") && !t[pos].StartsWith("\"") && !t[pos].StartsWith("^"))
                words.Add(t[pos++]);
            return Site.Same(value, string.Join(" ", words.ToArray()));
        }
    }

    public interface IFieldProperty
    {
        string UserLabel { get; }
        string DBColumnName { get; }
    }

    public interface ITDField
    {
        string Name { get; }
        IFieldProperty Property { get; }
    }

    /// <summary>A field of an entity; it serves as its own property set.</summary>
    public class TDField : ITDField, IFieldProperty
    {
        internal TDField(string name, string label)
        {
            Name = name;
            UserLabel = label;
        }

        public string Name { get; private set; }

        public IFieldProperty Property
        {
            get { return this; }
        }

        public string UserLabel { get; private set; }

        public string DBColumnName
        {
            get { return Name; }
        }
    }

    public class Customization
    {
        private readonly Project project;

        internal Customization(Project project)
        {
            this.project = project;
        }

        public CustomizationUsers Users
        {
            get { return new CustomizationUsers(project); }
        }

        public CustomizationUsersGroups UsersGroups
        {
            get { return new CustomizationUsersGroups(project); }
        }
    }

    /// <summary>The users of the project; changes take effect at once.</summary>
    public class CustomizationUsers
    {
        private readonly Project project;

        internal CustomizationUsers(Project project)
        {
            this.project = project;
        }

        public List Users
        {
            get { return new List(project.Members.Keys.Select(u => new CustomizationUser(project, u)).ToList()); }
        }

        public CustomizationUser this[string Name]
        {
            get
            {
                if (!project.IsMember(Name))
                    throw Site.Error("User {0} is not a user of project {1}", Name, project.Name);
                return new CustomizationUser(project, Name);
            }
        }

        public void AddUser(string Name)
        {
            if (!project.Site.Users.ContainsKey(Name))
                throw Site.Error("User {0} does not exist", Name);
            if (!project.IsMember(Name))
                project.Members[project.Site.Users[Name].Name] = new List<string>();
        }

        public void RemoveUser(string Name)
        {
            if (!project.Members.Remove(Name))
                throw Site.Error("User {0} is not a user of project {1}", Name, project.Name);
        }
    }

    public class CustomizationUser
    {
        private readonly Project project;

        internal CustomizationUser(Project project, string name)
        {
            this.project = project;
            Name = project.Site.Users[name].Name;
        }

        public string Name { get; private set; }

        public bool IsActive
        {
            get { return project.Site.Users[Name].Active; }
        }

        public List GroupsList()
        {
            return new List(project.Members[Name].Select(g => new CustomizationUsersGroup(project, g)).ToList());
        }
    }

    public class CustomizationUsersGroups
    {
        private readonly Project project;

        internal CustomizationUsersGroups(Project project)
        {
            this.project = project;
        }

        public List Groups
        {
            get { return new List(project.Groups.Select(g => new CustomizationUsersGroup(project, g)).ToList()); }
        }

        public CustomizationUsersGroup this[string Name]
        {
            get
            {
                string group = project.Groups.FirstOrDefault(g => Site.Same(g, Name));
                if (group == null)
                    throw Site.Error("Group {0} does not exist", Name);
                return new CustomizationUsersGroup(project, group);
            }
        }
    }

    public class CustomizationUsersGroup
    {
        private readonly Project project;

        internal CustomizationUsersGroup(Project project, string name)
        {
            this.project = project;
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>Adds a user of the project to the group.</summary>
        public void AddUser(string Name)
        {
            if (!project.IsMember(Name))
                throw Site.Error("User {0} is not a user of project {1}", Name, project.Name);
            if (!project.Members[Name].Contains(this.Name))
                project.Members[Name].Add(this.Name);
        }
    }
}
