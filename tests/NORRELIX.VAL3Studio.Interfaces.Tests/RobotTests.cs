/*
 * Checks the arm and controller helpers. ArmInformation turns a model or a name into arm
 * descriptions, and CadFilePathHelper reads option markers out of a CAD file path.
 * RobotModelComparer orders model names, and ControllerOption keeps a name, value and type with
 * value equality. The expected results fix the rules a change must keep: one arm per SCARA
 * connector, case-sensitive markers, and which marker wins when two are present. They also fix the
 * family ranking and how null and derived options compare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.Robotics.Arms;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class ArmInformationTests
    {
        [Fact]
        public void ScaraModelGivesOneVariantPerAdditionalConnector()
        {
            // Axis3Diameter and Axis3Length declare no members, so plain numbers are cast; the
            // test checks they pass through unchanged.
            var model = new ScaraModel
            {
                Name = "TS2-60", FamilyName = "TS2", Kinematic = Kinematic.Scara, Mounting = MountType.Ceiling,
                Diameter = (Axis3Diameter)20, Length = (Axis3Length)200,
                AdditionalConnectors = { AdditionalConnector.NoFlange, AdditionalConnector.StandardFlange, AdditionalConnector.FlangeWithSheath }
            };

            // Three connectors give three arms in connector order, each copying the model's name,
            // family, kinematic, mounting, diameter and length.
            var arms = ArmInformation.Create(model).ToList();

            Assert.Equal(new AdditionalConnector?[] { AdditionalConnector.NoFlange, AdditionalConnector.StandardFlange, AdditionalConnector.FlangeWithSheath },
                arms.Select(arm => arm.AdditionalConnector));
            Assert.All(arms, arm =>
            {
                Assert.Equal("TS2-60", arm.Model);
                Assert.Equal("TS2", arm.FamilyName);
                Assert.Equal(Kinematic.Scara, arm.Kinematic);
                Assert.Equal(MountType.Ceiling, arm.MountType);
                Assert.Equal((Axis3Diameter)20, arm.Axis3Diameter);
                Assert.Equal((Axis3Length)200, arm.Axis3Length);
            });
        }

        [Fact]
        public void ScaraWithoutConnectorsAndSerialModelsGiveOneVariant()
        {
            // An empty connector list still yields one arm, with a null connector; a non-SCARA
            // model yields one arm whose SCARA-only fields are null.
            var scara = ArmInformation.Create(new ScaraModel { Name = "TS2-40", Length = (Axis3Length)200 }).Single();
            Assert.Null(scara.AdditionalConnector);
            Assert.Equal((Axis3Length)200, scara.Axis3Length);

            var serial = ArmInformation.Create(new Model { Name = "TX2-60", FamilyName = "TX2", Mounting = MountType.Ceiling }).Single();
            Assert.Equal("TX2-60", serial.Model);
            Assert.Equal(MountType.Ceiling, serial.MountType);
            Assert.Null(serial.Axis3Length);
            Assert.Null(serial.Axis3Diameter);
            Assert.Null(serial.AdditionalConnector);
        }

        [Fact]
        public void CreateFromNameDescribesAFloorSerialArmAndPrintsWithoutFamily()
        {
            // Built from a name, an arm defaults to Val3Controller, floor mounting and serial
            // kinematic; ToString omits the family and prints null fields as empty.
            var arm = ArmInformation.Create("TX2-90", familyName: "TX2", additionalConnector: AdditionalConnector.NoFlange);

            Assert.Equal(ControllerType.Val3Controller, arm.ControllerType);
            Assert.Equal(MountType.Floor, arm.MountType);
            Assert.Equal(Kinematic.Serial, arm.Kinematic);
            Assert.Equal("ControllerType: Val3Controller, Model: TX2-90, MountType: Floor, Axis3Length: , Axis3Diameter: , AdditionalConnector: NoFlange", arm.ToString());
        }
    }

    public class CadFilePathHelperTests
    {
        [Fact]
        public void MarkersAreFoundAnywhereInThePathWithCase()
        {
            // The first path holds all five markers in upper case; the second holds only zsl in
            // lower case, which counts as no sleeve.
            const string all = @"robots\TX2-60-ZSL-HE-LS-UC-L-.wrl";
            const string none = @"robots\TX2-60-zsl-.wrl";

            Assert.Equal(new bool?[] { true, true, true, true, true }, Flags(all));
            Assert.Equal(new bool?[] { false, false, false, false, false }, Flags(none));
            // Null and empty paths give null for every flag rather than false.
            Assert.Equal(new bool?[] { null, null, null, null, null }, Flags(null));
            Assert.Equal(new bool?[] { null, null, null, null, null }, Flags(""));
        }

        /// <summary>
        /// Returns the five flags in a fixed order so that each path's results compare as one
        /// array.
        /// </summary>
        private static IEnumerable<bool?> Flags(string path)
        {
            return new[]
            {
                CadFilePathHelper.HasZSleeve(path), CadFilePathHelper.HasFilterHumidEnvironmentVersion(path),
                CadFilePathHelper.HasFilterExternalHardStops(path), CadFilePathHelper.HasUserCable(path), CadFilePathHelper.HasUl(path)
            };
        }

        [Fact]
        public void HorizontalPowerConnectorWinsOverVertical()
        {
            // With both HB and VB present, Horizontal is chosen; no marker or a null path gives
            // null.
            Assert.Equal(PowerConnector.Horizontal, CadFilePathHelper.GetPowerConnector("TX2-60-VB-HB-.wrl"));
            Assert.Equal(PowerConnector.Vertical, CadFilePathHelper.GetPowerConnector("TX2-60-VB-.wrl"));
            Assert.Null(CadFilePathHelper.GetPowerConnector("TX2-60.wrl"));
            Assert.Null(CadFilePathHelper.GetPowerConnector(null));
        }

        /// <summary>
        /// MPS takes precedence over FLA and ZSL adds the sheath. No marker, or a null path, gives
        /// NoFlange rather than null.
        /// </summary>
        [Theory]
        [InlineData(null, AdditionalConnector.NoFlange)]
        [InlineData("TS2-60.wrl", AdditionalConnector.NoFlange)]
        [InlineData("TS2-60-FLA.wrl", AdditionalConnector.StandardFlange)]
        [InlineData("TS2-60-ZSL-FLA.wrl", AdditionalConnector.FlangeWithSheath)]
        [InlineData("TS2-60-FLA-MPS.wrl", AdditionalConnector.MultiPlugSystemToolChanger)]
        [InlineData("TS2-60-ZSL-MPS.wrl", AdditionalConnector.MultiPlugSystemToolChangerWithSheath)]
        public void AdditionalConnectorComesFromFlangeAndSleeve(string path, AdditionalConnector expected)
        {
            Assert.Equal(expected, CadFilePathHelper.GetAdditionalConnector(path));
        }
    }

    public class RobotModelComparerTests
    {
        [Fact]
        public void ModelsSortByFamilyThenNumberThenSuffix()
        {
            // Families rank TX2, TX2TOUCH, TS2, TX, RS. Within one family numbers compare as
            // numbers, so TX90 precedes TX160, and a bare number precedes its suffixed form, so
            // TX60 comes before TX60L.
            var models = new List<string> { "RS40", "TX90", "TX160", "TX60L", "TX60", "TS2_80", "TX2TOUCH_90", "TX2_160" };

            models.Sort(new RobotModelComparer());

            Assert.Equal(new[] { "TX2_160", "TX2TOUCH_90", "TS2_80", "TX60", "TX60L", "TX90", "TX160", "RS40" }, models);
        }

        [Fact]
        public void SuffixIgnoresCaseAndUnknownFamiliesComeFirstInTextOrder()
        {
            var comparer = new RobotModelComparer();

            // Case is ignored and names with no known family come first. Names outside the
            // families compare as text, and a null name throws ArgumentNullException.
            Assert.Equal(0, comparer.Compare("tx60l", "TX60L"));
            Assert.True(comparer.Compare("ABC", "TX60") < 0);
            Assert.True(comparer.Compare("TX60", "ABC") > 0);
            // "S" sorts between the families RS and TX as text; it still comes before both.
            Assert.True(comparer.Compare("S", "TX90") < 0);
            Assert.True(comparer.Compare("RS20", "S") > 0);
            Assert.True(comparer.Compare("S", "ABC") > 0);
            Assert.Throws<ArgumentNullException>(() => comparer.Compare(null, "TX60"));
        }
    }

    public class ControllerOptionTests
    {
        /// <summary>
        /// Has the same name as a plain VAL 3 option but another class, so it shows that equality
        /// also needs the same type.
        /// </summary>
        private sealed class DerivedOption : ControllerOption
        {
            public DerivedOption() : base("VAL 3")
            {
            }
        }

        [Fact]
        public void OptionDefaultsToDisabledStringAndNeedsAName()
        {
            // A null value becomes Disabled and the type defaults to String; the printed value is
            // empty and Val3Option prints as VAL 3.
            var option = new ControllerOption(ControllerOption.Val3Option, null);

            Assert.Equal(ControllerOption.Disabled, option.Value);
            Assert.Equal("String", option.Type);
            Assert.Equal("Name: VAL 3, Value: ", option.ToString());
            Assert.Throws<ArgumentNullException>(() => new ControllerOption(null));
        }

        [Fact]
        public void OptionsAreEqualByNameValueAndTypeOfTheSameClass()
        {
            var option = new ControllerOption("VAL 3", "", "String");

            // Options are equal when name, value and type all match, and then share a hash. A
            // difference in value or type breaks equality, and comparing with null does not throw.
            Assert.True(option == new ControllerOption("VAL 3"));
            Assert.Equal(option.GetHashCode(), new ControllerOption("VAL 3").GetHashCode());
            Assert.True(option != new ControllerOption("VAL 3", "on"));
            Assert.True(option != new ControllerOption("VAL 3", "", "Int"));
            Assert.False(option == null);
            Assert.True((ControllerOption)null == null);
            Assert.False(option == new DerivedOption());
        }
    }
}
