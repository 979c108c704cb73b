using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Linq;  //Для работы с методом  FirstOrDefault()
using SolreTro;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Реализация вращения на основе курсора мышки: если курсор мыши внутир объекта, то объект 
    /// не поворачивается, если же курсор мыши, находится вне объекта, то объект поворачивается
    /// </summary>
    public static class RotateAttachedProperty
    {
        /// <summary>
        /// Признак включения поворота элемента при отпускании левой кнопки мыши
        /// </summary>
        public static readonly DependencyProperty Enabled = 
            DependencyProperty.RegisterAttached("Enabled", typeof(bool), typeof(RotateAttachedProperty), new UIPropertyMetadata(false, OnEnabledPropertyChanged));


        /// <summary>
        /// Инициализация свойства, служащего для ограничение перемещения одного элемента другим
        /// </summary>
        public static readonly DependencyProperty BoundedByInnerElement =
            DependencyProperty.RegisterAttached("BoundedByInnerElement", typeof(FrameworkElement), typeof(RotateAttachedProperty));


        /// <summary>
        /// Инициализация свойства, служащего для ограничение перемещения картинки (приследование малого окна за большим окном).
        /// Мы заинтересованы в координатах его точек
        /// </summary>
        public static readonly DependencyProperty TargetElement = 
            DependencyProperty.RegisterAttached("TargetElement", typeof(FrameworkElement), typeof(RotateAttachedProperty));


        /// <summary>
        /// Gets the enabled.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static bool GetEnabled(DependencyObject dependencyObject)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            return (bool)dependencyObject.GetValue(Enabled);
        }


        /// <summary>
        /// Sets the enabled.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="value"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void SetEnabled(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            dependencyObject.SetValue(Enabled, value);
        }


        /// <summary>
        /// Gets the bounded by inner element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static FrameworkElement GetBoundedByInnerElement(DependencyObject dependencyObject)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            return (FrameworkElement)dependencyObject.GetValue(BoundedByInnerElement);
        }


        /// <summary>
        /// Sets the bounded by inner element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="value"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void SetBoundedByInnerElement(DependencyObject dependencyObject, UIElement value)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            dependencyObject.SetValue(BoundedByInnerElement, value);
        }


        /// <summary>
        /// Gets the target element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static FrameworkElement GetTargetElement(DependencyObject dependencyObject)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            return (FrameworkElement)dependencyObject.GetValue(TargetElement);
        }


        /// <summary>
        /// Sets the target element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="value"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void SetTargetElement(DependencyObject dependencyObject, UIElement value)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            dependencyObject.SetValue(TargetElement, value);
        }


        /// <summary>
        /// Обработчик мышки, который устанавливает событие на мышку
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="e"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void OnEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            // Only FrameworkElement is supported. Other objects are ignored without error.
            if (!(dependencyObject is FrameworkElement frameworkElement)) return;

            //Событие наступит при отжатии ЛЕВОЙ кнопки мыши
            if ((bool)e.NewValue)
            {
                // Only button-up is handled and no capture is taken. The rotation therefore runs
                // only when the release reaches this element, either because it happens over the
                // element or its children, or because another behaviour holds the capture. The
                // callback fires only on a real value change, so the handler is never added twice.
                frameworkElement.PreviewMouseLeftButtonUp += FrameworkElement_PreviewMouseLeftButtonUp;
            }
            else
            {
                // Turning the property off removes the single subscription added above.
                frameworkElement.PreviewMouseLeftButtonUp -= FrameworkElement_PreviewMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Поворачивает целевой элемент в пределах ограничивающего элемента при отпускании левой кнопки мыши
        /// </summary>
        /// <param name="sender">Корневой контейнер (пример: CanvasControl)</param>
        /// <param name="e">Событие отпускания кнопки мыши</param>
        private static void FrameworkElement_PreviewMouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            //https://stackoverflow.com/questions/18813555/easiest-way-to-scale-rotate-an-image-at-a-designated-point
            DependencyObject dependencyObject = sender as DependencyObject;
            // Both settings are read from the element raising the event, not from the target, so
            // they belong on the container that receives the click.
            FrameworkElement targetElement = GetTargetElement(dependencyObject);
            FrameworkElement boundedByInnerElement = GetBoundedByInnerElement(dependencyObject);
            // Without an inner bounding element a release does nothing. The target element is not
            // checked and is passed on as it stands, even if unset.
            if (boundedByInnerElement is null) return;

            //Определяем перемещение картинки (вращение картинки в определенных границах)
            TransformBoundsHelper.RotateTranslateWithinBounds(targetElement, boundedByInnerElement);
        }
    }
}
