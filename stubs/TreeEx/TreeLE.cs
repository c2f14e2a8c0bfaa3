// Stand-in for TreeEx.TreeLE (outside control library, not served): a TreeView with label
// editing. The program calls BeginEdit() to rename the selected node and handles
// ValidateLabelEdit, which sees the new label before AfterLabelEdit does; setting Cancel there
// refuses the label and puts the node back into edit mode so the user can correct it.
using System;
using System.Windows.Forms;

namespace TreeEx
{
    public class ValidateLabelEditEventArgs : EventArgs
    {
        public ValidateLabelEditEventArgs(string label)
        {
            Label = label;
        }

        public string Label { get; }

        public bool Cancel { get; set; }
    }

    public class TreeLE : TreeView
    {
        public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        /// <summary>Starts editing the label of the selected node.</summary>
        public void BeginEdit()
        {
            TreeNode node = SelectedNode;
            if (node == null)
                return;
            LabelEdit = true;
            node.BeginEdit();
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            // A null label means the edit was left without a change: nothing to validate.
            if (e.Label != null)
            {
                ValidateLabelEditEventArgs args = new ValidateLabelEditEventArgs(e.Label);
                ValidateLabelEdit?.Invoke(this, args);
                if (args.Cancel)
                {
                    e.CancelEdit = true;
                    TreeNode node = e.Node;
                    if (IsHandleCreated)
                        BeginInvoke(new Action(() => node.BeginEdit()));
                    return;
                }
            }
            base.OnAfterLabelEdit(e);
        }
    }
}
