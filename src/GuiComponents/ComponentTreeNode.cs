/*
 * A tree node type that adds nothing beyond the parameterless TreeNode constructor.
 */
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  
  class ComponentTreeNode : TreeNode {
    public ComponentTreeNode() : base() {

    }
  }

}
