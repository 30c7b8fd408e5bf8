/*
 * Reads robot options from a CAD file path by looking for fixed marker substrings in it. Every
 * yes/no check goes through ExtractPropertyFromCadFile, which returns null for a null or empty
 * path, so callers can tell "unknown" apart from "absent". GetPowerConnector and
 * GetAdditionalConnector turn that into a definite answer by treating only true as present.
 * GetAdditionalConnector combines the flange kind from GetRobotAdditionalConnector with the sleeve
 * marker.
 */
using System;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.Robotics.Arms;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public static class CadFilePathHelper
    {
        /// <summary>
        /// The search is ordinal, so case matters and a marker matches anywhere in the path,
        /// including folder names. For example, "X-ZSL-FLA.stp" with "-ZSL-" gives true, "X.stp"
        /// gives false and "" gives null.
        /// </summary>
        private static bool? ExtractPropertyFromCadFile(string cadFile, string property)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            bool? result = null;

            if (!string.IsNullOrEmpty(cadFile))
            {
                result = cadFile.IndexOf(property, StringComparison.Ordinal) != -1;
            }

            return result;
        }

        public static bool? HasZSleeve(string cadFilePath)
        {
            return ExtractPropertyFromCadFile(cadFilePath, "-ZSL-");
        }

        public static bool? HasFilterHumidEnvironmentVersion(string cadFilePath)
        {
            // This marker has no trailing dash, so it also matches any longer token that begins
            // with "-HE".
            return ExtractPropertyFromCadFile(cadFilePath, "-HE");
        }

        public static bool? HasFilterExternalHardStops(string cadFilePath)
        {
            return ExtractPropertyFromCadFile(cadFilePath, "-LS-");
        }

        public static bool? HasUserCable(string cadFilePath)
        {
            return ExtractPropertyFromCadFile(cadFilePath, "-UC-");
        }

        public static PowerConnector? GetPowerConnector(string cadFilePath)
        {
            // If both "-HB-" and "-VB-" appear, Horizontal is returned because it is checked
            // first. A path with neither marker, or a null or empty path, returns null.
            if (ExtractPropertyFromCadFile(cadFilePath, "-HB-") == true)
            {
                return PowerConnector.Horizontal;
            }

            if (ExtractPropertyFromCadFile(cadFilePath, "-VB-") == true)
            {
                return PowerConnector.Vertical;
            }

            return null;
        }

        public static bool? HasUl(string cadFilePath)
        {
            return ExtractPropertyFromCadFile(cadFilePath, "-L-");
        }

        public static AdditionalConnector GetAdditionalConnector(string cadFilePath)
        {
            var additionalConnector = GetRobotAdditionalConnector(cadFilePath);
            // A null sleeve result from an empty path counts as no sleeve.
            Boolean withSleeve = HasZSleeve(cadFilePath) == true;
            switch (additionalConnector)
            {
                case RobotAdditionalConnector.NoFlange:
                    return AdditionalConnector.NoFlange;
                case RobotAdditionalConnector.StandardFlange:
                    return withSleeve ? AdditionalConnector.FlangeWithSheath : AdditionalConnector.StandardFlange;
                case RobotAdditionalConnector.MultiPlugSystemToolChanger:
                    return withSleeve
                        ? AdditionalConnector.MultiPlugSystemToolChangerWithSheath
                        : AdditionalConnector.MultiPlugSystemToolChanger;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static RobotAdditionalConnector GetRobotAdditionalConnector(string cadFilePath)
        {
            // Unlike the bool? checks, a null path gives NoFlange rather than null. An empty path
            // also falls through to NoFlange.
            if (cadFilePath == null)
            {
                return RobotAdditionalConnector.NoFlange;
            }

            // "-MPS" is tested before "-FLA", so a path that contains both counts as a tool
            // changer.
            if (cadFilePath.IndexOf("-MPS", StringComparison.Ordinal) != -1)
            {
                return RobotAdditionalConnector.MultiPlugSystemToolChanger;
            }

            if (cadFilePath.IndexOf("-FLA", StringComparison.Ordinal) != -1)
            {
                return RobotAdditionalConnector.StandardFlange;
            }

            return RobotAdditionalConnector.NoFlange;
        }
    }
}
