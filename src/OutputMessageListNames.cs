/*
 * Holds the translatable display names of two output message lists, resolved through
 * TranslationManager when the type initializes.
 */
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class OutputMessageListNames
    {
        public static string Comparer = TranslationManager.Translatable("Comparer");
        public static string ApplicationChecker = TranslationManager.Translatable("Syntax Checker");
    }
}
