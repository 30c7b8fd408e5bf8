/*
 * Checks the change records that extension methods build for data and applications. Each record
 * carries a reason and an id made of controller name, application path and data name. The tests
 * pin how values, collections, fathers, property changes and resets fill these in. They also fix
 * the equality and text of DataChangedId and the arguments that throw. Finally, they check that
 * change sets hold the very instances given to them. The default fixture application has a
 * controller named Controller1 and the path Path.
 */
using System;
using System.Linq;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.Robotics.Language.Values;
using Xunit;
using static NORRELIX.VAL3Studio.Interfaces.Tests.TestData;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class DataChangeTests
    {
        [Fact]
        public void GlobalDataChangesAreKeyedByTheirCollection()
        {
            var application = Application();
            // A global datum is keyed by its collection: the id is the controller name, the
            // application path and the collection name nSpeed.
            var data = new GlobalData { collection = Collection(application, "nSpeed"), database = application.database };

            var add = data.CreateAdds();
            // Removes take the database the data belonged to; for a single datum a null database
            // throws ArgumentNullException.
            var remove = new[] { data }.CreateRemoves(application.database).Single();

            Assert.Equal(DataChangedReason.AddCollection, add.ChangeReason);
            Assert.Equal(new DataChangedId("Controller1", Path, "nSpeed"), add.Id);
            Assert.Equal(DataChangedReason.RemoveCollection, remove.ChangeReason);
            Assert.Equal(add.Id, remove.Id);
            // The sequence form yields one AddCollection change per item.
            Assert.Equal(DataChangedReason.AddCollection, new[] { data }.CreateAdds().Single().ChangeReason);
            Assert.Throws<ArgumentNullException>(() => data.CreateRemoves(null));
        }

        [Fact]
        public void AddedValuesAreTakenFromTheIndexOrFromTheEnd()
        {
            var collection = Collection(Application(), "pPoint", 5);

            // With five values, index -1 takes the last count items, so -1 and 2 give pPoint[3]
            // and pPoint[4]. A non-negative index starts there: 1 and 2 give pPoint[1] and
            // pPoint[2], and 4 and 1 give only pPoint[4].
            Assert.Equal(new[] { "pPoint[3]", "pPoint[4]" }, collection.CreateAdds(-1, 2).Select(change => change.Id.DataId));
            Assert.Equal(new[] { "pPoint[1]", "pPoint[2]" }, collection.CreateAdds(1, 2).Select(change => change.Id.DataId));
            Assert.Equal(new[] { "pPoint[4]" }, collection.CreateAdds(4, 1).Select(change => change.Id.DataId));
            Assert.All(collection.CreateAdds(-1, 2), change => Assert.Equal(DataChangedReason.AddValue, change.ChangeReason));
            Assert.Equal(DataChangedReason.AddValue, collection.Values[0].CreateAdds().ChangeReason);
            Assert.Equal(DataChangedReason.RemoveValue, collection.Values.Take(2).CreateRemoves().Last().ChangeReason);
        }

        [Fact]
        public void FatherChangesNameTheFathersAndSkipMissingOldOnes()
        {
            var application = Application();
            var frame = new Father { Identifier = Id(application, "fFrame") };
            var world = new Father { Identifier = Id(application, "fWorld") };

            // The new father is fFrame and the old fathers are fWorld and null; the null one is
            // dropped, so OldFatherId holds only fWorld.
            var change = Collection(application, "pPoint").CreateFatherChanged(frame, world, null);
            // For a child with a null new father, NewFatherId stays null while the old father is
            // still listed.
            var childChange = new Child { Identifier = Id(application, "tTool") }.CreateFatherChanged(null, world);

            Assert.Equal(DataChangedReason.FatherChanged, change.ChangeReason);
            Assert.Equal("pPoint", change.Id.DataId);
            Assert.Equal("fFrame", change.NewFatherId);
            Assert.Equal(new[] { "fWorld" }, change.OldFatherId);
            Assert.Null(childChange.NewFatherId);
            Assert.Equal(new[] { "fWorld" }, childChange.OldFatherId);
        }

        [Fact]
        public void PropertyResetAndValueChangesKeepTheirDetails()
        {
            var collection = Collection(Application(), "nSpeed", 1);
            var data = new GlobalData { collection = collection };

            // The cast to IDataPropertyChange reaches the property reason and the old and new
            // texts.
            var rename = (IDataPropertyChange)data.CreateDataPropertyChanged(DataPropertyChangedReason.Rename, "nOld", "nSpeed");
            var reset = (IResetDataChange)collection.CreateReset(ResetDataChangedReason.Resize);

            Assert.Equal(DataChangedReason.DataPropertyChanged, rename.ChangeReason);
            Assert.Equal(DataPropertyChangedReason.Rename, rename.PropertyChangeReason);
            Assert.Equal("nOld", rename.Old);
            Assert.Equal("nSpeed", rename.New);
            // A null old text throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => data.CreateDataPropertyChanged(DataPropertyChangedReason.Access, null, "x"));
            Assert.Equal(DataChangedReason.Reset, reset.ChangeReason);
            Assert.Equal(ResetDataChangedReason.Resize, reset.ResetReason);
            Assert.Equal(DataChangedReason.ValueChanged, collection.Values[0].CreateValueChanged().ChangeReason);
        }

        [Fact]
        public void AControllerNameIsRequiredExceptForValueChanges()
        {
            var value = Collection(Application(""), "nSpeed", 1).Values[0];

            // A value change is still built and carries the empty controller name. An add needs a
            // named controller and throws InvalidOperationException, as it also does for the value
            // built on the next line.
            Assert.Equal("", value.CreateValueChanged().Id.ControllerName);
            Assert.Throws<InvalidOperationException>(() => value.CreateAdds());
            Assert.Throws<InvalidOperationException>(() => new Value { Identifier = Id(null, "x") }.CreateAdds());
        }

        [Fact]
        public void DataChangedIdsAreEqualByValue()
        {
            // Ids compare by their three parts: equal parts give == and the same hash, while one
            // differing part gives !=. An id never equals null, ToString joins the parts with
            // slashes, and a null path throws ArgumentNullException.
            var id = new DataChangedId("c", "p", "d");

            Assert.True(id == new DataChangedId("c", "p", "d"));
            Assert.Equal(id.GetHashCode(), new DataChangedId("c", "p", "d").GetHashCode());
            Assert.True(id != new DataChangedId("c", "p", "e"));
            Assert.True(id != null);
            Assert.Equal("c/p/d", id.ToString());
            Assert.Throws<ArgumentNullException>(() => new DataChangedId("c", null, "d"));
        }

        [Fact]
        public void ChangeSetsKeepTheirChanges()
        {
            // A set keeps the very instance it was given, and an empty set has no changes.
            var change = Collection(Application(), "nSpeed").CreateReset(ResetDataChangedReason.Resize);

            Assert.Same(change, new DataChangeSet(change).Changes.Single());
            Assert.Empty(new DataChangeSet().Changes);
        }
    }

    public class ApplicationChangeTests
    {
        [Fact]
        public void CloseAndReloadNameTheControllerAndPath()
        {
            var application = Application();

            // Close and reload both carry the controller name and application path; ToString
            // prints the reason and a full id of controller name, a dash and the path.
            var close = application.CreateClose();
            var reload = application.CreateReload();

            Assert.Equal(ApplicationChangeReason.Close, close.ChangeReason);
            Assert.Equal(ApplicationChangeReason.Reload, reload.ChangeReason);
            Assert.Equal("Controller1", reload.ControllerName);
            Assert.Equal(Path, reload.ApplicationPath);
            Assert.Equal("ChangeReason: Close, FullId: Controller1-" + Path, close.ToString());
        }

        [Fact]
        public void ChangesNeedAnApplicationWithANamedController()
        {
            // A null application throws ArgumentNullException, while an application built with a
            // null controller name throws InvalidOperationException.
            Assert.Throws<ArgumentNullException>(() => ApplicationChangedExtenxion.CreateClose(null));
            Assert.Throws<InvalidOperationException>(() => Application(null).CreateReload());
        }

        [Fact]
        public void ApplicationChangeSetsKeepTheirChangesAndRefuseNull()
        {
            // Unlike the empty set, passing null as the change list throws ArgumentNullException.
            var close = Application().CreateClose();

            Assert.Same(close, new ApplicationChangeSet(close).Changes.Single());
            Assert.Empty(new ApplicationChangeSet().Changes);
            Assert.Throws<ArgumentNullException>(() => new ApplicationChangeSet(null));
        }
    }
}
