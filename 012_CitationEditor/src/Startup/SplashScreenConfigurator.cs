using Telerik.Windows.Controls.SplashScreen;

namespace CitationEditor.Startup;

/// <summary>
/// Fills the splash screen with the application image, message and footer.
/// </summary>
internal static class SplashScreenConfigurator
{
    /// <summary>
    /// Relative pack path inside the CitationEditor assembly.
    /// </summary>
    private const string SplashImagePackUri = "/CitationEditor;component/Resources/AppSplashIcon128.png";

    /// <summary>
    /// Applies the splash image, content text and footer to the splash screen data context.
    /// </summary>
    /// <param name="dataContext">Splash screen data context.</param>
    /// <param name="content">Text shown on the splash screen.</param>
    public static void Apply(SplashScreenDataContext dataContext, string content)
    {
        // A null data context is ignored, so no splash text is applied.
        if (dataContext is null)
        {
            return;
        }

        dataContext.ImagePath = SplashImagePackUri;
        dataContext.Content = content;
        dataContext.Footer = CitationEditor.Properties.Resources.SplashScreenFooter;
    }
}
