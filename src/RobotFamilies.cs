/*
 * Keeps the robot family identifier strings in one shared static array, in the order listed.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class RobotFamilies
    {
        public static readonly string[] RobotFamilyIdentifiers =
        {
            "TX2_",
            "TX2TOUCH_",
            "TS2_",
            "TX",
            "TS",
            "TP",
            "RX",
            "RS"

        };

    }
}
