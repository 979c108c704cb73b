using System.Windows;
using System;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Linq;            //Для метода FirstOrDefault()


namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Реализация перемещения относительно курсора мышки: если курсор мыши в пределах объекта, 
    /// то он перемещается, если курсов мыши вне объекта, то объект не перемещается
    /// </summary>        
    public static class PanAttachedProperty
    {        
        /// <summary>
        /// Свойство, отображающее признак необходимости перемещения элемента при перетаскивании
        /// </summary>
        public static readonly DependencyProperty Enabled =
            DependencyProperty.RegisterAttached("Enabled", typeof(bool), typeof(PanAttachedProperty), new UIPropertyMetadata(false, OnEnabledPropertyChanged));


        /// <summary>
        /// Свойство, служащее для ограничения перемещения области КАРТИНКИ определенной границей 
        /// (например, 15 точек слева, 15 точек справа).  Координата мыши может выходить за границы задания равной
        /// ширине границ, но при этом не может выходить за границу внутреннего размера
        /// </summary>
        public static readonly DependencyProperty BoundedByInnerElement =
            DependencyProperty.RegisterAttached("BoundedByInnerElement", typeof(FrameworkElement), typeof(PanAttachedProperty));


        /// <summary>
        /// Свойство, служадее для ограничения перемещения картинки определенной границей 
        /// (например, 15 точек слева, 15 точек справа)
        /// </summary>
        public static readonly DependencyProperty BoundedByOuterElement =
            DependencyProperty.RegisterAttached("BoundedByOuterElement", typeof(FrameworkElement), typeof(PanAttachedProperty));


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
        /// Gets the bounded by outer element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static FrameworkElement GetBoundedByOuterElement(DependencyObject dependencyObject)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            return (FrameworkElement)dependencyObject.GetValue(BoundedByOuterElement);
        }


        /// <summary>
        /// Sets the bounded by outer element.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="value"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void SetBoundedByOuterElement(DependencyObject dependencyObject, UIElement value)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            dependencyObject.SetValue(BoundedByOuterElement, value);
        }


        /// <summary>
        /// Called when [enabled property changed].
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="e"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void OnEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject is null) throw new ArgumentNullException(nameof(dependencyObject));
            // Elements that are not FrameworkElement are ignored without error.
            if (!(dependencyObject is FrameworkElement frameworkElement)) return;
            if ((bool)e.NewValue)
            {
                // The change callback fires only when the value actually changes, so setting true
                // twice does not subscribe the handlers twice.
                frameworkElement.PreviewMouseLeftButtonDown += FrameworkElement_PreviewMouseLeftButtonDown; 
                frameworkElement.PreviewMouseLeftButtonUp += FrameworkElement_PreviewMouseLeftButtonUp;
                frameworkElement.PreviewMouseMove += FrameworkElement_PreviewMouseMove;
            }
            else
            {
                frameworkElement.PreviewMouseLeftButtonDown -= FrameworkElement_PreviewMouseLeftButtonDown;
                frameworkElement.PreviewMouseLeftButtonUp -= FrameworkElement_PreviewMouseLeftButtonUp;
                frameworkElement.PreviewMouseMove -= FrameworkElement_PreviewMouseMove;
            }
        }


        /// <summary>
        /// Shared by every element with Enabled set, so only one drag can be tracked at a time. It
        /// is kept in screen coordinates so moving the element does not shift the reference point
        /// between events.
        /// </summary>
        static Point previousMousePoint;        

        static void FrameworkElement_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {            
            var frameworkElement = sender as UIElement;

            //Проверяем, был ли RenderTransform класса TranslateTransform? Вдруг его определили в xaml
            {
                // Makes sure a TranslateTransform exists before the drag starts, because the move
                // handler looks for one and fails without it.
                if (frameworkElement.RenderTransform is null)
                {
                    //Если никакого трансформера у объекта нет
                    frameworkElement.RenderTransform = new TranslateTransform();
                }
                else if (frameworkElement.RenderTransform is TransformGroup transformGroup)
                {
                    // A group without a translation gets one appended last, so the shift is
                    // applied after the group's other transforms.
                    if (transformGroup.Children.FirstOrDefault(item => item is TranslateTransform) is not TranslateTransform)
                        transformGroup.Children.Add(new TranslateTransform());
                }
                else if (!(frameworkElement.RenderTransform is TranslateTransform))
                {
                    // Any other single transform is kept as the first child of a new group, so an
                    // existing rotation or scale survives and the translation is applied after it.
                    TransformGroup newTransformGroup = new TransformGroup();
                    newTransformGroup.Children.Add(frameworkElement.RenderTransform);
                    newTransformGroup.Children.Add(new TranslateTransform());

                    frameworkElement.RenderTransform = newTransformGroup;
                }
            }

            //Запоминаем координату мыши ВНЕ элемента  (на экране)
            previousMousePoint = frameworkElement.PointToScreen(e.GetPosition(frameworkElement));

            //Захватываем мышку (инициируем событие захвата мышки за наш элемент)
            frameworkElement.CaptureMouse();
        }

        /// <summary>
        /// Acts only while this element holds the mouse capture taken on button down, so plain
        /// hovering never moves it.
        /// </summary>
        static void FrameworkElement_PreviewMouseMove(object sender, MouseEventArgs e)
        {                                    
            if (sender is FrameworkElement frameworkElement)
            {
                if (frameworkElement.IsMouseCaptured)
                {
                    // Relies on the button-down handler having left either a TranslateTransform or
                    // a group containing one. Replacing RenderTransform during a drag makes this
                    // lookup throw.
                    TranslateTransform translateTransform = frameworkElement.RenderTransform as TranslateTransform
                                                            ?? ((TransformGroup)frameworkElement.RenderTransform).Children.First
                                                            (item => item is TranslateTransform) as TranslateTransform;

                    //Определяем координаты по внутреннему размеру

                    //Точка вне элемента
                    Point outerPoint = frameworkElement.PointToScreen(e.GetPosition(frameworkElement));

                    //Величина внешнего сдвига (смещения) мыши                    
                    Vector difference = previousMousePoint - outerPoint;

                    //Запоминаем новые координаты
                    previousMousePoint = outerPoint;

                    // The difference is in screen pixels, the translation in device-independent
                    // units, so the shift applied is the difference divided by the display scale.
                    DpiScale dpiScale = VisualTreeHelper.GetDpi(frameworkElement);



                    /*Проверяем, надо ли нам рисовать картинку с учетом сдвига*/
                    DependencyObject dependencyObject = sender as DependencyObject;
                    // Both bounds are read from the dragged element itself. The picture must keep
                    // covering the inner element and stay within the outer element; a bound that
                    // is not set does not limit the move.
                    FrameworkElement boundedByInnerElement = GetBoundedByInnerElement(dependencyObject);
                    FrameworkElement boundedByOuterElement = GetBoundedByOuterElement(dependencyObject);

                    //Если никаких границ не было определено, то сдвигаем картинку в пределах внешней границы (размера окна)
                    if (boundedByInnerElement is null && boundedByOuterElement is null)
                    {
                        // Difference is previous minus current, so subtracting it moves the
                        // element with the mouse. Example: previous (100, 50), now (110, 45),
                        // difference (-10, 5), so at 100 percent scaling X grows by 10 and Y
                        // shrinks by 5, and at 200 percent by 5 and 2.5.
                        translateTransform.X -= difference.X / dpiScale.DpiScaleX;
                        translateTransform.Y -= difference.Y / dpiScale.DpiScaleY;

                        return;
                    }



                    //Начальная точка двигаемого элемента с учетом внешних координат

                    Point rectPoint = frameworkElement.PointToScreen(new Point(0, 0));


                    //Ширина и высота элемента (с учетом размера, принятого по умолчанию)

                    //Координата правого нижнего края (относительно левого верхнего)
                    Vector rectPointRightBottom = frameworkElement.PointToScreen(new Point(frameworkElement.ActualWidth, frameworkElement.ActualHeight)) - rectPoint;

                    //Проверяем, переполнен ли размер двигаемого элемента (если случился флип 180 градусов). Если случился переброс 
                    //(произошел ли выход за пределы), то  нужно определить новые начальные координаты элемента
                    if (rectPointRightBottom.X < 0) rectPoint.X += rectPointRightBottom.X;
                    // In screen space a flipped or rotated element can give a negative extent.
                    // Moving the origin by that extent gives the true top-left corner. Example: a
                    // 200 wide element flipped 180 degrees gives -200, so the origin moves 200 to
                    // the left.
                    if (rectPointRightBottom.Y < 0) rectPoint.Y += rectPointRightBottom.Y;


                    //Координаты прямоугольника, который ПЕРЕХОДИТ в направлении перемещения мыши


                    //Прямоугольник перехода пo оси X
                    Rect crossRectByX = new Rect(rectPoint.X - difference.X, rectPoint.Y,
                                                                     Math.Abs(rectPointRightBottom.X), Math.Abs(rectPointRightBottom.Y));

                    //Прямоугольник перехода по оси Y
                    Rect crossRectByY = new Rect(rectPoint.X, rectPoint.Y - difference.Y,
                                                                     Math.Abs(rectPointRightBottom.X), Math.Abs(rectPointRightBottom.Y));   

                    //Координаты прямоугольника - РАМКИ элемента
                    Rect frameRect = Rect.Empty;
                    if (boundedByInnerElement is not null)
                    {
                        Point frameRectPoint = boundedByInnerElement.PointToScreen(new Point(0, 0));                                            
                        // Unlike the dragged element, no Math.Abs is applied here, and Rect rejects a
                        // negative width or height. The inner element must therefore not be mirrored
                        // on screen.
                        Vector frameRectPointRightBottom = boundedByInnerElement.PointToScreen(new Point(boundedByInnerElement.ActualWidth, boundedByInnerElement.ActualHeight)) - frameRectPoint;

                        frameRect = new Rect(frameRectPoint.X, frameRectPoint.Y, frameRectPointRightBottom.X, frameRectPointRightBottom.Y);
                    }

                    // The outer element on screen, spanned by its two opposite corners.
                    Rect outerRect = boundedByOuterElement is null ? Rect.Empty
                                     : new Rect(boundedByOuterElement.PointToScreen(new Point(0, 0)),
                                                boundedByOuterElement.PointToScreen(new Point(boundedByOuterElement.ActualWidth, boundedByOuterElement.ActualHeight)));







                    //Проверяем, пересекается ли позиция (адрес) внутреннего двигаемого элемента со штриховкой. Если это так, то останавливаем его, 
                    //если же нет, то разрешаем свободно двигать элемент во все стороны.
                    if ((boundedByInnerElement is null || crossRectByX.Contains(frameRect))
                        && (boundedByOuterElement is null || outerRect.Contains(crossRectByX)))
                    {
                        // Each axis is tested separately, so the picture can still slide along one
                        // axis when the other is blocked. A move is allowed only while the shifted
                        // picture still fully covers the frame and lies within the outer element.
                        // Example: a 500 wide picture over a 300 wide frame can slide at most 200
                        // in total.
                        translateTransform.X -= difference.X / dpiScale.DpiScaleX;
                    }
                    if ((boundedByInnerElement is null || crossRectByY.Contains(frameRect))
                        && (boundedByOuterElement is null || outerRect.Contains(crossRectByY)))
                    {
                        translateTransform.Y -= difference.Y / dpiScale.DpiScaleY;
                    }  
                }
            }
        }

        /// <summary>
        /// Releasing capture ends the drag, because the move handler checks IsMouseCaptured.
        /// </summary>
        static void FrameworkElement_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //Перемещаем картинку
            (sender as IInputElement)?.ReleaseMouseCapture();
        }
    }
}
