/*
 * Compile-time string keys for views. They cover the find and replace variants, cell explorer,
 * data, program, geometry, properties, remote options, profile editor, compare, call tree, code
 * inspection and documentation.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class ViewNames
    {
        public const string FindAndReplaceView = "FindAndReplaceView";
        public const string FindInFilesView = "FindInFilesView";
        public const string ReplaceInFilesView = "ReplaceInFilesView";
        public const string FindResultsView = "FindResultsView";
        public const string QuickFindView = "QuickFindView";
        public const string QuickReplaceView = "QuickReplaceView";
        public const string CellExplorerView = "CellExplorerView";
        public const string GridDataView = "GridDataView";
        public const string DataTreeView = "DataTreeView";
        public const string ProgramView = "ProgramView";
        public const string GeometryView = "GeometryView";
        /// <summary>
        /// This value differs from the member name: the key is "PropertiesToolView", so code that
        /// matches by string must use that value.
        /// </summary>
        public const string PropertiesView = "PropertiesToolView";
        public const string RemoteOptionsView = "RemoteOptionsView";
        public const string RemoteControllerOptionPacksView = "RemoteControllerOptionPacksView";
        public const string ControllerPropertiesView = "ControllerPropertiesView";
        public const string ProfileEditorView = "ProfileEditorView";
        public const string CompareView = "CompareView";
        public const string CallTreeView = "CallTreeView";
        public const string CodeInspectionView = "CodeInspectionView";
        /// <summary>
        /// This value also differs from the member name: the key is "Val3DocumentationToolView".
        /// </summary>
        public const string Val3Documentation = "Val3DocumentationToolView";
    }
}
