// Stand-in for Prism's commands and regions (namespaces Microsoft.Practices.Prism.Commands and
// .Regions), which no registry serves: only the members that src/ and its callers use, written
// from those callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// A shared command on which modules register their handlers: it can execute when every
    /// registered command can, and executing it executes each of them.
    /// </summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> m_commands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        public void RegisterCommand(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }

            m_commands.Add(command);
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool CanExecute(object parameter)
        {
            return m_commands.All(command => command.CanExecute(parameter));
        }

        public void Execute(object parameter)
        {
            foreach (var command in m_commands.ToList())
            {
                command.Execute(parameter);
            }
        }
    }

    /// <summary>
    /// A command over an action and an optional can-execute rule.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> m_execute;
        private readonly Func<T, bool> m_canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            m_execute = execute ?? throw new ArgumentNullException(nameof(execute));
            m_canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(T parameter)
        {
            return m_canExecute == null || m_canExecute(parameter);
        }

        public void Execute(T parameter)
        {
            m_execute(parameter);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute((T)parameter);
        }

        void ICommand.Execute(object parameter)
        {
            Execute((T)parameter);
        }
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationParameters
    {
    }
}
