// Stand-in for the XAML Behaviors library (Microsoft.Xaml.Behaviors.Interaction and BehaviorCollection): the
// attached collection of behaviours of an element (Interaction.Behaviors in XAML). Each behaviour in it is
// attached to the element, and detached when it leaves the collection.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        // Registered under another name than "Behaviors" so XAML fills the collection returned by
        // GetBehaviors instead of setting the property.
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null, OnBehaviorsChanged));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }

        private static void OnBehaviorsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            (e.OldValue as BehaviorCollection)?.Detach();
            (e.NewValue as BehaviorCollection)?.Attach(obj);
        }
    }

    public sealed class BehaviorCollection : FreezableCollection<Behavior>
    {
        private readonly List<Behavior> attached = new List<Behavior>();
        private DependencyObject associatedObject;

        public BehaviorCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        internal void Attach(DependencyObject dependencyObject)
        {
            associatedObject = dependencyObject;
            Synchronize();
        }

        internal void Detach()
        {
            foreach (var behavior in attached)
            {
                behavior.Detach();
            }
            attached.Clear();
            associatedObject = null;
        }

        protected override Freezable CreateInstanceCore() => new BehaviorCollection();

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (associatedObject != null)
            {
                Synchronize();
            }
        }

        /// <summary>
        /// Detaches the behaviours that left the collection and attaches those that joined it.
        /// </summary>
        private void Synchronize()
        {
            foreach (var behavior in attached.Where(behavior => !Contains(behavior)).ToList())
            {
                behavior.Detach();
                attached.Remove(behavior);
            }
            foreach (var behavior in this.Where(behavior => !attached.Contains(behavior)).ToList())
            {
                behavior.Attach(associatedObject);
                attached.Add(behavior);
            }
        }
    }
}
