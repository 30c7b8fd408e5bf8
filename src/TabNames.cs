/*
 * Compile-time string keys for editor and tool tabs; each value equals its member name.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class TabNames
    {
        public const string TextEditor      = "TextEditor";
        public const string DataEditor      = "DataEditor";
        public const string Tools           = "Tools";
        public const string ProfileEditor   = "ProfileEditor";
        public const string UserPage        = "UserPage";
    }
}
