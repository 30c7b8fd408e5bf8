/*
 * Process-wide static slot for tree view options, shared by every reader and writer.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	public static class TreeViewOptions
	{
		public static object Options { get; set; }
	}
}
