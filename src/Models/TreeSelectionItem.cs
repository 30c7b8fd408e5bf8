/*
 * Immutable tree node. The one-argument constructor makes a root with a null Parent; the
 * two-argument one links a child to a parent, so following Parent leads back to a root.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public class TreeSelectionItem : ITreeSelectionItem
    {
        #region ITreeSelectionItem Members

        public object Item { get; private set; }

        #endregion

        #region ITreeSelectionItem Members

        public ITreeSelectionItem Parent { get; private set; }

        #endregion ITreeSelectionItem Members

        public TreeSelectionItem(object item)
        {
            this.Item = item;
        }

        public TreeSelectionItem(TreeSelectionItem parent, object item)
        {
            this.Parent = parent;
            this.Item   = item;
        }
    }
}
