/*
 * Shares four static Prism CompositeCommand instances for tool actions. Executing one runs every
 * child command registered on it. The fields are readonly, so the instances never change.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Commands
{
    using Microsoft.Practices.Prism.Commands;

    public static class ToolCommands
    {
        public static readonly CompositeCommand ExploreCommand = new CompositeCommand();

        public static readonly CompositeCommand SetSourceCommand = new CompositeCommand();

        public static readonly CompositeCommand CompareWithCommand = new CompositeCommand();

        public static readonly CompositeCommand ComparerToolCommand = new CompositeCommand();
    }
}
