/*
 * Defines MEF parts on the library's service bases, then checks what the composed exports carry
 * and how the bases route untyped calls. Parts.Container builds a catalog over every nested type
 * of Parts, and each registration test expects exactly one export per contract. Typed bases cast
 * untyped arguments to their item type and throw InvalidCastException on a mismatch. The delete
 * guard reads the hierarchy and debugger from a locator to lock items under a started controller.
 * Further tests cover context-info failures, delete filtering by type, ContextInfoObject disposal
 * and shared commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Xml.Linq;
using Microsoft.Practices.Prism.Commands;
using NORRELIX.Debugger.Interfaces.Services;
using NORRELIX.VAL3Studio.Interfaces.Commands;
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;
using NORRELIX.VAL3Studio.Interfaces.Services;
using NORRELIX.VAL3Studio.Interfaces.ViewModels;
using Staubli.Robotics;
using Staubli.Robotics.Models;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    /// <summary>
    /// Services of the kinds that the IDE's modules write on the library's bases, as MEF parts.
    /// </summary>
    public static class Parts
    {
        /// <summary>
        /// CanActivate requires every item to be non-empty, and Activate records the items in call
        /// order.
        /// </summary>
        [ActivateTypeServiceExport(typeof(string))]
        public sealed class Activator : ActivateTypeBaseService<string>
        {
            public readonly List<string> Activated = new List<string>();
            public override bool CanActivate(IEnumerable<string> items) => items.All(item => item.Length > 0);
            public override void Activate(IEnumerable<string> items) => Activated.AddRange(items);
        }

        [Export(typeof(IHierarchyTypeService))]
        [TypeService(typeof(string))]
        public sealed class LengthParent : BaseHierarchyTypeService<string, int>
        {
            /// <summary>
            /// An item's parent is its length, so "abc" gives 3.
            /// </summary>
            public override int GetParent(string item) => item.Length;
        }

        [NodeChildrenFactory(typeof(string), Order = 5)]
        public sealed class Letters : ChildrenFactoryBase<string>
        {
            public override IEnumerable GetChildren(string item) => item.ToCharArray();
        }

        public sealed class TextNode : WeakNodeViewModel<string>
        {
            public TextNode(string text) : base(text)
            {
            }

            /// <summary>
            /// The search path is the node's data text itself.
            /// </summary>
            protected override string GetSearchPath(string data) => data;
        }

        [NodeFactory(typeof(string), FilterViews = new[] { "CellExplorer" })]
        public sealed class TextNodes : NodeFactoryBase<string>
        {
            public override NodeViewModel Create(string item, string viewType) => new TextNode(item) { ViewType = viewType };
        }

        [CellUserOptionExport("Layout")]
        public sealed class LayoutOption : ICellUserOptionProvider
        {
            public XElement GetOption(Cell cell) => new XElement("Layout");
            public void SetOption(XElement elt, Cell cell) { }
        }

        [DragAndDropTypeServiceExport(typeof(string), typeof(int))]
        public sealed class DropTextOnNumber : IDragAndDropTypeService
        {
            public bool AllowDrag(IEnumerable items) => true;
            public DragAndDropEffects GetDropEffects(IEnumerable items, object target) => DragAndDropEffects.Copy;
            public IEnumerable Drop(IEnumerable items, DragAndDropEffects effects, object target) => items;
        }

        [RegisterControllerProperty(typeof(string), typeof(int))]
        public sealed class SkinProperty : IRobotSkinControllerProperty
        {
            public string RobotSkin { get; set; }
        }

        [FindDocumentFactory(ViewModelType = typeof(string))]
        public sealed class Documents : FindDocumentFactory<string>
        {
            public override bool CanCreateDocument(string viewmodel) => viewmodel.Length > 0;
            public override IObservable<IDocumentSeekable> CreateDocumentAsync(string viewmodel) => Observable.Empty<IDocumentSeekable>();
        }

        [SearchAndReplaceService(typeof(string))]
        public sealed class Search : SearchAndReplaceService<string>
        {
            /// <summary>
            /// Each call is recorded as one line of text so the test can check both order and the
            /// formatted FindOptions.
            /// </summary>
            public readonly List<string> Calls = new List<string>();

            public override IObservable<Unit> FindNextAsync(string vm, string text, FindOptions findOptions)
            {
                Calls.Add("next " + vm + " " + text + " " + findOptions);
                return Observable.Return(Unit.Default);
            }

            public override IObservable<Unit> FindPreviousAsync(string vm, string text, FindOptions findOptions)
            {
                Calls.Add("previous " + vm + " " + text + " " + findOptions);
                return Observable.Return(Unit.Default);
            }
        }

        public static CompositionContainer Container()
        {
            // Every nested type of Parts goes into the catalog. A second class exporting the same
            // contract would make the Single() calls below throw.
            return new CompositionContainer(new TypeCatalog(typeof(Parts).GetNestedTypes()));
        }
    }

    public class ServiceRegistrationTests
    {
        [Fact]
        public void ExportsCarryTheirRegistrationMetadata()
        {
            var container = Parts.Container();

            Assert.Equal(typeof(string), container.GetExports<IActivateItemTypeService, IActiveItemTypeServiceRegistration>().Single().Metadata.ItemType);
            Assert.Equal(typeof(string), container.GetExports<IHierarchyTypeService, ITypeServiceRegistration>().Single().Metadata.ItemType);
            var children = container.GetExports<IChildrenFactory, IChildrenFactoryRegistration>().Single().Metadata;
            Assert.Equal(typeof(string), children.ItemType);
            Assert.Equal(5, children.Order);
            Assert.Null(children.FilterViews);
            var nodes = container.GetExports<INodeFactory, INodeFactoryRegistration>().Single().Metadata;
            Assert.Equal(new[] { "CellExplorer" }, nodes.FilterViews);
            Assert.Equal("Layout", container.GetExports<ICellUserOptionProvider, ICellUserOptionsRegistration>().Single().Metadata.Name);
            var drop = container.GetExports<IDragAndDropTypeService, IDragAndDropTypeServiceRegistration>().Single().Metadata;
            Assert.Equal(new[] { typeof(string), typeof(int) }, new[] { drop.DragType, drop.DropType });
            var property = container.GetExports<IControllerProperty, IControllerPropertyRegistration>().Single().Metadata;
            Assert.Equal(new[] { typeof(string), typeof(int) }, new[] { property.Type, property.Key });
            var documents = container.GetExports<IFindDocumentFactory, IFindDocumentFactoryRegistration>().Single();
            // The metadata matches "view model" because the registered ViewModelType is string.
            Assert.True(documents.Metadata.IsInstanceOf("view model"));
            Assert.True(documents.Value.CanCreateDocument("view model"));
            Assert.Throws<InvalidCastException>(() => documents.Value.CanCreateDocument(1));
        }

        [Fact]
        public void SearchServicesAreExportedForTheirViewModelType()
        {
            var export = Parts.Container().GetExports<ISearchAndReplaceService, ISearchAndReplaceServiceRegistration>().Single();

            // Wait blocks until the returned observable completes. Each call has already been
            // recorded by then.
            export.Value.FindNextAsync("program", "nSpeed", FindOptions.MatchCase).Wait();
            export.Value.FindPreviousAsync("program", "nSpeed", FindOptions.SearchUp).Wait();

            Assert.Equal(typeof(string), export.Metadata.ViewModelType);
            // FindOptions values appear by name, such as MatchCase, through string concatenation.
            Assert.Equal(new[] { "next program nSpeed MatchCase", "previous program nSpeed SearchUp" }, ((Parts.Search)export.Value).Calls);
            Assert.Throws<ArgumentNullException>(() => new SearchAndReplaceServiceAttribute(null));
        }
    }

    public class TypedServiceTests
    {
        private sealed class EditCheck : EditNodeTypeServiceBase<int>
        {
            /// <summary>
            /// Editing is allowed only in the "program" context and for a positive argument.
            /// </summary>
            protected override bool CanEdit(string context, int arg) => context == "program" && arg > 0;
        }

        [Fact]
        public void UntypedCallsReachTheTypedMembersAndRefuseOtherTypes()
        {
            var activator = new Parts.Activator();
            IActivateItemTypeService activation = activator;

            // The untyped interface call reaches the typed Activate override with the same items.
            activation.Activate(new[] { "a", "b" });

            Assert.Equal(new[] { "a", "b" }, activator.Activated);
            // An empty string fails the Length > 0 rule, so activation is refused rather than
            // failing the cast.
            Assert.False(activation.CanActivate(new[] { "" }));
            // A non-string item cannot be cast to the base's item type, so the call throws.
            Assert.Throws<InvalidCastException>(() => activation.CanActivate(new object[] { 1 }));
            Assert.Equal(3, ((IHierarchyTypeService)new Parts.LengthParent()).GetParent("abc"));
            Assert.Equal(new[] { 'a', 'b' }, ((IChildrenFactory)new Parts.Letters()).GetChildren("ab"));
            Assert.True(((IEditNodeTypeService)new EditCheck()).CanEdit("program", 1));
            Assert.Throws<InvalidCastException>(() => ((IEditNodeTypeService)new EditCheck()).CanEdit("program", "1"));
            // The factory takes ViewType from its argument, and the node's SearchPath comes from
            // GetSearchPath on the data.
            var node = ((INodeFactory)new Parts.TextNodes()).Create("app", "CellExplorer");
            Assert.Equal("app", node.SearchPath);
            Assert.Equal("CellExplorer", node.ViewType);
        }

        private sealed class InfoFactory : ContextInfoFactoryBase<string>
        {
            /// <summary>
            /// The creation function is injected so tests can make it return or throw.
            /// </summary>
            private readonly Func<string, object> m_create;

            public InfoFactory(Func<string, object> create)
            {
                m_create = create;
            }

            public override object CreateContextInfo(string item) => m_create(item);
        }

        [Fact]
        public void ContextInfoFailuresGiveNullUnlessCritical()
        {
            IContextInfoFactory factory = new InfoFactory(item => item.ToUpperInvariant());

            Assert.Equal("APP", factory.CreateContextInfo("app"));
            // A null item and an item of the wrong type both give null instead of an exception.
            Assert.Null(factory.CreateContextInfo(null));
            Assert.Null(factory.CreateContextInfo(1));
            // An ordinary exception during creation becomes null, but OutOfMemoryException still
            // propagates.
            Assert.Null(((IContextInfoFactory)new InfoFactory(item => throw new InvalidOperationException())).CreateContextInfo("app"));
            Assert.Throws<OutOfMemoryException>(() => ((IContextInfoFactory)new InfoFactory(item => throw new OutOfMemoryException())).CreateContextInfo("app"));
        }

        private sealed class Context : IContextService
        {
            public event EventHandler ContextChanged { add { } remove { } }
            public IObservable<Unit> ContextChangedObservable => Observable.Never<Unit>();
            public ISelection Selection => ListSelection.Empty;
            public IEnumerable ContextItems => new object[] { "app", 3 };
            /// <summary>
            /// The result is the first context item of the requested type, or null when there is
            /// none.
            /// </summary>
            public object GetOne(Type itemType) => ContextItems.Cast<object>().FirstOrDefault(itemType.IsInstanceOfType);
            public object GetOne(object view, Type itemType) => GetOne(itemType);
            public ISelection GetSelection(object view) => Selection;
            public IEnumerable GetContextItems(object view) => ContextItems;
        }

        [Fact]
        public void ContextGivesOneItemOfAType()
        {
            var context = new Context();

            Assert.Equal("app", context.GetOne<string>());
            Assert.Equal(3, context.GetOne<int>());
            Assert.Null(context.GetOne<Exception>());
            // No double is present, so GetOne returns null, and unboxing that null to double
            // throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => context.GetOne<double>());
        }

        private sealed class Deletions : IDeleteService
        {
            public readonly Subject<IEnumerable> Deleted = new Subject<IEnumerable>();
            public IObservable<IEnumerable> ItemsDeleted => Deleted;
            public bool CanDelete(IEnumerable items) => true;
            /// <summary>
            /// Each Delete call pushes its items to subscribers as one batch.
            /// </summary>
            public void Delete(IEnumerable items) => Deleted.OnNext(items);
            public void Delete(ISelection selection) => Delete(selection.AsListSelection().Items);
        }

        [Fact]
        public void DeletedItemsAreFilteredByType()
        {
            var service = new Deletions();
            var seen = new List<string[]>();

            // The subscription is disposed at the end of the using block, so only the two
            // deletions inside it are recorded.
            using (service.GetItemsDeletedFor<string>().Subscribe(items => seen.Add(items.ToArray())))
            {
                service.Delete(new object[] { "a", 1, "b" });
                service.Delete(new object[] { 2 });
            }

            // Each deletion yields one batch holding its string items in order. A batch with none
            // still arrives, as an empty array.
            Assert.Equal(new[] { new[] { "a", "b" }, new string[0] }, seen);
            Assert.Throws<ArgumentNullException>(() => DeleteServiceExtension.GetItemsDeletedFor<string>(null));
        }
    }

    public class DeleteGuardTests
    {
        private sealed class Debugger : IDebuggerService
        {
            public DebuggerState State { get; set; }
            public IController Controller { get; set; }
        }

        private sealed class DeleteText : DeleteTypeServiceBase<string>
        {
            public readonly List<string> Deleted = new List<string>();

            public DeleteText(CommonServiceLocator.IServiceLocator locator) : base(locator, typeof(string), true)
            {
            }

            /// <summary>
            /// The service's own rule refuses any batch containing "locked".
            /// </summary>
            public override bool CanDelete(IEnumerable<string> items) => !items.Contains("locked");
            public override void Delete(IEnumerable<string> items) => Deleted.AddRange(items);
        }

        private static readonly IController Robot1 = new RobotController { Name = "Robot1" };
        private static readonly IController Robot2 = new RobotController { Name = "Robot2" };

        /// <summary>
        /// The hierarchy places "start" under Robot1 and "stop" under Robot2. A debugger is
        /// registered only when one is given, so Service(null) has no IDebuggerService.
        /// </summary>
        private static IDeleteTypeService Service(Debugger debugger)
        {
            var hierarchy = new Hierarchy();
            hierarchy.Parents["start"] = Robot1;
            hierarchy.Parents["stop"] = Robot2;
            var locator = new Locator().Add<IHierarchyService>(hierarchy);
            return new DeleteText(debugger == null ? locator : locator.Add<IDebuggerService>(debugger));
        }

        [Fact]
        public void AStartedDebuggerLocksTheItemsOfItsController()
        {
            var service = Service(new Debugger { State = DebuggerState.Started, Controller = Robot1 });

            // A debugger started on Robot1 locks "start", and any batch that contains it is
            // refused as a whole.
            Assert.False(service.CanDelete(new[] { "start" }));
            Assert.False(service.CanDelete(new[] { "stop", "start" }));
            Assert.True(service.CanDelete(new[] { "stop" }));
            // "stop" is not locked, yet the batch is still refused by the "locked" rule.
            Assert.False(service.CanDelete(new[] { "stop", "locked" }));
        }

        [Fact]
        public void WithoutAStartedDebuggerTheServiceRuleDecides()
        {
            // An idle debugger locks nothing, even on the item's own controller.
            Assert.True(Service(new Debugger { State = DebuggerState.Idle, Controller = Robot1 }).CanDelete(new[] { "start" }));
            var service = Service(null);
            Assert.True(service.CanDelete(new[] { "start" }));

            service.Delete(new[] { "start" });

            Assert.Equal(typeof(string), service.ItemType);
            Assert.True(service.IsExclusive);
            // Through the untyped interface, a non-string item fails the cast to the item type.
            Assert.Throws<InvalidCastException>(() => service.CanDelete(new object[] { 1 }));
            Assert.Throws<ArgumentNullException>(() => new DeleteText(null));
        }
    }

    public class ContextInfoObjectTests
    {
        private sealed class Info : ContextInfoObject
        {
            public readonly List<bool> Disposals = new List<bool>();

            /// <summary>
            /// Each call records its disposing flag so the test can count how often, and along
            /// which path, disposal ran.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                Disposals.Add(disposing);
                base.Dispose(disposing);
            }
        }

        [Fact]
        public void PropertiesAreEditableAndVisibleUntilDisposed()
        {
            var info = new Info();

            Assert.True(info.CanEdit("Name"));
            // Wait returns the last value the observable produced, so the read-only flag and the
            // visibility flag are compared directly.
            Assert.False(info.GetPropertyReadOnlyAsync("Name").Wait());
            Assert.True(info.GetPropertyVisibilityAsync("Name").Wait());
            Assert.False(info.IsDisposed);
            info.Dispose();
            info.Dispose();
            Assert.True(info.IsDisposed);
            // Both Dispose calls reached Dispose(true): a second Dispose still runs the override,
            // and no call passed false.
            Assert.Equal(new[] { true, true }, info.Disposals);
        }
    }

    public class SharedCommandTests
    {
        [Fact]
        public void RegisteredHandlersRunWhenASharedCommandExecutes()
        {
            var shown = new List<object>();
            // The DelegateCommand has no can-execute predicate. Executing the shared command hands
            // the parameter to its handler, which records it.
            ViewCommands.ShowGeometry.RegisterCommand(new DelegateCommand<object>(shown.Add));

            Assert.True(ViewCommands.ShowGeometry.CanExecute("pPoint"));
            ViewCommands.ShowGeometry.Execute("pPoint");

            Assert.Equal(new object[] { "pPoint" }, shown);
        }
    }
}
