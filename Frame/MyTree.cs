/*
 * TreeView that builds its nodes from a DataTable of rows linked by id and parent id. LoadNodes
 * clears the tree and its id-to-node Hashtable and then fills both; the table itself is kept in
 * idt_FilterNode.
 */
namespace Frame
{
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class MyTree : TreeView
    {
        private DataTable idt_FilterNode;
        private IContainer components;
        private bool isOnlyLastNodeClicked = true;
        private Hashtable nodeTable = new Hashtable();

        public MyTree()
        {
            this.InitializeComponent();
        }

        public MyTree(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// A node per row (Tag = the row) under the row whose idField is its parentField, else at the root.
        /// </summary>
        public void LoadNodes(DataTable table, string idField, string parentField, string textField)
        {
            this.idt_FilterNode = table;
            this.Nodes.Clear();
            this.nodeTable.Clear();
            // Two passes: every node is made first, so a child row may come before its parent row.
            ArrayList relations = new ArrayList();
            foreach (DataRow row in table.Rows)
            {
                NodeRelation r;
                r.Child = System.Convert.ToInt32(row[idField]);
                // A DBNull parent becomes 0, which puts the node at the root unless some row has
                // id 0; id and parent values must convert to Int32, or Convert throws.
                r.Parent = row[parentField] == System.DBNull.Value ? 0 : System.Convert.ToInt32(row[parentField]);
                // A repeated id replaces the earlier row's node in nodeTable.
                this.nodeTable[r.Child] = new TreeNode(row[textField].ToString()) { Tag = row };
                relations.Add(r);
            }
            foreach (NodeRelation r in relations)
            {
                // Example: rows (1, null, A), (2, 1, B) and (3, 9, C) put A and C at the root, C
                // because no row has id 9, and B under A. A row that names itself as its own
                // parent also goes to the root. Siblings keep row order.
                TreeNode parent = this.nodeTable[r.Parent] as TreeNode;
                (parent == null || r.Parent == r.Child ? this.Nodes : parent.Nodes).Add((TreeNode)this.nodeTable[r.Child]);
            }
        }

        /// <summary>
        /// Pairs a Parent key with a Child key.
        /// </summary>
        private struct NodeRelation
        {
            public int Parent;
            public int Child;
        }
    }
}
