/*
 * Shares seven static Prism CompositeCommand instances, one for showing each tool view. Each is
 * readonly and is created once when the class is first used.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Commands
{
    using Microsoft.Practices.Prism.Commands;

    public static class ViewCommands
    {
        /// <summary>
        /// Each field is a separate instance, so a child command registered on ShowData is not run
        /// by ShowGeometry.
        /// </summary>
        public static readonly CompositeCommand ShowProperties = new CompositeCommand();
        public static readonly CompositeCommand ShowCellExplorer = new CompositeCommand();
        public static readonly CompositeCommand ShowData = new CompositeCommand();
        public static readonly CompositeCommand ShowGeometry = new CompositeCommand();
        public static readonly CompositeCommand ShowFindResult = new CompositeCommand();
        public static readonly CompositeCommand ShowCallTree = new CompositeCommand();
        public static readonly CompositeCommand ShowCodeInspection = new CompositeCommand();
    }
}
