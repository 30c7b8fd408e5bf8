/*
 * Exposes one static Prism CompositeCommand for adding a folder; child commands registered on it
 * run together when it executes.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Commands
{
    using Microsoft.Practices.Prism.Commands;

    public static class ApplicationCommands
    {
        public static readonly CompositeCommand AddNewFolderCommand = new CompositeCommand();
    }
}
