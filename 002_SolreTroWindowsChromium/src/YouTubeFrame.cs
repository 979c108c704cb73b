/*
 * Hosts a Chromium browser inside a WPF user control and shows a page whose iframe loads the
 * address in the YouTubeUri property. The static constructor starts CEF once per process, so it is
 * ready before any instance exists. The browser is created when the template is applied, or later
 * on Loaded, once the container grid is found. The first page load waits for the browser's
 * initialized event, and later address changes reload the page directly. The fields isInitialized,
 * videoPlayer and browserContainer carry state between these paths.
 */
using CefSharp;
using CefSharp.Wpf;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SolreTro.Windows.Chromium
{
    public partial class YouTubeFrame : UserControl
    {
        private const string TemplatePartName_BrowserContainer = "PART_BrowserContainer";
        /// <summary>
        /// The doubled braces are escapes for string.Format, and {0} is the only placeholder,
        /// filled with the address. The div keeps a 16:9 box: in a 1600x1200 viewport it is 1600
        /// wide and 900 high (56.25vw), centred by absolute positioning with auto margins.
        /// </summary>
        private const string DocumentTemplate = @"
                                                <html>
                                                    <head>
                                                        <style>
                                                            .stretch-div
			                                                {{
				                                                width: 100vw; 
				                                                height: 56.25vw; /* height:width ratio = 9/16 = .5625  */
				                                                max-height: 100vh;
				                                                max-width: 177.78vh; /* 16/9 = 1.778 */
				                                                margin: auto;
				                                                position: absolute;
				                                                top:0;bottom:0; /* vertical center */
				                                                left:0;right:0; /* horizontal center */
			                                                }}
			                                                .frame {{ width: 100%; height: 100%; border: none; margin: 0; padding: 0;  }}
	                                                    </style>
                                                    </head>
                                                        <body>
	                                                        <div class=""stretch-div"">
                                                                <iframe class=""frame"" src=""{0}"" frameborder=""0"" allow=""accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture"" allowfullscreen modestbranding controls=0></iframe>
                                                            </div>
                                                        </body>
                                                </html>";

        private ChromiumWebBrowser videoPlayer;
        private Grid browserContainer;
        /// <summary>
        /// Set as soon as a browser is added, so later calls never add a second one. It is cleared
        /// only when Loaded finds the browser disposed.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// The property has no default value, so it starts as null, and string.Format then writes
        /// an empty src.
        /// </summary>
        public static readonly DependencyProperty YouTubeUriProperty =
            DependencyProperty.Register(nameof(YouTubeUri), typeof(string), typeof(YouTubeFrame), new PropertyMetadata(YouTubeUriHandler));

        public string YouTubeUri
        {
            get { return (string)GetValue(YouTubeUriProperty); }
            set { SetValue(YouTubeUriProperty, value); }
        }

        static YouTubeFrame()
        {
            InitializeCefSharp();
        }

        public YouTubeFrame()
        {
            InitializeComponent();

            // Ensure browser is initialized when control is loaded
            WeakEventManager<UserControl, RoutedEventArgs>.AddHandler(this, "Loaded", OnLoadedHandler);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // If the element is missing or is not a Grid, this stays null and InitializeBrowser
            // does nothing until a later call finds a container.
            browserContainer = FindName(TemplatePartName_BrowserContainer) as Grid;
            
            InitializeBrowser();
        }
        
        private void InitializeBrowser()
        {
            // Cef.IsInitialized is a nullable bool, so comparing with true treats null as not
            // ready.
            if (isInitialized || browserContainer == null || Cef.IsInitialized != true)
                return;

            try
            {
                // Create browser
                videoPlayer = new ChromiumWebBrowser();
                browserContainer.Children.Add(videoPlayer);
                // The flag is set after Add succeeds, so if creation throws it stays false and a
                // later Loaded can try again.
                isInitialized = true;

                // The first load waits for the browser to initialize, even with no address yet, so
                // an address set before then is loaded when it is ready.
                videoPlayer.IsBrowserInitializedChanged += VideoPlayer_IsBrowserInitializedChanged;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loaded can fire each time the control enters the visual tree, so this creates the
        /// browser if OnApplyTemplate could not.
        /// </summary>
        private void OnLoadedHandler(object sender, RoutedEventArgs e)
        {
            
            if (!isInitialized && browserContainer != null)
            {
                InitializeBrowser();
            }

            // If browser was disposed, recreate it
            if (isInitialized && videoPlayer != null && videoPlayer.IsDisposed)
            {
                // Remove old browser
                browserContainer.Children.Remove(videoPlayer);
                // Clearing the flag is required, otherwise the guard in InitializeBrowser would
                // return at once.
                isInitialized = false;

                // Create new browser
                InitializeBrowser();
            }
        }

        private void VideoPlayer_IsBrowserInitializedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The event also fires when the value changes to false, so only the change to true
            // loads the page.
            if (videoPlayer.IsBrowserInitialized)
            {
                videoPlayer.LoadHtml(string.Format(DocumentTemplate, YouTubeUri));

                // After the first load, later addresses go through YouTubeUriHandler instead.
                videoPlayer.IsBrowserInitializedChanged -= VideoPlayer_IsBrowserInitializedChanged;
            }
        }

        private static void YouTubeUriHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var youTubeFrame = (YouTubeFrame)d;
            
            // Changes made before the browser is ready are skipped here, and the initialized
            // handler then reads the current YouTubeUri, so the latest value still loads.
            if (youTubeFrame.videoPlayer?.IsBrowserInitialized != true || youTubeFrame.videoPlayer.IsDisposed)
                return;

            var html = string.Format(DocumentTemplate, e.NewValue);
            youTubeFrame.videoPlayer?.LoadHtml(html);
        }

        private static void InitializeCefSharp()
        {
            if (Cef.IsInitialized != true)
            {
                var settings = new CefSharp.Wpf.CefSettings();

                // A new GUID-named folder under the temp path is used on each start, so every
                // process begins with an empty cache.
                string userDataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

                settings.RootCachePath = userDataPath;

                if (!Directory.Exists(userDataPath))
                {
                    Directory.CreateDirectory(userDataPath);
                }

                // CEF is started only when it is not already running, and the static constructor
                // runs this at most once per process.
                Cef.Initialize(settings);
            }
        }
    }
}
