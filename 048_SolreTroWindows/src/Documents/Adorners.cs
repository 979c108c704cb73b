/*
 * Attached properties that show a ControlTemplate as an overlay in the adorner layer above a
 * UIElement and write mouse-over and drag-over state back onto that element. Changes to Template
 * or IsVisible lead into UpdateAdorner, which creates, retemplates or removes a ControlAdorner and
 * remembers it in the InternalAdorner attached property. SubscribeIsMouseOver and AllowDrop hook
 * enter and leave handlers on the adorned Control and on the overlay. Those handlers set the
 * read-only IsMouseOver and IsDragOver values, so the state can follow the pointer across both.
 * All handlers are static and shared by every adorned element, and they find their target through
 * the sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SolreTro.Windows.Diagnostics;

namespace SolreTro.Windows.Documents
{
    public static class Adorners
    {
        /// <summary>
        /// Template and IsVisible work as a pair: an overlay is created only while a template is
        /// set and IsVisible is true.
        /// </summary>
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.RegisterAttached("Template", typeof(ControlTemplate), typeof(Adorners), new PropertyMetadata(TemplateChanged));
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.RegisterAttached("IsVisible", typeof(bool), typeof(Adorners), new PropertyMetadata(IsVisibleChanged));
        public static readonly DependencyProperty SubscribeIsMouseOverProperty = DependencyProperty.RegisterAttached("SubscribeIsMouseOver", typeof(bool), typeof(Adorners), new PropertyMetadata(SubscribeIsMouseOverChanged));
        public static readonly DependencyProperty AllowDropProperty = DependencyProperty.RegisterAttached("AllowDrop", typeof(bool), typeof(Adorners), new PropertyMetadata(AllowDropChanged));
        /// <summary>
        /// Read-only outside this class, because only the private setters hold the key; bindings
        /// can observe this state but cannot drive it.
        /// </summary>
        private static readonly DependencyPropertyKey IsMouseOverPropertyKey = DependencyProperty.RegisterAttachedReadOnly("IsMouseOver", typeof(bool), typeof(Adorners), new PropertyMetadata(IsVisibleChanged));
        public static readonly DependencyProperty IsMouseOverProperty = IsMouseOverPropertyKey.DependencyProperty;
        private static readonly DependencyPropertyKey IsDragOverPropertyKey = DependencyProperty.RegisterAttachedReadOnly("IsDragOver", typeof(bool), typeof(Adorners), new PropertyMetadata(false));
        public static readonly DependencyProperty IsDragOverProperty = IsDragOverPropertyKey.DependencyProperty;
        /// <summary>
        /// Holds the ControlAdorner created for the element, or null; UpdateAdorner relies on it to
        /// choose between creating, updating and removing.
        /// </summary>
        public static readonly DependencyProperty InternalAdornerProperty = DependencyProperty.RegisterAttached("InternalAdorner", typeof(ControlAdorner), typeof(Adorners));
        #region Getter / Setter
        /// <summary>
        /// Every accessor below rejects a null target with ArgumentNullException before calling
        /// GetValue or SetValue.
        /// </summary>
        public static ControlTemplate GetTemplate(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (ControlTemplate)obj.GetValue(TemplateProperty);
        }
        public static void SetTemplate(DependencyObject obj, ControlTemplate value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(TemplateProperty, value);
        }
        public static bool GetIsMouseOver(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (bool)obj.GetValue(IsMouseOverProperty);
        }
        public static bool GetAllowDrop(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (bool)obj.GetValue(AllowDropProperty);
        }
        public static void SetAllowDrop(DependencyObject obj, bool value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(AllowDropProperty, value);
        }
        public static bool GetIsDragOver(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (bool)obj.GetValue(IsDragOverProperty);
        }
        public static bool GetIsVisible(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (bool)obj.GetValue(IsVisibleProperty);
        }
        public static void SetIsVisible(DependencyObject obj, bool value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(IsVisibleProperty, value);
        }
        public static bool GetSubscribeIsMouseOver(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (bool)obj.GetValue(SubscribeIsMouseOverProperty);
        }
        public static void SetSubscribeIsMouseOver(DependencyObject obj, bool value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(SubscribeIsMouseOverProperty, value);
        }
        public static ControlAdorner GetInternalAdorner(DependencyObject obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            return (ControlAdorner)obj.GetValue(InternalAdornerProperty);
        }
        public static void SetInternalAdorner(DependencyObject obj, ControlAdorner value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(InternalAdornerProperty, value);
        }
        /// <summary>
        /// These setters write through the property keys, which is the only way to change
        /// IsMouseOver and IsDragOver.
        /// </summary>
        private static void SetIsMouseOver(DependencyObject obj, bool value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(IsMouseOverPropertyKey, value);
        }
        private static void SetIsDragOver(DependencyObject obj, bool value)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            obj.SetValue(IsDragOverPropertyKey, value);
        }
        #endregion
        #region DependencyProperty Changed Callbacks
        /// <summary>
        /// Combines the new template with the element's current IsVisible value.
        /// </summary>
        private static void TemplateChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            UpdateAdorner(obj as UIElement, GetIsVisible(obj as UIElement), (ControlTemplate)e.NewValue);
        }
        /// <summary>
        /// Mirror of TemplateChanged: the new visibility is combined with the element's current
        /// template.
        /// </summary>
        private static void IsVisibleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var __adorned = obj as UIElement;
            UpdateAdorner(__adorned, (bool)e.NewValue, GetTemplate(__adorned));
        }
        /// <summary>
        /// Hooks or unhooks MouseEnter and MouseLeave on the element itself, and ignores elements
        /// that are not Controls. The overlay's own handlers are attached in UpdateAdorner only
        /// when it creates the adorner, so the value at that moment decides the overlay side.
        /// </summary>
        private static void SubscribeIsMouseOverChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is Control __adorned)
            {
                if ((bool)e.NewValue)
                {
                    __adorned.MouseEnter += AdornedMouseEnter;
                    __adorned.MouseLeave += AdornedMouseLeave;
                }
                else
                {
                    __adorned.MouseEnter -= AdornedMouseEnter;
                    __adorned.MouseLeave -= AdornedMouseLeave;
                }
            }
        }
        /// <summary>
        /// Copies the flag onto an existing overlay, then hooks or unhooks the element's drag
        /// handlers if it is a Control. The overlay's own drag handlers are attached only when the
        /// adorner is created, as with the mouse handlers.
        /// </summary>
        private static void AllowDropChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var __internalAdorner = GetInternalAdorner(obj);
            if (__internalAdorner is not null)
            {
                __internalAdorner.AllowDrop = (bool)e.NewValue;
            }
            if (obj is Control __adorned)
            {
                if ((bool)e.NewValue)
                {
                    __adorned.DragEnter += AdornedDragEnter;
                    __adorned.DragLeave += AdornedDragLeave;
                    __adorned.Drop += AdornedDragDrop;
                }
                else
                {
                    __adorned.DragEnter -= AdornedDragEnter;
                    __adorned.DragLeave -= AdornedDragLeave;
                    __adorned.Drop -= AdornedDragDrop;
                }
            }
        }
        #endregion
        #region Utilities
        /// <summary>
        /// Takes both inputs from the element's current attached values.
        /// </summary>
        private static void UpdateAdorner(UIElement adorned)
        {
            UpdateAdorner(adorned, GetIsVisible(adorned), GetTemplate(adorned));
        }
        /// <summary>
        /// The outcome depends on whether an overlay exists. With none, a set template and
        /// IsVisible true create one. With one, a set template and IsVisible true swap only the
        /// template on the existing child, and any other combination removes it. Example: IsVisible
        /// true with Template A creates an overlay, setting Template B retemplates it, and setting
        /// IsVisible false removes it.
        /// </summary>
        private static void UpdateAdorner(UIElement adorned, bool isVisible, ControlTemplate controlTemplate)
        {
            // GetAdornerLayer returns null while no AdornerDecorator is above the element, for
            // example before the element is loaded into a window.
            AdornerLayer __adornerLayer = AdornerLayer.GetAdornerLayer(adorned);
            ControlAdorner __adorner = GetInternalAdorner(adorned);
            // Without a layer nothing can be added or removed, so only the handlers are detached
            // and InternalAdorner keeps its value.
            if (__adornerLayer is null)
            {
                ClearEvents(__adorner);
                return;
            }
            if (__adorner is null)
            {
                // With no overlay and either no template or IsVisible false, nothing happens.
                if (controlTemplate is not null && isVisible)
                {
                    bool __allowDrop = GetAllowDrop(adorned);
                    // The child Control is not focusable, so the overlay cannot take keyboard
                    // focus from the element beneath it.
                    var __newAdorner = new ControlAdorner(adorned)
                    {
                        AllowDrop = __allowDrop,
                        Child = new Control { Template = controlTemplate, Focusable = false }
                    };
                    // The adorner is added to the layer before it is stored, so InternalAdorner
                    // refers only to adorners that were placed in a layer.
                    __adornerLayer.Add(__newAdorner);
                    SetInternalAdorner(adorned, __newAdorner);
                    if (GetSubscribeIsMouseOver(adorned))
                    {
                        __newAdorner.MouseEnter += AdornerMouseEnter;
                        __newAdorner.MouseLeave += AdornerMouseLeave;
                    }
                    if (__allowDrop)
                    {
                        __newAdorner.DragEnter += AdornerDragEnter;
                        __newAdorner.DragLeave += AdornerDragLeave;
                        __newAdorner.DragOver += AdornerDragOver;
                        __newAdorner.Drop += AdornerDragDrop;
                    }
                }
            }
            else
            {
                if (controlTemplate is not null && isVisible)
                {
                    // Reusing the existing child keeps the overlay's handlers and its place in the
                    // layer; only its look changes.
                    __adorner.Child.Template = controlTemplate;
                }
                else
                {
                    // Clearing Child removes the control from the adorner's visual children before
                    // the adorner leaves the layer, and resetting InternalAdorner lets a later
                    // show create a new overlay.
                    __adorner.Child = null;
                    __adornerLayer.Remove(__adorner);
                    SetInternalAdorner(adorned, null);
                }
            }
        }

        /// <summary>
        /// Detaches every static handler this class can attach, from the overlay and from its
        /// adorned element. Removing a .NET event handler that was never added does nothing, so no
        /// record of which handlers were hooked is needed.
        /// </summary>
        private static void ClearEvents(Adorner adorner)
        {
            if (adorner is not null)
            {
                adorner.MouseEnter -= AdornerMouseEnter;
                adorner.MouseLeave -= AdornerMouseLeave;
                adorner.DragEnter -= AdornerDragEnter;
                adorner.DragLeave -= AdornerDragLeave;
                adorner.DragOver -= AdornerDragOver;
                adorner.Drop -= AdornerDragDrop;
                if (adorner.AdornedElement is FrameworkElement __adorned)
                {
                    __adorned.MouseEnter -= AdornedMouseEnter;
                    __adorned.MouseLeave -= AdornedMouseLeave;
                    __adorned.DragEnter -= AdornedDragEnter;
                    __adorned.DragLeave -= AdornedDragLeave;
                    __adorned.Drop -= AdornedDragDrop;
                }
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Overlay handlers resolve the adorned element through AdornedElement, so events on the
        /// overlay and on the element update the same flag.
        /// </summary>
        private static void AdornerMouseLeave(object sender, MouseEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: MouseLeave - Set IsMouseOver false.");
                SetIsMouseOver(__adorner.AdornedElement, false);
            }
        }
        private static void AdornerMouseEnter(object sender, MouseEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: MouseEnter - Set IsMouseOver true.");
                SetIsMouseOver(__adorner.AdornedElement, true);
            }
        }
        private static void AdornerDragDrop(object sender, DragEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: DragDrop - Set IsDragOver false.");
                SetIsDragOver(__adorner.AdornedElement, false);
            }
        }
        private static void AdornerDragLeave(object sender, DragEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: DragLeave - Set IsDragOver false.");
                SetIsDragOver(__adorner.AdornedElement, false);
            }
        }
        /// <summary>
        /// Sets the flag again on each drag movement over the overlay, so an element-side DragLeave
        /// that cleared it is undone on the next move.
        /// </summary>
        private static void AdornerDragOver(object sender, DragEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: DragEnter - Set IsDragOver true.");
                SetIsDragOver(__adorner.AdornedElement, true);
            }
        }
        private static void AdornerDragEnter(object sender, DragEventArgs e)
        {
            if (sender is Adorner __adorner)
            {
                UITracing.TraceSource.TraceInformation("Adorner: DragEnter - Set IsDragOver true.");
                SetIsDragOver(__adorner.AdornedElement, true);
            }
        }
        /// <summary>
        /// Leaving the element clears IsMouseOver only when there is no overlay or the overlay does
        /// not report the mouse over it, so a pointer that has moved onto the overlay keeps the
        /// flag true until the overlay's own MouseLeave clears it.
        /// </summary>
        private static void AdornedMouseLeave(object sender, MouseEventArgs e)
        {
            if (sender is DependencyObject __adorned)
            {
                Adorner __adorner = GetInternalAdorner(__adorned);
                if (__adorner is null || !__adorner.IsMouseOver)
                {
                    UITracing.TraceSource.TraceInformation("Adorned: MouseLeave - Set IsMouseOver false.");
                    SetIsMouseOver(__adorned, false);
                }
            }
        }
        /// <summary>
        /// Entering the element sets the flag with no check on the overlay.
        /// </summary>
        private static void AdornedMouseEnter(object sender, MouseEventArgs e)
        {
            if (sender is DependencyObject __adorned)
            {
                UITracing.TraceSource.TraceInformation("Adorned: MouseEnter - Set IsMouseOver true.");
                SetIsMouseOver(__adorned, true);
            }
        }
        /// <summary>
        /// A drop ends the drag, so IsDragOver is cleared just as on leave.
        /// </summary>
        private static void AdornedDragDrop(object sender, DragEventArgs e)
        {
            if (sender is DependencyObject __adorned)
            {
                UITracing.TraceSource.TraceInformation("Adorned: DragDrop - Set IsDragOver false.");
                SetIsDragOver(__adorned, false);
            }
        }
        private static void AdornedDragLeave(object sender, DragEventArgs e)
        {
            if (sender is DependencyObject __adorned)
            {
                UITracing.TraceSource.TraceInformation("Adorned: DragLeave - Set IsDragOver false.");
                SetIsDragOver(__adorned, false);
            }
        }
        private static void AdornedDragEnter(object sender, DragEventArgs e)
        {
            if (sender is DependencyObject __adorned)
            {
                UITracing.TraceSource.TraceInformation("Adorned: DragEnter - Set IsDragOver true.");
                SetIsDragOver(__adorned, true);
            }
        }
        #endregion
    }
}
