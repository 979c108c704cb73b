// Stand-in for the XAML Behaviors library (Microsoft.Xaml.Behaviors.Behavior): a piece of behaviour that is
// attached to one element, told when it is attached and when it is detached.
using System;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/xaml/behaviors", "b")]

namespace Microsoft.Xaml.Behaviors
{
    public abstract class Behavior : Freezable
    {
        private readonly Type associatedType;
        private DependencyObject associatedObject;

        internal Behavior(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        /// <summary>
        /// The element the behaviour is attached to, or null.
        /// </summary>
        protected DependencyObject AssociatedObject
        {
            get
            {
                ReadPreamble();
                return associatedObject;
            }
        }

        /// <summary>
        /// Attaches the behaviour to <paramref name="dependencyObject"/>; a behaviour belongs to one
        /// element at a time.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, associatedObject))
            {
                return;
            }
            if (associatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to an element.");
            }
            if (dependencyObject != null && !associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException($"The behavior can only be attached to a {associatedType.Name}.");
            }
            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();
            if (dependencyObject != null)
            {
                OnAttached();
            }
        }

        public void Detach()
        {
            if (associatedObject == null)
            {
                return;
            }
            OnDetaching();
            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        /// <summary>
        /// Called after the behaviour is attached; <see cref="AssociatedObject"/> is set.
        /// </summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>
        /// Called before the behaviour is detached; <see cref="AssociatedObject"/> is still set.
        /// </summary>
        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// A behaviour for elements of type <typeparamref name="T"/>.
    /// </summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior() : base(typeof(T))
        {
        }

        protected new T AssociatedObject => (T)base.AssociatedObject;
    }
}
