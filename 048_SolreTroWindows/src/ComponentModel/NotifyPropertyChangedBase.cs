using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SolreTro.Windows.ComponentModel
{
    /// <summary>
    /// Base of objects, such as converters with settable options, that tell bindings when one of
    /// their properties changes.
    /// </summary>
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the new value and raises <see cref="PropertyChanged"/> when it differs from the
        /// old one. Returns true only when the value was stored.
        /// </summary>
        protected bool ChangeProperty<T>(ref T targetValue, T newValue, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(targetValue, newValue))
            {
                return false;
            }

            targetValue = newValue;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
