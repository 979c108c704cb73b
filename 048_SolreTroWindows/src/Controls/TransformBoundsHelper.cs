namespace SolreTro.Windows.Controls
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Helper to translate and zoom elements within bound
    /// </summary>
    public static class TransformBoundsHelper
    {
        /// <summary>
        /// To rotate (90 degrees each time) and translate a uiElement but still within bounds
        /// </summary>
        /// <param name="uiElement">The element to move and rotate</param>
        /// <param name="innerBoundedElement">The containing element</param>
        public static void RotateTranslateWithinBounds(FrameworkElement uiElement, FrameworkElement innerBoundedElement)
        {
            if (uiElement == null)
            {
                throw new ArgumentNullException("uiElement");
            }

            if (innerBoundedElement == null)
            {
                throw new ArgumentNullException("innerBoundedElement");
            }

            // EnsureControls must run first because the lookups below assume RenderTransform is a
            // TransformGroup holding a RotateTransform; First throws if none is found.
            EnsureControls(uiElement);

            var rotateTransform = (RotateTransform)((TransformGroup)uiElement.RenderTransform).Children.First(item => item is RotateTransform);

            // The angle cycles 0, 90, 180, 270 and back to 0; for example 270 + 90 = 360, which
            // the modulo turns into 0, so the rotation check elsewhere only ever sees these four
            // values.
            rotateTransform.Angle = (rotateTransform.Angle + 90) % 360;

            // Rotating swaps the element's visible width and height, so the translation is
            // re-clamped to keep it covering the container.
            TranslateWithinBounds(uiElement, innerBoundedElement);
        }

        /// <summary>
        /// To get an initial zoom for the defined image to fit within the inner bounded element
        /// </summary>
        /// <param name="uiElement">The element to move and rotate</param>
        /// <param name="innerBoundedElement">The containing element</param>
        /// <param name="zoom">The initial zoom setting.</param>
        /// <returns>The initial zoom setting for the element to show within the container.</returns>
        public static double AdjustInitialZoom(FrameworkElement uiElement, FrameworkElement innerBoundedElement, double zoom)
        {
            if (uiElement == null)
            {
                throw new ArgumentNullException("uiElement");
            }

            if (innerBoundedElement == null)
            {
                throw new ArgumentNullException("innerBoundedElement");
            }

            // Both elements are measured in screen coordinates so their sizes are comparable even
            // when they sit under different transforms.
            var boundsTopLeft = uiElement.PointToScreen(new Point(0, 0));

            var boundsBottomRight = uiElement.PointToScreen(
                new Point(uiElement.ActualWidth, uiElement.ActualHeight));

            var boundsSize = boundsBottomRight - boundsTopLeft;

            var innerBoundsTopLeft = innerBoundedElement.PointToScreen(new Point(0, 0));

            var innerBoundsBottomRight = innerBoundedElement.PointToScreen(
                new Point(innerBoundedElement.ActualWidth, innerBoundedElement.ActualHeight));

            var innerBoundsSize = innerBoundsBottomRight - innerBoundsTopLeft;

            // Zoom is only changed when the element is smaller than the container on some axis;
            // otherwise the caller's zoom is returned unchanged.
            if (boundsSize.X < innerBoundsSize.X || boundsSize.Y < innerBoundsSize.Y)
            {
                // Each ratio is the zoom needed to fill that axis; for example a container 300
                // wide over an element 200 wide gives zoomX 1.5.
                double zoomX = innerBoundsSize.X / boundsSize.X;

                double zoomY = innerBoundsSize.Y / boundsSize.Y;

                // A zero or negative ratio, for instance from a mirrored or collapsed size, falls
                // back to 1 so it cannot win the comparison below.
                zoomX = zoomX > 0 ? zoomX : 1;

                zoomY = zoomY > 0 ? zoomY : 1;

                // One is bigger than the other so zoom as though it is that 
                // but add a little extra otherwise white space at edges
                if (zoomX > 1 && zoomX > zoomY)
                {
                    // The larger of the two ratios is chosen so both axes are covered; in the
                    // example, zoomX 1.5 becomes a zoom of 1.6.
                    zoom = zoomX + .1;
                }
                else if (zoomY > 1)
                {
                    zoom = zoomY + .1;
                }
            }

            return zoom;
        }

        /// <summary>
        /// To zoom and translate a uiElement but still within bounds
        /// </summary>
        /// <param name="uiElement">The uiElement to zoom and translate</param>
        /// <param name="innerBoundedElement">The containing element</param>
        /// <param name="zoom">the change in zoom</param>
        /// <param name="maxZoom">To determine the ratio for changes to CentreX and Y</param>
        public static void ZoomTranslateWithinBounds(FrameworkElement uiElement, FrameworkElement innerBoundedElement, double zoom, double maxZoom)
        {
            if (uiElement == null)
            {
                throw new ArgumentNullException("uiElement");
            }

            if (innerBoundedElement == null)
            {
                throw new ArgumentNullException("innerBoundedElement");
            }

            EnsureControls(uiElement);

            // The scale sets an absolute zoom; the translation below is then scaled by zoom over
            // maxZoom, so at maxZoom it is left unchanged and at half of maxZoom the offset is
            // halved.
            var scaleTransform = (ScaleTransform)((TransformGroup)uiElement.RenderTransform).Children.First(item => item is ScaleTransform);

            scaleTransform.ScaleX = zoom;

            scaleTransform.ScaleY = zoom;

            // Move the centre X and Y to compensate for the additional length of the sides
            double adjustment = zoom / maxZoom;

            var translateTransform = (TranslateTransform)((TransformGroup)uiElement.RenderTransform).Children.First(item => item is TranslateTransform);

            translateTransform.X = translateTransform.X * adjustment;

            translateTransform.Y = translateTransform.Y * adjustment;
        }

        /// <summary>
        /// Callers must have run EnsureControls first; this method looks up the rotate and
        /// translate transforms with First and throws if either is missing.
        /// </summary>
        private static void TranslateWithinBounds(FrameworkElement uiElement, FrameworkElement innerBoundedElement)
        {
            var rotateTransform = (RotateTransform)((TransformGroup)uiElement.RenderTransform).Children.First(item => item is RotateTransform);

            var translateTransform = (TranslateTransform)((TransformGroup)uiElement.RenderTransform).Children.First(item => item is TranslateTransform);

            // At 90 or 270 degrees the element lies on its side, so its width and height swap
            // roles when working out how far it may move.
            bool rotated = rotateTransform.Angle == 90 || rotateTransform.Angle == 270;

            var boundsTopLeft = uiElement.PointToScreen(new Point(0, 0));

            var boundsBottomRight = uiElement.PointToScreen(
                new Point(uiElement.ActualWidth, uiElement.ActualHeight));

            var boundsSize = boundsBottomRight - boundsTopLeft;

            // Flip the original position if less than 0
            if (boundsSize.X < 0)
            {
                // A rotated or mirrored element can map its bottom right corner to the left of or
                // above its top left, giving a negative size; the origin is moved so the Rect
                // below starts at the true top left.
                boundsTopLeft.X = boundsTopLeft.X + boundsSize.X;
            }

            // Flip the original position if less than 0
            if (boundsSize.Y < 0)
            {
                boundsTopLeft.Y = boundsTopLeft.Y + boundsSize.Y;
            }

            var boundsRect = new Rect(
                boundsTopLeft.X,
                boundsTopLeft.Y,
                Math.Abs(boundsSize.X),
                Math.Abs(boundsSize.Y));

            var innerBoundsTopLeft = innerBoundedElement.PointToScreen(new Point(0, 0));

            var innerBoundsBottomRight = innerBoundedElement.PointToScreen(
                new Point(innerBoundedElement.ActualWidth, innerBoundedElement.ActualHeight));

            var innerBoundsSize = innerBoundsBottomRight - innerBoundsTopLeft;

            var innerBoundsRect = new Rect(
                innerBoundsTopLeft.X,
                innerBoundsTopLeft.Y,
                Math.Abs(innerBoundsSize.X),
                Math.Abs(innerBoundsSize.Y));

            // The element's own length along each screen axis, swapped when rotated, converts
            // screen gaps into local translation units.
            var translateX = rotated ? uiElement.ActualHeight : uiElement.ActualWidth;

            var translateY = rotated ? uiElement.ActualWidth : uiElement.ActualHeight;

            double translateLimitX;

            // When the element fits the container width exactly there is no spare room, so
            // movement is capped at half the element's length or half the bounds, whichever is
            // smaller.
            if (boundsRect.Width == innerBoundsRect.Width)
            {
                // Box may be wider that the element, if so push to edge to allow some transition compensation
                translateLimitX = translateX < boundsRect.Width ? translateX / 2 : boundsRect.Width / 2;
            }
            else
            {
                // Allow half on each side to be the limit
                translateLimitX = (boundsRect.Width - innerBoundsRect.Width) / 2;
            }
            
            double translateLimitY = 0;

            if (boundsRect.Height == innerBoundsRect.Height)
            {
                // Box may be higher that the element, if so push to edge to allow some transition compensation
                translateLimitY = translateY < boundsRect.Height ? translateY / 2 : boundsRect.Height / 2;
            }
            else
            {
                // Allow remainder on each side to be the limit
                translateLimitY = (boundsRect.Height - innerBoundsRect.Height) / 2;
            }
 
            // Adjust X
            if (boundsRect.Left > innerBoundsRect.Left)
            {
                // The screen gap is scaled from screen width into local units, and the current
                // offset is taken off so only the remaining movement is applied. For example a 20
                // pixel gap on a 400 wide bound with translateX 200 gives 10, less the current X.
                double targetX = (((boundsRect.Left - innerBoundsRect.Left) / boundsRect.Width) * translateX) - translateTransform.X;

                // Only add what is left, as you also need the current translated X
                translateTransform.X = Math.Abs(targetX) > translateLimitX ? -translateLimitX : -targetX;
            }

            // Adjust X
            if (boundsRect.Right < innerBoundsRect.Right)
            {
                // The right edge case mirrors the left one; it runs after it, so when both edges
                // are uncovered this result overwrites the left adjustment.
                double targetX = (((innerBoundsRect.Right - boundsRect.Right) / boundsRect.Width) * translateX) + translateTransform.X;

                // Only add what is left, as you also need the current translated X
                translateTransform.X = Math.Abs(targetX) > translateLimitX ? translateLimitX : targetX;
            }

            // Adjust Y
            if (boundsRect.Y > innerBoundsRect.Y)
            {
                // The vertical adjustments follow the same pattern, with the bottom check
                // overwriting the top one when both apply.
                double targetY = (((boundsRect.Top - innerBoundsRect.Top) / boundsRect.Height) * translateY) - translateTransform.Y;

                // Only add what is left, as you also need the current translated Y
                translateTransform.Y = Math.Abs(targetY) > translateLimitY ? -translateLimitY : -targetY;
            }

            // Adjust Y
            if (boundsRect.Bottom < innerBoundsRect.Bottom)
            {
                double targetY = (((innerBoundsRect.Bottom - boundsRect.Bottom) / boundsRect.Height) * translateY) + translateTransform.Y;

                // Only add what is left, as you also need the current translated Y
                translateTransform.Y = Math.Abs(targetY) > translateLimitY ? translateLimitY : targetY;
            }
        }

        /// <summary>
        /// Makes sure RenderTransform is a TransformGroup with rotate, scale and translate
        /// children, keeping any transform already set as the first child.
        /// </summary>
        private static void EnsureControls(FrameworkElement uiElement)
        {
            if (uiElement.RenderTransform == null)
            {
                // A null transform is replaced by a TransformGroup holding scale, rotate and
                // translate children, so the cast to TransformGroup in the callers holds.
                uiElement.RenderTransform = new TransformGroup { Children = { new ScaleTransform(), new RotateTransform(), new TranslateTransform() } };

                return;
            }

            if (uiElement.RenderTransform is TransformGroup)
            {
                var transformGroup = (TransformGroup)uiElement.RenderTransform;

                var scaleTransform = (ScaleTransform)transformGroup.Children.FirstOrDefault(
                    item => item is ScaleTransform);

                // Missing children are appended after the existing ones, so a group that already
                // has some keeps its own order.
                if (!(transformGroup.Children.FirstOrDefault(item => item is RotateTransform) is RotateTransform))
                {
                    transformGroup.Children.Add(new RotateTransform());
                }

                if (scaleTransform == null)
                {
                    transformGroup.Children.Add(new ScaleTransform());
                }

                if (!(transformGroup.Children.FirstOrDefault(item => item is TranslateTransform) is TranslateTransform))
                {
                    transformGroup.Children.Add(new TranslateTransform());
                }
            }
            else
            {
                var transformGroup = new TransformGroup();

                // The existing transform is kept as the first child so whatever it did before
                // still applies ahead of the added scale, rotate and translate.
                transformGroup.Children.Add(uiElement.RenderTransform);

                transformGroup.Children.Add(new ScaleTransform());

                transformGroup.Children.Add(new RotateTransform());

                transformGroup.Children.Add(new TranslateTransform());

                uiElement.RenderTransform = transformGroup;
            }
        }
    }
}
