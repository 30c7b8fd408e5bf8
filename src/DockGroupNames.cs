/*
 * Holds the string key of the tree-view dock group as a compile-time constant.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class DockGroupNames
    {
        public const string TreeView = "TreeView";
    }
}
