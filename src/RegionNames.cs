/*
 * Defines compile-time string keys for UI regions. They cover group regions, find and replace,
 * updates, target properties, and one context menu region per item kind for cell, controller, arm,
 * application, collection and value. Each value matches its member name.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class RegionNames
    {
        public const string FindAndReplaceRegion       = "FindAndReplaceRegion";
        public const string CellGroupRegion            = "CellGroupRegion";
        public const string ApplicationGroupRegion     = "ApplicationGroupRegion";
        public const string ControllerGroupRegion      = "ControllerGroupRegion";
        public const string ViewGroupRegion            = "ViewGroupRegion";
        public const string ViewGroupGeneralRegion     = "ViewGroupGeneralRegion";
        public const string UpdatesRegion              = "UpdatesRegion";

        public const string TargetPropertiesRegion      = "TargetPropertiesRegion";

        /// <summary>
        /// Context menu regions exist for six item kinds only; other kinds named in MenuNames have
        /// no key here.
        /// </summary>
        public const string CellContextMenuRegion               = "CellContextMenuRegion";
        public const string ControllerContextMenuRegion         = "ControllerContextMenuRegion";
        public const string ArmContextMenuRegion                = "ArmContextMenuRegion";
        public const string ApplicationContextMenuRegion        = "ApplicationContextMenuRegion";
        public const string CollectionContextMenuRegion         = "CollectionContextMenuRegion";
        public const string ValueContextMenuRegion              = "ValueContextMenuRegion";
    }
}
