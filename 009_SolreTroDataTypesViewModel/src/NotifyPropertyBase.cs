using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Property storage with notifications, where the subclass hook or any PropertyChanging handler
    /// can veto a change.
    /// </summary>
    public abstract class NotifyPropertyBase : KeyedObjectBase, INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event PropertyChangingEventHandler? PropertyChanging;


        /// <summary>
        /// The order matters: the equality check comes first, then the subclass veto, and only then
        /// the external handlers, which are skipped when the hook cancels. The field is written
        /// before the changed notifications fire. Returns true only when the value was stored.
        /// </summary>
        protected virtual bool ChangeProperty<T>(ref T targetValue, T newValue, [CallerMemberName] string propertyName = "")
        {
            if (!EqualityComparer<T>.Default.Equals(targetValue, newValue) && !OnPropertyChanging(propertyName) && !RaisePropertyChanging(propertyName))
            {
                targetValue = newValue;
                OnPropertyChanged(propertyName);
                RaisePropertyChanged(propertyName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected void RaisePropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Invoked whenever the effective value of any property on this object has been updated.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// Returns true when any handler set Handled, which cancels the change. With no subscribers
        /// it returns false.
        /// </summary>
        protected bool RaisePropertyChanging([CallerMemberName]string propertyName = "")
        {
            var e = new CancelablePropertyChangingEventArgs(propertyName);
            PropertyChanging?.Invoke(this, e);

            return e.Handled;
        }

        /// <summary>
        /// Invoked before the value of a property on this object changes.
        /// Returning true cancels the change.
        /// </summary>
        /// <param name="propertyName">The name of the property that is changing.</param>
        protected virtual bool OnPropertyChanging(string propertyName)
        {
            return false;
        }
    }
}
