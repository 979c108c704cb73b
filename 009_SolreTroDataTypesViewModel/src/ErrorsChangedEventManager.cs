/*
 * Subscribes a handler to a source's ErrorsChanged event through a forwarder that holds the
 * handler's target only weakly. On each event, the forwarder invokes the handler method by
 * reflection while the target is alive. Once the target has been collected, the forwarder
 * unsubscribes itself.
 */
using System;
using System.ComponentModel;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Listens to the validation error changes of a source without keeping the listener alive, in
    /// the same way as <see cref="PropertyChangedEventManager"/>.
    /// </summary>
    internal static class ErrorsChangedEventManager
    {
        public static void AddHandler(INotifyDataErrorInfo source, EventHandler<DataErrorsChangedEventArgs> handler)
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
            // The forwarder is declared as null first so that the lambda can refer to itself when
            // it unsubscribes.
            EventHandler<DataErrorsChangedEventArgs> forwarder = null;
            forwarder = (sender, e) =>
            {
                var listener = target.Target;
                // A static handler has a null target, so it is always invoked and never removed
                // here.
                if (listener == null && !method.IsStatic)
                {
                    source.ErrorsChanged -= forwarder;
                    return;
                }

                method.Invoke(listener, new object[] { sender, e });
            };

            source.ErrorsChanged += forwarder;
        }
    }
}
