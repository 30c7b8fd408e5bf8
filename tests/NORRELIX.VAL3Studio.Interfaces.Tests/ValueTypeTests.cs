/*
 * xUnit tests that build small value types directly and assert how they behave: CellOpen copying
 * its result list and rejecting a null cell, GetVersionResult falling back to the target version,
 * IoNameIndex printing, NamingRuleResult equality, and ProcessArgument formatting with a
 * visibility flag. The tests share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.Robotics;
using Staubli.Robotics.Models;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class ValueTypeTests
    {
        [Fact]
        public void CellOpenKeepsACopyOfTheResults()
        {
            var results = new List<CreateControllerResult> { new CreateControllerResult { ControllerName = "Robot1", Error = CreateControllerError.NoArm } };

            var open = new CellOpen(new Cell(), results);
            // Clearing the source list after construction shows CellOpen kept its own copy; had it
            // held the same list, Errors would be empty and Single would throw.
            results.Clear();

            Assert.Equal("Robot1", open.Errors.Single().ControllerName);
            Assert.Empty(new CellOpen(new Cell()).Errors);
            Assert.Throws<ArgumentNullException>(() => new CellOpen(null));
        }

        [Fact]
        public void VersionResultFallsBackToTheTarget()
        {
            SrcVersion controller = new SrcVersion(), target = new SrcVersion();

            var onlyTarget = new GetVersionResult(null, target);
            var both = new GetVersionResult(controller, target);

            Assert.Same(target, onlyTarget.Controller);
            // With a null controller, both the controller and target entries are the target, so
            // two items come back.
            Assert.Equal(new[] { target, target }, onlyTarget.GetVersions());
            Assert.Same(target, both.GetTargetOrController());
            Assert.Same(controller, new GetVersionResult(controller).GetTargetOrController());
            Assert.Equal(new[] { controller, target }, both.GetVersions());
            // With neither version set, GetVersions returns no items rather than nulls.
            Assert.Empty(new GetVersionResult(null).GetVersions());
        }

        [Fact]
        public void IoNamesPrintTheirIndex()
        {
            Assert.Equal("io[2]", new IoNameIndex("io", 2).ToString());
            Assert.Equal("io", new IoNameIndex("io", null).ToString());
        }

        [Fact]
        public void NamingResultsAreEqualByValidityAndText()
        {
            Assert.True(NamingRuleResult.ValidResultResult.IsValid);
            Assert.Null(NamingRuleResult.ValidResultResult.ErrorContent);
            Assert.True(new NamingRuleResult("Name too long") == new NamingRuleResult("Name too long"));
            Assert.Equal(new NamingRuleResult("Name too long").GetHashCode(), new NamingRuleResult("Name too long").GetHashCode());
            Assert.True(new NamingRuleResult("Name too long") != new NamingRuleResult("Empty name"));
            // A null error text still counts as a failed result, unequal to the valid one.
            Assert.True(new NamingRuleResult(null) != NamingRuleResult.ValidResultResult);
            Assert.False(new NamingRuleResult(null).IsValid);
        }

        [Fact]
        public void ProcessArgumentsAreFormattedAndMarked()
        {
            var visible = ProcessArgument.CreateVisible("-cell \"{0}\"", "c:\\cell");
            var hidden = ProcessArgument.CreateHidden("-key {0}{1}", "a", 1);

            Assert.Equal("-cell \"c:\\cell\"", visible.Argument);
            Assert.True(visible.Visible);
            Assert.Equal("-key a1", hidden.Argument);
            Assert.False(hidden.Visible);
            // The placeholder {1} has no matching argument when only one is passed, so formatting
            // throws instead of producing a partial string.
            Assert.Throws<FormatException>(() => ProcessArgument.CreateVisible("{1}", "a"));
        }
    }
}
