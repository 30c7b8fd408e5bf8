// Stand-in for the Staubli robotics library (namespaces Staubli.Robotics, .Arms, .Controller,
// .Models and .Collections), which no registry serves: only the members that src/ calls, written
// from those callers. A robot controller is a device: RobotController holds a name and a
// kinematic, nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Language;

namespace Staubli.Robotics
{
    public interface IController
    {
        string Name { get; }

        Kinematic GetKinematic();
    }

    public class RobotController : IController
    {
        public string Name { get; set; }

        public Kinematic Kinematic { get; set; }

        public Kinematic GetKinematic()
        {
            return Kinematic;
        }
    }

    [Serializable]
    public class RoboticsException : Exception
    {
        public RoboticsException()
        {
        }

        public RoboticsException(string message)
            : base(message)
        {
        }

        public RoboticsException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected RoboticsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// No translations ship, so a text is its own translation.
    /// </summary>
    public static class TranslationManager
    {
        public static string Translatable(string text)
        {
            return text;
        }
    }

    public class SrcVersion
    {
    }

    public interface IControllerProperty
    {
    }

    public class ProcessFilter
    {
    }

    public interface IControllerRangeVersionProvider
    {
    }

    public class RangeControllerType
    {
    }
}

namespace Staubli.Robotics.Arms
{
    public enum Kinematic
    {
        Serial,
        Scara
    }

    public enum ControllerType
    {
        Val3Controller
    }

    public enum MountType
    {
        Floor,
        Ceiling
    }

    public enum Axis3Length
    {
    }

    public enum Axis3Diameter
    {
    }

    public enum AdditionalConnector
    {
        NoFlange,
        StandardFlange,
        FlangeWithSheath,
        MultiPlugSystemToolChanger,
        MultiPlugSystemToolChangerWithSheath
    }

    public interface IModel
    {
        string Name { get; }

        string FamilyName { get; }

        ControllerType ControllerType { get; }

        Kinematic Kinematic { get; }

        MountType Mounting { get; }
    }

    /// <summary>
    /// An arm model that is not a SCARA.
    /// </summary>
    public class Model : IModel
    {
        public string Name { get; set; }

        public string FamilyName { get; set; }

        public ControllerType ControllerType { get; set; }

        public Kinematic Kinematic { get; set; }

        public MountType Mounting { get; set; }
    }

    public class ScaraModel : Model
    {
        public IList<AdditionalConnector> AdditionalConnectors { get; set; } = new List<AdditionalConnector>();

        public Axis3Diameter Diameter { get; set; }

        public Axis3Length Length { get; set; }
    }

    public interface IArm
    {
    }

    public interface IPartitionsProvider
    {
    }

    public class Partitions
    {
    }
}

namespace Staubli.Robotics.Controller
{
    public class ControllerVersion
    {
    }

    public class ControllerFile
    {
    }

    public class Lifetime
    {
    }

    public class PositionSynchronizerMode
    {
    }

    public class VALLibraryCollection
    {
    }
}

namespace Staubli.Robotics.Models
{
    public class Cell
    {
    }
}

namespace Staubli.Robotics.Collections
{
    using Staubli.Robotics.Language.Values;

    /// <summary>
    /// A data collection: its identifier and its values, enumerated in order.
    /// </summary>
    public class Collection : IEnumerable<Value>
    {
        public IIdentifier identifier { get; set; }

        public IList<Value> Values { get; set; } = new List<Value>();

        public IEnumerator<Value> GetEnumerator()
        {
            return Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ArrayCollection : Collection
    {
    }

    public class Access
    {
    }

    public class Field
    {
    }
}
