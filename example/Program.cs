/*
 * Runs the library's arm, CAD-path, model-sorting and data-change helpers on hand-built data and
 * prints each result to the console. Main takes four independent steps. It lists the arm variants
 * of one SCARA model and reads option markers from one CAD file name. It then sorts a list of
 * model names. Last, it builds an application with a four-value collection and prints the add
 * changes for the last two values and a resize reset.
 */
using System;
using System.Collections.Generic;
using NORRELIX.VAL3Studio.Interfaces;
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.IO.Path;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Collections;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;

namespace Example
{
    /// <summary>
    /// Uses the library as the IDE's modules do, on data built with the stand-ins of stubs/.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("Arm variants of a SCARA model:");
            // Two additional connectors give two printed variants, one per connector in list
            // order, as the ArmInformation tests expect.
            var scara = new ScaraModel
            {
                Name = "TS2-60",
                FamilyName = "TS2",
                Kinematic = Kinematic.Scara,
                AdditionalConnectors = { AdditionalConnector.NoFlange, AdditionalConnector.StandardFlange }
            };
            foreach (var arm in ArmInformation.Create(scara))
            {
                Console.WriteLine("  " + arm);
            }

            // The name carries the markers HB, ZSL, FLA and UC. By the CadFilePathHelper tests'
            // rules this prints true for sleeve and user cable, Horizontal for the power
            // connector, and FlangeWithSheath, since ZSL together with FLA means a flange with
            // sheath.
            const string cadFile = @"robots\TX2-60L-HB-ZSL-FLA-UC-.wrl";
            Console.WriteLine("Options read from " + cadFile + ":");
            Console.WriteLine("  sleeve: " + CadFilePathHelper.HasZSleeve(cadFile));
            Console.WriteLine("  user cable: " + CadFilePathHelper.HasUserCable(cadFile));
            Console.WriteLine("  power connector: " + CadFilePathHelper.GetPowerConnector(cadFile));
            Console.WriteLine("  additional connector: " + CadFilePathHelper.GetAdditionalConnector(cadFile));

            // Printed order is TX2_160, TX2TOUCH_90, TS2_80, tx60L, TX90, RS40, because families
            // rank TX2, TX2TOUCH, TS2, TX, RS and case is ignored.
            var models = new List<string> { "RS40", "TX2_160", "TX90", "tx60L", "TS2_80", "TX2TOUCH_90" };
            models.Sort(new RobotModelComparer());
            Console.WriteLine("Models in order: " + string.Join(", ", models));

            // The controller needs a name: building an add change for a value whose application's
            // controller has an empty or null name throws InvalidOperationException.
            var application = new VALApplication
            {
                applicationFactory = new ApplicationFactory { Controller = new RobotController { Name = "Controller1" } },
                path = new NodePath { logicalFullPath = "Disk://cell/app.pjx" }
            };
            var collection = new Collection { identifier = new Identifier { Name = "pPoints", Application = application } };
            for (int i = 0; i < 4; i++)
            {
                collection.Values.Add(new Value { Identifier = new Identifier { Name = "pPoints[" + i + "]", Application = application } });
            }
            Console.WriteLine("Data changes for the last two values added:");
            // Index -1 counts from the end, so with four values and a count of 2 this prints the
            // changes for pPoints[2] and pPoints[3].
            foreach (var change in collection.CreateAdds(-1, 2))
            {
                Console.WriteLine("  " + change);
            }
            Console.WriteLine("  " + collection.CreateReset(ResetDataChangedReason.Resize));
        }
    }
}
