       /*
        * Content control that carries a second piece of content, DetailedContent, alongside its
        * normal Content, plus an IsDetailsVisible flag; the control's template decides how both
        * are shown.
        */
       using System.Windows;
 using System.Windows.Controls;

 namespace SolreTro.Windows.Controls
 {
     /// <summary>
     /// Represents a control that displays the base content and additional detailed content.
     /// </summary>
     public class ContentWithDetailedContentControl : ContentControl
     {
         #region DependencyProperties

         /// <summary>
         /// Registered with empty metadata, so the default is null.
         /// </summary>
         public static readonly DependencyProperty DetailedContentProperty = DependencyProperty.Register(
             nameof(DetailedContent),
             typeof(object),
             typeof(ContentWithDetailedContentControl),
             new PropertyMetadata());

         /// <summary>
         /// Defaults to false, so details start hidden until set.
         /// </summary>
         public static readonly DependencyProperty IsDetailsVisibleProperty =
             DependencyProperty.Register(
                 nameof(IsDetailsVisible),
                 typeof(bool),
                 typeof(ContentWithDetailedContentControl),
                 new PropertyMetadata(false));

         #endregion

         #region dependency properties

         public object DetailedContent
         {
             get => GetValue(DetailedContentProperty);
             set => SetValue(DetailedContentProperty, value);
         }

         public bool IsDetailsVisible
         {
             // The pattern match yields false for anything other than a boxed true, including a
             // null or unset value.
             get => GetValue(IsDetailsVisibleProperty) is true;
             set => SetValue(IsDetailsVisibleProperty, value);
         }

         #endregion
     }
 }
