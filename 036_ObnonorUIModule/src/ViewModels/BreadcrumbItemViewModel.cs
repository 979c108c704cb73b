using System.Collections;
using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Модель-представление элемента стека навигации.
    /// </summary>
    public class BreadcrumbItemViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the object whose data fills this breadcrumb item.
        /// </summary>
        private object sourceObject;

        /// <summary>
        /// Получает или задает исходный объект, как основа для наполнения данных.
        /// </summary>
        public object SourceObject
        {
            get { return sourceObject; }
            set { this.ChangeProperty(ref sourceObject, value); }
        }

        /// <summary>
        /// This starts as an empty observable collection, so it is never null until a caller
        /// assigns null. Assigning a new collection replaces it and raises a change notification.
        /// </summary>
        private IEnumerable children = new ObservableCollection<object>();

        /// <summary>
        /// Получает или задает дочерние элементы.
        /// </summary>
        public IEnumerable Children
        {
            get { return children; }
            set { this.ChangeProperty(ref children, value); }
        }
    }
}
