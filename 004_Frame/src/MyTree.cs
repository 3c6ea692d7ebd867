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
        /// <summary>
        /// The lookup table is created with the tree, so it is never null.
        /// </summary>
        private Hashtable nodeTable = new Hashtable();

        public MyTree()
        {
            this.InitializeComponent();
        }

        public MyTree(IContainer container)
        {
            // Registering with the container lets it dispose the tree along with its owner.
            container.Add(this);
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Pairs a Parant key with a Chilid key.
        /// </summary>
        private struct NodeRelation
        {
            public int Parant;
            public int Chilid;
        }
    }
}
