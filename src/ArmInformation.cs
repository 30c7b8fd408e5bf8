/*
 * Describes one robot arm variant by controller type, model, mounting, kinematics, family and
 * optional SCARA axis-3 and connector options. Instances are built only through the static Create
 * overloads, since every setter is private. One overload takes the values directly, with VAL3
 * controller, floor mount and serial kinematics as defaults; the other expands a catalogue model
 * into one entry per arm variant.
 */
using System.Collections.Generic;
using System.Linq;
using Staubli.Robotics;
using Staubli.Robotics.Arms;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class ArmInformation
    {
        public ControllerType ControllerType { get; private set; }

        public string Model { get; private set; }

        public MountType MountType { get; private set; }

        public Kinematic Kinematic { get; private set; }

        public string FamilyName { get; private set; }

        public Axis3Length? Axis3Length { get; private set; }

        public Axis3Diameter? Axis3Diameter { get; private set; }

        public AdditionalConnector? AdditionalConnector { get; private set; }

        public static ArmInformation Create(string model, ControllerType controllerType = ControllerType.Val3Controller, MountType mountType = MountType.Floor, Kinematic kinematic = Kinematic.Serial, string familyName = null, Axis3Length? axis3Length = null, Axis3Diameter? axis3Diameter = null, AdditionalConnector? additionalConnector = null)
        {
            return new ArmInformation
            {
                ControllerType = controllerType,
                Model = model,
                FamilyName = familyName,
                Kinematic = kinematic,
                MountType = mountType,
                Axis3Diameter = axis3Diameter,
                Axis3Length = axis3Length,
                AdditionalConnector = additionalConnector
            };
        }

        /// <summary>
        /// Returns a materialized collection, never a lazy query. A SCARA model yields one entry
        /// per additional connector, or a single entry with no connector when it has none; for
        /// example, a SCARA with three connectors gives three entries that differ only in
        /// AdditionalConnector.
        /// </summary>
        public static IEnumerable<ArmInformation> Create(IModel model)
        {
            if (model is ScaraModel l_scaraModel)
            {
                // Without this branch a SCARA with no connectors would produce an empty list from
                // the Select below and drop out of any listing built from it.
                if (l_scaraModel.AdditionalConnectors.Count == 0)
                {
                    return new[]
                    {
                        new ArmInformation
                        {
                            ControllerType = model.ControllerType,
                            Model = l_scaraModel.Name,
                            FamilyName = l_scaraModel.FamilyName,
                            Kinematic = l_scaraModel.Kinematic,
                            MountType = l_scaraModel.Mounting,
                            Axis3Diameter = l_scaraModel.Diameter,
                            Axis3Length = l_scaraModel.Length
                        }
                    };
                }

                // ToList fixes the result, so enumerating it again does not build new
                // ArmInformation objects.
                return l_scaraModel.AdditionalConnectors.Select(o => new ArmInformation
                {
                    ControllerType = model.ControllerType,
                    Model = l_scaraModel.Name,
                    FamilyName = l_scaraModel.FamilyName,
                    Kinematic = l_scaraModel.Kinematic,
                    MountType = l_scaraModel.Mounting,
                    Axis3Diameter = l_scaraModel.Diameter,
                    Axis3Length = l_scaraModel.Length,
                    AdditionalConnector = o
                }).ToList();
            }

            // A model that is not a ScaraModel has no axis-3 dimensions, so both stay null and
            // AdditionalConnector is left unset.
            return new[]
            {
                new ArmInformation
                {
                    ControllerType = model.ControllerType,
                    Model = model.Name,
                    FamilyName = model.FamilyName,
                    Kinematic = model.Kinematic,
                    MountType = model.Mounting,
                    Axis3Diameter = null,
                    Axis3Length = null
                }
            };
        }

        /// <summary>
        /// Builds a diagnostic string of controller type, model, mount, axis-3 and connector
        /// values; Kinematic and FamilyName are not part of it.
        /// </summary>
        public override string ToString()
        {
            return
                $"{nameof(ControllerType)}: {ControllerType}, {nameof(Model)}: {Model}, {nameof(MountType)}: {MountType}, {nameof(Axis3Length)}: {Axis3Length}, {nameof(Axis3Diameter)}: {Axis3Diameter}, {nameof(AdditionalConnector)}: {AdditionalConnector}";
        }
    }
}
