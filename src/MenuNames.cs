/*
 * Defines string keys for menus: one per cell item kind, such as cell, controller, arm,
 * application, collection, value, program and library, plus RecentCells. Each value equals its
 * member name. Being const, these strings are copied into every assembly that references them at
 * compile time, so changing a value requires rebuilding those assemblies.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class MenuNames
    {
        public const string Cell                = "Cell";
        public const string Controller          = "Controller";
        public const string Arm                 = "Arm";
        public const string Application         = "Application";
        public const string ApplicationDirectory= "ApplicationDirectory";
        public const string ApplicationType     = "ApplicationType";
        public const string Type                = "Type";
        public const string Collection          = "Collection";
        public const string Value               = "Value";
        public const string Program             = "Program";
        public const string Database            = "Database";
        public const string ProgramEditor       = "ProgramEditor";

        /// <summary>
        /// Singular and plural keys are distinct values and name different menus.
        /// </summary>
        public const string Parameter   = "Parameter";
        public const string Parameters  = "Parameters";

        public const string LocalVariables = "LocalVariables";
        public const string LocalVariable  = "LocalVariable";

        public const string References      = "References";

        public const string Library          = "Library";

        public const string RecentCells      = "RecentCells";
    }
}
