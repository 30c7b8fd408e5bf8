/*
 * Criteria for filtering robot arms: text filters each with a type, a controller range, and
 * optional arm attributes. The nullable properties and Model are null until assigned, and
 * TextFilters starts null, so readers must test for null before use.
 */
using System.Collections.Generic;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces
{
    /// <summary>
    /// Mutable value type; a default instance has a null Filter.
    /// </summary>
    public struct RobotTextFilter
    {
        public string Filter { get; set; }

        public RobotTextFilterType Type { get; set; }
    }

    public class RobotFilter
    {
        public IList<RobotTextFilter> TextFilters { get; set; }

        public bool ThumbnailsOnly { get; set; }

        public RangeControllerType ControllerType { get; set; }

        public MountType? MountType { get; set; }

        public PowerConnector? PowerConnector { get; set; }

        public Axis3Length? Axis3Length { get; set; }

        public Axis3Diameter? Axis3Diameter { get; set; }

        public string Model { get; set; }

        public bool? ZSleeve { get; set; }

        public bool? Ul { get; set; }

        public bool? UserCable { get; set; }

        public bool? ExternalHardStops { get; set; }

        public AdditionalConnector? AdditionalConnector { get; set; }
    }
}
