using System.Linq;
using System.Windows.Forms;
using QC_Extractor;
using Xunit;

namespace QCClient_Library.Tests
{
    public class ProjectManagerDialogTests
    {
        [Fact]
        public void DialogShowsTheUsersProjectsAndGroupsAndApplyAddsAProject()
        {
            Admin admin = new Admin("dialog", "admin", "admin");
            using (wndProjMgr dialog = Show("dialog", admin))
            {
                TreeView projects = (TreeView)dialog.Controls["treeProj"];
                TreeView groups = (TreeView)dialog.Controls["treeGrp"];
                Assert.Equal(new[] { "DEFAULT", "AG" }, Texts(projects.Nodes));
                Assert.True(Node(projects.Nodes, "DEFAULT", "DEMO").Checked);
                Assert.False(Node(projects.Nodes, "DEFAULT", "TRAINING").Checked);
                Assert.False(Node(projects.Nodes, "AG", "WOK511").Checked);
                Assert.Equal(new[] { "DEFAULT#DEMO" }, Texts(groups.Nodes));
                Assert.Equal(new[] { "QATester" }, Texts(groups.Nodes[0].Nodes, true));
                Assert.Equal(new[] { "TDAdmin", "QATester", "Developer", "Viewer" }, Texts(groups.Nodes[0].Nodes));

                Node(projects.Nodes, "AG", "WOK511").Checked = true;
                ((Button)dialog.Controls["btnOk"]).PerformClick();
            }

            Assert.True(admin.UserExistsInProject("alice", "AG", "WOK511"));
            Assert.True(admin.UserExistsInProject("alice", "DEFAULT", "DEMO"));
        }

        [Fact]
        public void ApplyRemovesUncheckedProjectsAndAddsCheckedGroups()
        {
            Admin admin = new Admin("dialog-apply", "admin", "admin");
            admin.AddUsersToProject("DEFAULT", "TRAINING", "alice");
            using (wndProjMgr dialog = Show("dialog-apply", admin))
            {
                TreeView projects = (TreeView)dialog.Controls["treeProj"];
                TreeView groups = (TreeView)dialog.Controls["treeGrp"];
                Node(projects.Nodes, "DEFAULT", "TRAINING").Checked = false;
                Node(projects.Nodes, "AG", "WOK511").Checked = true;
                Node(projects.Nodes, "AG", "WOK511").Checked = false;
                Node(groups.Nodes, "DEFAULT#DEMO", "Developer").Checked = true;
                Node(groups.Nodes, "DEFAULT#DEMO", "Viewer").Checked = true;
                Node(groups.Nodes, "DEFAULT#DEMO", "Viewer").Checked = false;
                ((Button)dialog.Controls["btnOk"]).PerformClick();

                Assert.False(admin.UserExistsInProject("alice", "DEFAULT", "TRAINING"));
                Assert.False(admin.UserExistsInProject("alice", "AG", "WOK511"));
                Assert.Equal(new[] { "QATester", "Developer" }, dialog.worker.GetUserGroups("DEFAULT", "DEMO", "alice"));
            }
        }

        private static wndProjMgr Show(string server, Admin admin)
        {
            Worker worker = new Worker(server);
            worker.Login("admin", "admin");
            wndProjMgr dialog = new wndProjMgr { admin = admin, worker = worker, UI = new UserInfo { UserName = "alice" } };
            dialog.Show();
            return dialog;
        }

        private static TreeNode Node(TreeNodeCollection nodes, string parent, string child)
        {
            return nodes.Cast<TreeNode>().Single(n => n.Text == parent).Nodes.Cast<TreeNode>().Single(n => n.Text == child);
        }

        private static string[] Texts(TreeNodeCollection nodes, bool checkedOnly = false)
        {
            return nodes.Cast<TreeNode>().Where(n => n.Checked || !checkedOnly).Select(n => n.Text).ToArray();
        }
    }
}
