/*
 * Wraps a cell item to be selected in the tree view, so a receiver can react by item type through
 * double dispatch. Callers build the wrapper with the CreateTreeViewArgs extension overloads,
 * which pick a typed subclass from the compile-time type of the argument. The receiver passes its
 * ISelectInTreeviewArgsVisitor to Accept, and each subclass calls the Visit overload that matches
 * its T. A null argument yields the non-generic SelectInTreeviewArgs, whose Accept calls nothing,
 * so visitors are not handed null by these wrappers. Adding an item kind needs a new Visit
 * overload, a subclass and a factory overload together.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Events
{
    using Staubli.Robotics;
    using Staubli.Robotics.Collections;
    using Staubli.Robotics.Language;
    using Staubli.Robotics.Language.Values;

    /// <summary>
    /// Outside this assembly the wrapped item can be reached only through Accept, because the Value
    /// property of the subclasses is internal.
    /// </summary>
    public interface ISelectInTreeviewArgs
    {
        void Accept(ISelectInTreeviewArgsVisitor visitor);
    }

    /// <summary>
    /// Has one callback per supported item kind. Which callback runs is fixed by the wrapper
    /// subclass, not by the runtime type of the wrapped object.
    /// </summary>
    public interface ISelectInTreeviewArgsVisitor
    {
        void Visit(VALLibrary value);

        void Visit(VALProgram value);

        void Visit(VALParameter value);

        void Visit(VALLocalVariable value);

        void Visit(Value value);

        void Visit(Collection value);

        void Visit(Staubli.Robotics.Language.Types.TypeField value);
    }

    /// <summary>
    /// Null-object wrapper returned for null input. Accept ignores the visitor, so
    /// ((VALProgram)null).CreateTreeViewArgs().Accept(v) makes no call on v.
    /// </summary>
    internal class SelectInTreeviewArgs : ISelectInTreeviewArgs
    {
        public void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
        }
    }

    /// <summary>
    /// Base of the typed wrappers. The item is set once, and it is non-null when the wrapper is
    /// built through SelectTreeViewExtension.
    /// </summary>
    internal abstract class SelectInTreeviewArgs<T> : ISelectInTreeviewArgs
    {
        internal T Value { get; }

        protected SelectInTreeviewArgs(T value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Each subclass overrides this with visitor.Visit(Value). Because Value is typed as T
        /// there, the compiler binds the matching overload.
        /// </summary>
        public abstract void Accept(ISelectInTreeviewArgsVisitor visitor);
    }

    internal class SelectInTreeviewTypeFieldArgs : SelectInTreeviewArgs<Staubli.Robotics.Language.Types.TypeField>
    {
        public SelectInTreeviewTypeFieldArgs(Staubli.Robotics.Language.Types.TypeField value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    internal class SelectInTreeviewCollectionArgs : SelectInTreeviewArgs<Collection>
    {
        public SelectInTreeviewCollectionArgs(Collection value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    /// <summary>
    /// Binds to Visit(Value) even when the wrapped object is an instance of a class derived from
    /// Value, because the argument type is Value.
    /// </summary>
    internal class SelectInTreeviewValueArgs : SelectInTreeviewArgs<Value>
    {
        public SelectInTreeviewValueArgs(Value value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    internal class SelectInTreeviewLibraryArgs : SelectInTreeviewArgs<VALLibrary>
    {
        public SelectInTreeviewLibraryArgs(VALLibrary value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    internal class SelectInTreeviewParameterArgs : SelectInTreeviewArgs<VALParameter>
    {
        public SelectInTreeviewParameterArgs(VALParameter value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    internal class SelectInTreeviewProgramArgs : SelectInTreeviewArgs<VALProgram>
    {
        public SelectInTreeviewProgramArgs(VALProgram value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    internal class SelectInTreeviewLocalArgs : SelectInTreeviewArgs<VALLocalVariable>
    {
        public SelectInTreeviewLocalArgs(VALLocalVariable value) : base(value)
        {
        }

        public override void Accept(ISelectInTreeviewArgsVisitor visitor)
        {
            visitor.Visit(Value);
        }
    }

    /// <summary>
    /// Extension methods can be invoked on a null reference, which is why each overload tests value
    /// != null instead of throwing. The overload is chosen by the compile-time type of the
    /// receiver, so a variable typed as object cannot use these methods.
    /// </summary>
    public static class SelectTreeViewExtension
    {
        public static ISelectInTreeviewArgs CreateTreeViewArgs(this VALLibrary value)
        {
            if (value != null)
                return new SelectInTreeviewLibraryArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this VALProgram value)
        {
            if (value != null)
                return new SelectInTreeviewProgramArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this VALParameter value)
        {
            if (value != null)
                return new SelectInTreeviewParameterArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this VALLocalVariable value)
        {
            if (value != null)
                return new SelectInTreeviewLocalArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this Value value)
        {
            if (value != null)
                return new SelectInTreeviewValueArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this Collection value)
        {
            if (value != null)
                return new SelectInTreeviewCollectionArgs(value);

            return new SelectInTreeviewArgs();
        }

        public static ISelectInTreeviewArgs CreateTreeViewArgs(this Staubli.Robotics.Language.Types.TypeField value)
        {
            if (value != null)
                return new SelectInTreeviewTypeFieldArgs(value);

            return new SelectInTreeviewArgs();
        }

    }
}
