/*
 * Shows a dialog with a checkbox tree of departments, pre-checking those whose ids the caller
 * passed in, and returns the checked store departments in Tag with DialogResult.OK. On load, one
 * service query fetches departments matching a query object with Enable set to USABLE. The entry
 * with ParentId 0 becomes the root, and the rest are attached under their parents recursively.
 * Check events go to TreeViewUtil helpers. On OK, the checked items are filtered to IsStore == 1;
 * if none remain, a message is shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Models.SysManager;

namespace WELRONIA.UI.Sys
{
    public partial class FrmChooseOrg : BaseForm
    {
        //打开时预先勾选的店院
        private readonly List<int> _checkedIds = new List<int>();

        public FrmChooseOrg()
        {
            InitializeComponent();
        }

        public FrmChooseOrg(List<int> checkedIds) : this()
        {
            // The caller's list replaces the default empty one. It must not be null, because
            // building the tree calls Contains on it for every child node.
            _checkedIds = checkedIds;
        }

        private void FrmChooseOrg_Load(object sender, EventArgs e)
        {
            InitTree();
        }

        #region 事件

        private void StaffTree_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            TreeViewUtil.UNcheckAllNode(e);
        }

        private void StaffTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeViewUtil.CheckUpControl(e);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            ReturnAndCloseFrm();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 方法

        private void InitTree()
        {
            LoadTree();
        }

        private void LoadTree()
        {
            StaffTree.ImageList = this.TreeIcoList;
            // Clearing first means a second load rebuilds the tree instead of adding to it.
            StaffTree.Nodes.Clear();
            StaffTree.CheckBoxes = true;
            var dep = new SysDepartment { Enable = "USABLE", ParentId = -1, IsStore = -1 };
            IList<SysDepartment> deps = ServiceManager.SysDepartmentService.FindAll(dep);
            SysDepartment root;

            if (deps.Count > 0)
            {
                root = deps.FirstOrDefault(n => n.ParentId == 0);
                // Without an entry whose ParentId is 0, the tree stays empty.
                if (root == null)
                    return;

                // The root node is keyed by its id and uses image 0. It is never pre-checked,
                // since only child nodes consult _checkedIds.
                StaffTree.Nodes.Add(root.Id.ToString(), root.Depname, 0, 0);

                // Root entries are removed so the recursion only searches real children.
                deps = deps.Where(p => p.ParentId != 0).ToList();
                GetSysDepartmentById(deps, root.Id, StaffTree.Nodes[0]);
                StaffTree.Nodes[0].ExpandAll();
            }
        }

        private void GetSysDepartmentById(IEnumerable<SysDepartment> sysDepartments, int id,
            TreeNode parentTreeNode)
        {
            // Recursive calls pass a List, so the cast succeeds below the first level and the
            // input is not enumerated again.
            List<SysDepartment> depAll = sysDepartments as List<SysDepartment> ?? sysDepartments.ToList();

            // The whole list is scanned once per node. For example, with root 1, A (id 5, parent
            // 1) and B (parent 5), A is attached under the root and B under A.
            List<SysDepartment> child = depAll.Where(n => n.ParentId == id).ToList();

            if (child.Any())
            {
                foreach (SysDepartment dep in child)
                {
                    var node = new TreeNode(dep.Depname) { Tag = dep, ImageIndex = 1, SelectedImageIndex = 1, Checked = _checkedIds.Contains(dep.Id) };
                    if (dep.Layer < 3)
                    {
                        node.Expand();
                    }
                    parentTreeNode.Nodes.Add(node);
                    GetSysDepartmentById(depAll, dep.Id, node);
                }
            }
            else
            {
                // A node with no children is marked as a leaf with image 2.
                parentTreeNode.ImageIndex = 2;
                parentTreeNode.SelectedImageIndex = 2;
            }
        }

        private void AddPostNode(SysDepartment sysDepartment, TreeNode parentTreeNode)
        {
            IList<SysPositionInfo> posts = sysDepartment.VirtualPosts;
            if (posts.Count > 0)
            {
                parentTreeNode.ImageIndex = 1;
                parentTreeNode.SelectedImageIndex = 1;
                foreach (SysPositionInfo post in sysDepartment.VirtualPosts)
                {
                    var postNode = new TreeNode(post.PositionName) { Tag = post, ImageIndex = 3, SelectedImageIndex = 3 };
                    parentTreeNode.Nodes.Add(postNode);
                }
            }
            else
            {
                parentTreeNode.ImageIndex = 2;
                parentTreeNode.SelectedImageIndex = 2;
            }
        }

        private void ReturnAndCloseFrm()
        {
            IList<SysDepartment> sysDepartments = TreeViewUtil.TreeChecked<SysDepartment>.GetTreeViewChecked(StaffTree);
            // The cast requires the helper to return a List.
            List<SysDepartment> sysDepts = FilterCheckDepts((List<SysDepartment>)sysDepartments);
            if (sysDepts != null && sysDepts.Count > 0)
            {
                // Tag carries the selection back to the caller that opened the dialog.
                this.Tag = sysDepts;
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("你选择的不是店院，请选择店院！");
        }

        private List<SysDepartment> FilterCheckDepts(List<SysDepartment> sysDepartments)
        {
            if (sysDepartments != null && sysDepartments.Count > 0)
            {
                // Null entries and non-store departments are dropped. For example, checking a
                // store and its non-store parent returns only the store.
                return sysDepartments.Where(dept => dept != null && dept.IsStore == 1).ToList();
            }

            return sysDepartments;
        }

        #endregion
    }
}
