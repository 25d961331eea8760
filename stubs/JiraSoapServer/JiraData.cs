// Stands in for the Jira SOAP server: the users and issues it serves, read from an XML data file,
// and the search that getIssuesFromJqlSearch answers with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace JiraSoapServer
{
    public class JiraIssue
    {
        public string Key;
        public string Summary;
        public string Status;
        public string Priority;
        public string Assignee;
        public string Reporter;
        public string Description;
        public string Project;
        public DateTime? Created;
        public List<string> AffectsVersions = new List<string>();
        public List<KeyValuePair<string, List<string>>> CustomFieldValues = new List<KeyValuePair<string, List<string>>>();
    }

    public class JiraData
    {
        public Dictionary<string, string> Passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<JiraIssue> Issues = new List<JiraIssue>();

        public static JiraData Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            JiraData data = new JiraData();

            foreach (XElement user in root.Elements("user"))
                data.Passwords[(string)user.Attribute("name")] = (string)user.Attribute("password");

            foreach (XElement e in root.Elements("issue"))
            {
                JiraIssue issue = new JiraIssue();
                issue.Key = (string)e.Attribute("key");
                issue.Project = (string)e.Attribute("project");
                issue.Status = (string)e.Attribute("status");
                issue.Priority = (string)e.Attribute("priority");
                issue.Assignee = (string)e.Attribute("assignee");
                issue.Reporter = (string)e.Attribute("reporter");
                issue.Summary = (string)e.Element("summary");
                issue.Description = (string)e.Element("description");

                string created = (string)e.Attribute("created");
                if (created != null)
                    issue.Created = DateTime.Parse(created, CultureInfo.InvariantCulture,
                        DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

                foreach (XElement v in e.Elements("affectsVersion"))
                    issue.AffectsVersions.Add(v.Value);

                foreach (XElement cf in e.Elements("customFieldValue"))
                    issue.CustomFieldValues.Add(new KeyValuePair<string, List<string>>(
                        (string)cf.Attribute("id"), cf.Elements("value").Select(x => x.Value).ToList()));

                data.Issues.Add(issue);
            }
            return data;
        }

        public bool CheckPassword(string user, string password)
        {
            string expected;
            return user != null && Passwords.TryGetValue(user, out expected) && expected == password;
        }

        // JQL as far as the stand-in goes: clauses "field = value" joined by AND (value plain or quoted).
        // Fields: key, summary, status, priority, assignee, reporter, description, project, created (a date),
        // affectedVersion, and custom fields as cf[12210] or customfield_12210.
        public List<JiraIssue> Search(string jql, int maxNumResults)
        {
            List<KeyValuePair<string, string>> clauses = new List<KeyValuePair<string, string>>();
            foreach (string clause in SplitOnAnd(jql ?? ""))
            {
                int eq = clause.IndexOf('=');
                if (eq < 0)
                    throw new ArgumentException("Cannot read the JQL clause '" + clause.Trim() + "': expected field = value.");
                string field = clause.Substring(0, eq).Trim();
                string value = clause.Substring(eq + 1).Trim();
                if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                    value = value.Substring(1, value.Length - 2);
                if (field.Length == 0)
                    throw new ArgumentException("Cannot read the JQL clause '" + clause.Trim() + "': no field.");
                clauses.Add(new KeyValuePair<string, string>(field, value));
            }

            IEnumerable<JiraIssue> found = Issues.Where(i => clauses.All(c => Matches(i, c.Key, c.Value)));
            if (maxNumResults > 0)
                found = found.Take(maxNumResults);
            return found.ToList();
        }

        private static IEnumerable<string> SplitOnAnd(string jql)
        {
            List<string> parts = new List<string>();
            int start = 0;
            char quote = '\0';
            for (int i = 0; i < jql.Length; i++)
            {
                char c = jql[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '"' || c == '\'')
                {
                    quote = c;
                }
                else if (i + 5 <= jql.Length && string.Compare(jql, i, " AND ", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    parts.Add(jql.Substring(start, i - start));
                    start = i + 5;
                    i += 4;
                }
            }
            parts.Add(jql.Substring(start));
            return parts.Where(p => p.Trim().Length > 0);
        }

        private static bool Matches(JiraIssue issue, string field, string value)
        {
            switch (field.ToLowerInvariant())
            {
                case "key": case "issuekey": return Same(issue.Key, value);
                case "summary": return Same(issue.Summary, value);
                case "status": return Same(issue.Status, value);
                case "priority": return Same(issue.Priority, value);
                case "assignee": return Same(issue.Assignee, value);
                case "reporter": return Same(issue.Reporter, value);
                case "description": return Same(issue.Description, value);
                case "project": return Same(issue.Project, value);
                case "created":
                    return issue.Created.HasValue && issue.Created.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) == value;
                case "affectedversion":
                    return issue.AffectsVersions.Any(v => Same(v, value));
            }

            string id = null;
            if (field.StartsWith("cf[", StringComparison.OrdinalIgnoreCase) && field.EndsWith("]"))
                id = "customfield_" + field.Substring(3, field.Length - 4);
            else if (field.StartsWith("customfield_", StringComparison.OrdinalIgnoreCase))
                id = field;
            if (id == null)
                throw new ArgumentException("Field '" + field + "' does not exist.");

            return issue.CustomFieldValues.Any(cf => Same(cf.Key, id) && cf.Value.Any(v => Same(v, value)));
        }

        private static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
