/*
 * Keeps TreeView checkboxes consistent when the user checks or unchecks a node, and collects the
 * Tag values of checked nodes. CheckControl pushes a node's state down to all its descendants and
 * recomputes each ancestor, checking it when any of its children is checked. CheckUpControl does
 * only the ancestor part, and UNcheckAllNode clears the whole tree. TreeChecked<T> walks every
 * node depth-first and returns the Tags of the checked ones as T.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    public class TreeViewUtil
    {
        /// <summary>
        /// 树控件选中子节点时，父节点也被选中，命名空间选中时，控件也选中
        /// </summary>
        public static void CheckControl(TreeViewEventArgs e)
        {
            // Setting Checked in code raises AfterCheck again with TreeViewAction.Unknown; leaving
            // on that action stops the updates below from recursing through the event handler.
            if (e.Action == TreeViewAction.Unknown)
                return;
            //判断e.Node是否为空
            if (e.Node == null || System.Convert.IsDBNull(e.Node))
                return;
            //调用CheckParentNode（）递归函数
            CheckParentNode(e.Node);
            // Descendants take the new state: checking a parent checks every node under it.
            if (e.Node.Nodes.Count > 0)
            {
                CheckAllChildNodes(e.Node, e.Node.Checked);
            }
        }

        /// <summary>
        /// 被选中子节点向上取消选中父节点
        /// </summary>
        public static void CheckUpControl(TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
                return;
            //判断e.Node是否为空
            if (e.Node == null || System.Convert.IsDBNull(e.Node))
                return;
            //调用CheckParentNode（）递归函数
            CheckParentNode(e.Node);
        }

        /// <summary>
        /// 节点和父节点、孩子节点统一取消
        /// </summary>
        public static void UNcheckAllNode(TreeViewCancelEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
                return;
            //判断e.Node是否为空
            if (e.Node == null || System.Convert.IsDBNull(e.Node))
                return;
            // Clears every node in the tree from its roots down. If called from BeforeCheck, the
            // triggering node then takes its own new state after this handler.
            UnCheckParentNode(e.Node);
            if (e.Node.Nodes.Count > 0)
            {
                CheckAllChildNodes(e.Node, false);
            }
        }

        /// <summary>
        ///  判断被选中的TreeView Node(选中或不选中)是否应该被运用到其子节点
        /// </summary>
        /// <param name="pn">选中的节点 TreeViewNode</param>
        /// <param name="isChecked">选中的复选框状态 itemCheck.NewValue值</param>
        private static void CheckAllChildNodes(TreeNode pn, bool isChecked)
        {
            // Depth-first: each child is set before its own children are visited.
            foreach (TreeNode node in pn.Nodes)
            {
                //将本节点设置为与复选框相同的状态
                node.Checked = isChecked;
                //如果该节点存在子节点
                if (node.Nodes.Count > 0)
                {
                    //则进行递归调用
                    CheckAllChildNodes(node, isChecked);
                }
            }

        }

        /// <summary>
        ///  判断被选中的TreeView Node(选中或不选中)是否应该被 应用到父节点
        ///  if (是)
        ///           递归一直判断 直到非 是  时
        ///  else
        ///           父节点的复选框设置为不选中，递归一直判断 直到非 是  时
        /// </summary>
        /// <param name="curNode">被选中的节点 TreeViewNode</param>
        private static void CheckParentNode(TreeNode curNode)
        {
            var isChecked = false;
            if (curNode.Parent != null)
            {
                // Counts the node itself among its siblings. Example: parent P with children A
                // (checked) and B (unchecked): unchecking A leaves none checked, so P is unchecked
                // and P's siblings decide its parent.
                if (curNode.Parent.Nodes.Cast<TreeNode>().Any(node => node.Checked))
                {
                    isChecked = true;
                }
                //如果为“是”状态
                if (isChecked)
                {
                    //父节点设为选中
                    curNode.Parent.Checked = true;
                    //递归 直到非 是  时
                    CheckParentNode(curNode.Parent);
                    return;
                }
                //否则父节点的复选框设置为不选中,递归 直到非 是  时
                curNode.Parent.Checked = false;
                // Recursion runs all the way to a root in both branches, so every ancestor is
                // recomputed.
                CheckParentNode(curNode.Parent);
            }
            return;
        }

        /// <summary>
        ///  判断被选中的TreeView Node(选中或不选中)是否应该被 应用到父节点
        ///  if (是)
        ///           递归一直判断 直到非 是  时
        ///  else
        ///           父节点的复选框设置为不选中，递归一直判断 直到非 是  时
        /// </summary>
        /// <param name="curNode">被选中的节点 TreeViewNode</param>
        private static void UnCheckParentNode(TreeNode curNode)
        {
            // A node not attached to a TreeView has nothing to clear.
            var tv = curNode.TreeView;
            if (tv == null || tv.Nodes == null || tv.Nodes.Count <= 0) return;
            foreach (TreeNode n in tv.Nodes)
            {
                UnCheckChildNode(n);

            }
        }

        /// <summary>
        ///  判断被选中的TreeView Node(选中或不选中)是否应该被取消选中
        /// </summary>
        /// <param name="curNode">被选中的节点 TreeViewNode</param>
        private static void UnCheckChildNode(TreeNode curNode)
        {
            curNode.Checked = false;
            foreach (TreeNode n in curNode.Nodes)
            {
                UnCheckChildNode(n);
            }

        }
        /// <summary>
        /// 获取traview选中的节点包含Tag信息
        /// </summary>
        public sealed class TreeChecked<T>
                where T : new()
        {
            /// <summary>
            /// One list per closed generic type, replaced on each call; the returned list stays the
            /// same object until the next call for the same T.
            /// </summary>
            private static List<T> _tags;
            /// <summary>
            /// 节点被选中时运用
            /// </summary>
            public static IList<T> GetTreeViewChecked(TreeView treeView)
            {
                _tags = new List<T>();
                //如果没有根节点退出。
                if (treeView == null || treeView.Nodes == null || treeView.Nodes.Count <= 0) return _tags;
                foreach (TreeNode node in treeView.Nodes)
                {
                    GetCheckChildNode(node);
                }
                return _tags;
            }


            /// <summary>
            /// 私有
            /// </summary>
            private static void GetCheckChildNode(TreeNode curNode)
            {
                // Unchecked nodes and nodes with a null Tag add nothing, but their children are
                // still visited, so a checked child under an unchecked parent is still collected.
                if (curNode.Checked && curNode.Tag != null)
                {
                    // Throws InvalidCastException when a checked node's Tag is not a T.
                    _tags.Add((T)curNode.Tag);
                }

                foreach (TreeNode node in curNode.Nodes)
                {
                    GetCheckChildNode(node);
                }
            }

        }
    }
}
