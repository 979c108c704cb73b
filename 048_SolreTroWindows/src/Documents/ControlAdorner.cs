/*
 * An adorner that hosts a single Control as its only visual child and sizes that child to the
 * space the adorner is given. Adorners creates one of these for each adorned element. When
 * AdornedPlaceholder is set, the adorner's placement also applies the transform down to that
 * placeholder.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SolreTro.Windows.Documents
{
    public class ControlAdorner : Adorner
    {
        public ControlAdorner(UIElement adornedElement) : base(adornedElement)
        {
        }
        public AdornedPlaceholder AdornedPlaceholder { get; set; }
        private Control childControl;
        public Control Child
        {
            get
            {
                return childControl;
            }
            // The old child leaves the visual tree before the field changes, so the adorner never
            // holds two children and VisualChildrenCount matches the field.
            set
            {
                if (childControl is not null)
                {
                    RemoveVisualChild(childControl);
                }
                childControl = value;
                if (childControl is not null)
                {
                    AddVisualChild(childControl);
                }
            }
        }

        protected override int VisualChildrenCount
        {
            // 1 when Child is set, 0 otherwise.
            get { return childControl is null ? 0 : 1; }
        }
        /// <summary>
        /// Applies the transform to the placeholder first and the incoming transform second, merged
        /// into one matrix. When no placeholder is set, the incoming transform is not a
        /// MatrixTransform, or the placeholder transform is null, the base placement is used.
        /// </summary>
        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            if (AdornedPlaceholder is not null)
            {
                var __parentMatric = transform as MatrixTransform;
                var __childMatrix = (MatrixTransform)TransformToDescendant(AdornedPlaceholder);
                if (__parentMatric is not null && __childMatrix is not null)
                {
                    var __transformGroup = new TransformGroup();
                    __transformGroup.Children.Add(__childMatrix);
                    __transformGroup.Children.Add(__parentMatric);
                    return new MatrixTransform(__transformGroup.Value);
                }
            }
            return base.GetDesiredTransform(transform);
        }

        /// <summary>
        /// WPF asks only for indices below VisualChildrenCount, so index 0 is the one valid
        /// request.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return childControl;
        }

        /// <summary>
        /// With no child the adorner asks for no space.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (childControl is null)
            {
                return new Size();
            }
            childControl.Measure(constraint);
            return childControl.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            if (childControl is null)
            {
                return finalSize;
            }
            // The child always receives the full final size at the origin, and the adorner then
            // reports the child's actual size after arranging.
            childControl.Arrange(new Rect(new Point(0, 0), finalSize));
            return new Size(childControl.ActualWidth, childControl.ActualHeight);
        }
    }
}
