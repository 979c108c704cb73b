using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.ViewModels
{
    /// <summary>
    /// View model that presents another object, the wrapped object, to a view. Replacing the
    /// wrapped object raises the usual changing and changed notifications for
    /// <see cref="WrappedObject"/>.
    /// </summary>
    public class WrappedViewModel : ViewModelBase
    {
        private object wrappedObject;

        /// <summary>
        /// Gets or sets the wrapped object.
        /// </summary>
        public object WrappedObject
        {
            get => wrappedObject;
            set => ChangeProperty(ref wrappedObject, value, nameof(WrappedObject));
        }
    }
}
