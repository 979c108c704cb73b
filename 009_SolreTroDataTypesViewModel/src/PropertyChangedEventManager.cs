using System;
using System.ComponentModel;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Listens to one property of a source without keeping the listener alive: the source holds
    /// only a small forwarder that reaches the handler's target through a weak reference and
    /// unsubscribes itself once that target is gone. (This part is plain .NET, where the WPF weak
    /// event managers are not available.)
    /// </summary>
    public static partial class PropertyChangedEventManager
    {
        /// <summary>
        /// The handler runs for changes of <paramref name="propertyName"/> and for changes that
        /// name no property (all properties changed); an empty <paramref name="propertyName"/>
        /// listens to every property.
        /// </summary>
        public static void AddHandler(INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> handler, string propertyName)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            var target = new WeakReference(handler.Target);
            var method = handler.Method;
            PropertyChangedEventHandler forwarder = null;
            forwarder = (sender, e) =>
            {
                var listener = target.Target;
                if (listener == null && !method.IsStatic)
                {
                    source.PropertyChanged -= forwarder;
                    return;
                }

                if (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
                {
                    method.Invoke(listener, new object[] { sender, e });
                }
            };

            source.PropertyChanged += forwarder;
            Remember(source, target, method, propertyName, forwarder);
        }
    }
}
