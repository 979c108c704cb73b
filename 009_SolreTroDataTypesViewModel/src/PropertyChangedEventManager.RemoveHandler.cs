using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// The removal half of the manager: each source keeps (weakly) the forwarders added to it, so a
    /// handler added for one property name can be taken off again.
    /// </summary>
    public static partial class PropertyChangedEventManager
    {
        private static readonly ConditionalWeakTable<INotifyPropertyChanged, List<Subscription>> subscriptions = new ConditionalWeakTable<INotifyPropertyChanged, List<Subscription>>();

        /// <summary>
        /// Takes off one handler added with the same source, handler and property name; nothing
        /// happens when there is none.
        /// </summary>
        public static void RemoveHandler(INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> handler, string propertyName)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            if (!subscriptions.TryGetValue(source, out List<Subscription> list))
            {
                return;
            }

            lock (list)
            {
                for (int index = 0; index < list.Count; index++)
                {
                    Subscription subscription = list[index];
                    if (subscription.Method == handler.Method && ReferenceEquals(subscription.Target.Target, handler.Target) && subscription.PropertyName == propertyName)
                    {
                        source.PropertyChanged -= subscription.Forwarder;
                        list.RemoveAt(index);
                        return;
                    }
                }
            }
        }

        private static void Remember(INotifyPropertyChanged source, WeakReference target, MethodInfo method, string propertyName, PropertyChangedEventHandler forwarder)
        {
            List<Subscription> list = subscriptions.GetValue(source, _ => new List<Subscription>());
            lock (list)
            {
                // Forwarders whose listener is gone have already unsubscribed themselves.
                list.RemoveAll(item => !item.Method.IsStatic && item.Target.Target == null);
                list.Add(new Subscription(target, method, propertyName, forwarder));
            }
        }

        private sealed record Subscription(WeakReference Target, MethodInfo Method, string PropertyName, PropertyChangedEventHandler Forwarder);
    }
}
