/*
 * Lets an administrator change which projects and groups one user belongs to, using two tree
 * views. Load builds a domain-to-project tree, checking each project the user is already in. For
 * each such project it also builds a group tree keyed "domain#project", with the user's current
 * groups checked, and it records both as the initial state. The AfterCheck handlers compare each
 * change against that snapshot and keep only the differences in pending collections, so checking a
 * box back cancels its entry. OK applies those differences through the admin client, showing each
 * failure in a message box and carrying on; admin, worker and UI must be set before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QC_Extractor
{
    public partial class wndProjMgr : Form
    {
        /// <summary>
        /// "domain#project" keys of the projects the user belonged to at load time; this is the
        /// baseline that treeProj_AfterCheck compares against.
        /// </summary>
        private List<string> initialProjects = new List<string>();
        /// <summary>
        /// Projects from initialProjects that are currently unchecked.
        /// </summary>
        private List<string> removeProjects = new List<string>();
        /// <summary>
        /// Checked projects that were not in initialProjects.
        /// </summary>
        private List<string> addProjects = new List<string>();

        private Dictionary<string, List<string>> ProjectGroups;
        /// <summary>
        /// Groups the user held at load time, per "domain#project" key; treeGrp_AfterCheck refuses
        /// to uncheck these.
        /// </summary>
        private Dictionary<string, List<string>> initialGroups = new Dictionary<string,List<string>>();
        /// <summary>
        /// Newly checked groups per project key. Unchecking removes the group from the list but
        /// keeps the key, so a key may hold an empty list.
        /// </summary>
        private Dictionary<string, List<string>> addGroups = new Dictionary<string,List<string>>();

        public wndProjMgr()
        {
            InitializeComponent();
        }

        public QCClient_Library.Admin admin { get; set; }
        public QCClient_Library.Worker worker { get; set; }
        public QCClient_Library.UserInfo UI { get; set; }

        private void wndProjMgr_Load(object sender, EventArgs e)
        {
            Dictionary<string, List<string>> domainProjects = admin.GetDomainsProjects();

            foreach (KeyValuePair<string, List<string>> kvp in domainProjects)
            {
                TreeNode domainNode = new TreeNode(kvp.Key);
                foreach (string project in kvp.Value)
                {
                    TreeNode projectNode = new TreeNode(project);
                    // One membership call per project, plus a group lookup for each project the
                    // user is in, so load time grows with the number of projects.
                    projectNode.Checked = admin.UserExistsInProject(UI.UserName, kvp.Key, project);
                    if (projectNode.Checked)
                    {
                        // Every collection and the group tree's project nodes use this same
                        // "domain#project" key format.
                        initialProjects.Add(string.Format("{0}#{1}", kvp.Key, project));

                        List<string> grps = worker.GetUserGroups(kvp.Key, project, UI.UserName);
                        initialGroups.Add(string.Format("{0}#{1}", kvp.Key, project), grps);
                    }
                    domainNode.Nodes.Add(projectNode);
                }
                treeProj.Nodes.Add(domainNode);
            }

            // Group nodes are added here only for projects checked at this point. A project
            // checked later in treeProj gets no group node, so groups can only be added in
            // projects the user already belonged to.
            ProjectGroups = new Dictionary<string, List<string>>();
            foreach (TreeNode domain in treeProj.Nodes)
            {
                foreach (TreeNode project in domain.Nodes)
                {
                    if (project.Checked)
                    {
                        TreeNode projNode = new TreeNode(string.Format("{0}#{1}", domain.Text, project.Text));

                        List<string> groups = worker.GetGroups(domain.Text, project.Text);
                        foreach (string group in groups)
                        {
                            TreeNode grpNode = new TreeNode(group);
                            // A group starts checked when it was among the user's groups at load;
                            // the ContainsKey test keeps the indexer from throwing for a key it
                            // lacks.
                            if (initialGroups.ContainsKey(string.Format("{0}#{1}", domain.Text, project.Text)) &&
                                initialGroups[string.Format("{0}#{1}", domain.Text, project.Text)].Contains(group))
                            {
                                grpNode.Checked = true;
                            }

                            projNode.Nodes.Add(grpNode);
                        }

                        treeGrp.Nodes.Add(projNode);
                    }
                }
            }
        }

        /// <summary>
        /// Only project nodes have a parent, so checks on domain nodes are ignored. The four
        /// branches keep addProjects and removeProjects equal to the difference from
        /// initialProjects. Example: unchecking an initial project "D#P" adds it to removeProjects,
        /// and checking it again removes it, leaving nothing to apply.
        /// </summary>
        private void treeProj_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                string treeKey = string.Format("{0}#{1}", e.Node.Parent.Text, e.Node.Text);
                if (e.Node.Checked && !initialProjects.Contains(treeKey))
                {
                    addProjects.Add(treeKey);
                }
                else if (e.Node.Checked && initialProjects.Contains(treeKey))
                {
                    removeProjects.Remove(treeKey);
                }
                else if (!e.Node.Checked && !initialProjects.Contains(treeKey))
                {
                    addProjects.Remove(treeKey);
                }
                else if (!e.Node.Checked && initialProjects.Contains(treeKey))
                {
                    removeProjects.Add(treeKey);
                }
            }
        }

        /// <summary>
        /// Applies the differences in a fixed order: project additions, then project removals, then
        /// group additions.
        /// </summary>
        private void ProcessChanges()
        {
          
            foreach (string project in addProjects)
            {
                // tmp[0] is the domain and tmp[1] the project; this split holds only while neither
                // name contains '#'.
                string[] tmp = project.Split('#');
                try
                {
                    admin.AddUsersToProject(tmp[0], tmp[1], UI.UserName);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(string.Format("Error occured while adding user {0} to project {1}\r\n\r\nError message:\r\n{2}", UI.UserName, string.Format("{0} ({1})", tmp[1], tmp[0]), exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            foreach (string project in removeProjects)
            {
                string[] tmp = project.Split('#');
                try
                {
                    admin.RemoveUsersFromProject(tmp[0], tmp[1], UI.UserName);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(string.Format("Error occured while removing user {0} from project {1}\r\n\r\nError message:\r\n{2}", UI.UserName, string.Format("{0} ({1})", tmp[1], tmp[0]), exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Groups of projects that were just removed are skipped, because the user is no longer
            // a member there.
            foreach (KeyValuePair<string, List<string>> kvp in addGroups.Where(g => !removeProjects.Contains(g.Key)))
            {
                string[] tmp = kvp.Key.Split('#');
                foreach (string group in kvp.Value)
                {
                    try
                    {
                        admin.AddUsersToGroup(tmp[0], tmp[1], group, UI.UserName);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(string.Format("Error occured while adding user {0} into group {1} ({2} - {3})\r\n\r\nError message:\r\n{4}", UI.UserName, group, tmp[1], tmp[0], exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Group nodes sit under a project node whose text is the "domain#project" key. Unchecking
        /// a group the user already had re-checks it, which raises this handler again with Checked
        /// true; that pass matches no branch because the group is in initialGroups, so it does not
        /// loop. Checking any other group records it in addGroups, and unchecking it takes it out
        /// again.
        /// </summary>
        private void treeGrp_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                string id = e.Node.Parent.Text;
                if (!e.Node.Checked)
                {
                    if (initialGroups.ContainsKey(id) && initialGroups[id].Contains(e.Node.Text))
                    {
                        e.Node.Checked = true;
                    }
                    else if (addGroups.ContainsKey(e.Node.Parent.Text))
                    {
                        addGroups[e.Node.Parent.Text].Remove(e.Node.Text);
                    }
                }
                else if (!(initialGroups.ContainsKey(id) && initialGroups[id].Contains(e.Node.Text)))
                {
                    if (!addGroups.ContainsKey(e.Node.Parent.Text))
                    {
                        addGroups.Add(e.Node.Parent.Text, new List<string>());
                    }

                    addGroups[e.Node.Parent.Text].Add(e.Node.Text);
                }
            }
        }

        private void treeGrp_DoubleClick(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Applies the pending project and group changes collected by the two AfterCheck
            // handlers.
            ProcessChanges();
        }
    }
}
