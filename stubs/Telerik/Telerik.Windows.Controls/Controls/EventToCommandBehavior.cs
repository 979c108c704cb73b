// Stand-in for Telerik UI for WPF: EventToCommandBehavior.EventBindings, the attached list of event
// bindings of an element; each binding runs its command when the element raises the named event.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public static class EventToCommandBehavior
    {
        // Registered under another name than "EventBindings" so XAML fills the collection returned
        // by GetEventBindings instead of setting the property.
        private static readonly DependencyProperty EventBindingsProperty =
            DependencyProperty.RegisterAttached("ShadowEventBindings", typeof(EventBindingCollection), typeof(EventToCommandBehavior), new PropertyMetadata(null));

        public static EventBindingCollection GetEventBindings(DependencyObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            var eventBindings = (EventBindingCollection)obj.GetValue(EventBindingsProperty);
            if (eventBindings == null)
            {
                eventBindings = new EventBindingCollection(obj);
                obj.SetValue(EventBindingsProperty, eventBindings);
            }
            return eventBindings;
        }
    }

    public sealed class EventBindingCollection : FreezableCollection<EventBinding>
    {
        private readonly DependencyObject owner;

        public EventBindingCollection() { }

        internal EventBindingCollection(DependencyObject owner)
        {
            this.owner = owner;
            ((System.Collections.Specialized.INotifyCollectionChanged)this).CollectionChanged += (_, e) =>
            {
                foreach (EventBinding eventBinding in e.NewItems ?? Array.Empty<EventBinding>())
                {
                    eventBinding.Attach(this.owner);
                }
            };
        }

        protected override Freezable CreateInstanceCore() => new EventBindingCollection();
    }

    /// <summary>Runs Command with CommandParameter (or the event arguments) when the owner raises EventName.</summary>
    public class EventBinding : Freezable
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(EventBinding));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(EventBinding));

        public string EventName { get; set; }

        public bool PassEventArgsToCommand { get; set; }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>Subscribes to the owner's event through a delegate of the event's own handler type.</summary>
        internal void Attach(DependencyObject owner)
        {
            if (owner == null || string.IsNullOrEmpty(EventName))
            {
                return;
            }

            EventInfo eventInfo = owner.GetType().GetEvent(EventName);
            if (eventInfo == null)
            {
                throw new ArgumentException($"The type {owner.GetType().Name} has no event named {EventName}.", nameof(EventName));
            }
            MethodInfo handler = typeof(EventBinding).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(owner, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            object parameter = PassEventArgsToCommand ? e : CommandParameter;
            ICommand command = Command;
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        protected override Freezable CreateInstanceCore() => new EventBinding();
    }
}
