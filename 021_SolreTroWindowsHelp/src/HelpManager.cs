/*
 * Loads the help topics for a WPF help pane and holds the selection state that the pane binds to.
 * LoadFromServerAsync sends a GET request to the application's help URL and caches the returned
 * JSON array in a local file; if no array arrives from the server, it reads that file instead. For
 * each topic it keeps only the newest version of each item that is not newer than the running
 * executable's file version, and it puts the topics that have items left into HelpTopicViewModels.
 * GetHelpTopicUserControl hands out a HelpTopicUserControl with this manager as its DataContext.
 * OnPropertyChanged chains selection changes into the visibility, link and description properties.
 * LoadFromServerAsync has to run first, or the lookups find nothing and only the "not available"
 * text is returned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Help.Properties;
using SolreTro.Windows.Help.ViewModels;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Help
{
    public class HelpManager : ViewModelBase
    {
        public ICommand HomeCommand { get; private set; }

        /// <summary>
        /// File name without an extension, combined with LocalStorageFileLocation to give the cache
        /// file path.
        /// </summary>
        private string storageFileName = "HelpTopics";
        /// <summary>
        /// Starts at the enum default, Visible, so the topic list is shown until a topic is
        /// selected.
        /// </summary>
        private Visibility topicVisibility;
        private Visibility topicItemVisibility;
        private Visibility topicItemDescriptionBorderVisibility;

        private ObservableCollection<HelpTopicViewModel> helpTopicViewModels;
        private ObservableCollection<HelpTopicItemViewModel> helpTopicItemViewModels;

        private HelpTopicViewModel selectedHelpTopicViewModel;
        private HelpTopicItemViewModel selectedHelpTopicItemViewModel;

        public string DockPaneName { get; set; } = Resources.HelpText ;

        private string selectedSourceLink;
        /// <summary>
        /// When false, LoadFromServerAsync returns at once and loads nothing.
        /// </summary>
        private bool useHelpManager = true;
        /// <summary>
        /// Set at the end of LoadFromServerAsync and read by GetHelpTopicUserControl to choose
        /// between the control and the fallback text.
        /// </summary>
        private bool jsonFileAvailable;
        /// <summary>
        /// Becomes true only after the server returns a body that deserializes to a non-null array.
        /// Together with a non-empty topic list, it makes later load calls return early.
        /// </summary>
        private bool isLoadedFromServer;
        private string selectedTopicItemDescription;
        /// <summary>
        /// Cached result of LocalStorageFileLocation, filled on first use.
        /// </summary>
        private string storagePath;
        private readonly HelpApplicationInfo helpApplicationInfo;
        /// <summary>
        /// The unfiltered array from the server or from the cache file. SaveStorage writes this
        /// array, so the version filter runs again on every load.
        /// </summary>
        private HelpTopicViewModel[] helpTopicViewModelsLoaded;

        public HelpManager(HelpApplicationInfo helpApplicationInfo)
        {
            if (helpApplicationInfo == null)
            {
                throw new ArgumentNullException(nameof(helpApplicationInfo));
            }

            this.helpApplicationInfo = helpApplicationInfo;
            // Created here so that the Any and Add calls in LoadFromServerAsync always have a
            // collection to work on.
            HelpTopicViewModels = new ObservableCollection<HelpTopicViewModel>();
            TopicItemVisibility = Visibility.Collapsed;

            // The command can always execute and simply calls Home.
            HomeCommand = new RelayCommand(HomeCommandHandler, o => true);
        }

        public ObservableCollection<HelpTopicViewModel> HelpTopicViewModels
        {
            get { return helpTopicViewModels; }
            set { ChangeProperty(ref helpTopicViewModels, value); }
        }

        public ObservableCollection<HelpTopicItemViewModel> HelpTopicItemViewModels
        {
            get { return helpTopicItemViewModels; }
            set { ChangeProperty(ref helpTopicItemViewModels, value); }
        }

        public HelpTopicViewModel SelectedHelpTopicViewModel
        {
            get { return selectedHelpTopicViewModel; }
            set { ChangeProperty(ref selectedHelpTopicViewModel, value); }
        }

        public HelpTopicItemViewModel SelectedHelpTopicItemViewModel
        {
            get { return selectedHelpTopicItemViewModel; }
            set { ChangeProperty(ref selectedHelpTopicItemViewModel, value); }
        }

        public string SelectedSourceLink
        {
            get { return selectedSourceLink; }
            set { ChangeProperty(ref selectedSourceLink, value); }
        }

        public string SelectedTopicItemDescription
        {
            get { return selectedTopicItemDescription; }
            set { ChangeProperty(ref selectedTopicItemDescription, value); }
        }

        public Visibility TopicItemDescriptionBorderVisibility
        {
            get { return topicItemDescriptionBorderVisibility; }
            set { ChangeProperty(ref topicItemDescriptionBorderVisibility, value); }
        }

        public Visibility TopicVisibility 
        { 
            get { return topicVisibility; }
            set { ChangeProperty(ref topicVisibility, value); }
        }

        public Visibility TopicItemVisibility
        {
            get { return topicItemVisibility; }
            set { ChangeProperty(ref topicItemVisibility, value); }
        }

        /// <summary>
        /// Clearing the topic makes OnPropertyChanged clear the item selection and switch back to
        /// the topic list.
        /// </summary>
        public void Home()
        {
            SelectedHelpTopicViewModel = null;
        }

        /// <summary>
        /// Reads the entry executable's file version. It is used for version filtering, for the
        /// User-Agent header and in the about view model.
        /// </summary>
        public static FileVersionInfo GetFileVersionInfo()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
        }

        /// <summary>
        /// Returns object so the caller can host either a bound control or a plain string. The
        /// control is returned only once a topic array has been loaded.
        /// </summary>
        public object GetHelpTopicUserControl()
        {
            if (jsonFileAvailable)
            {
                HelpTopicUserControl helpTopicUserControl = new HelpTopicUserControl();
                helpTopicUserControl.DataContext = this;
                return helpTopicUserControl;
            }
            else
            {
                return Resources.HelpNotAvaliableText;
            }
        }

        /// <summary>
        /// Searches the topics in order and returns the first item whose Name equals name, ignoring
        /// case, so "export" matches "Export". Returns null if no item matches.
        /// </summary>
        public HelpTopicItemViewModel GetHelpTopicItemViewModel(string name)
        {
            HelpTopicItemViewModel helpTopicItemViewModel = null;
            if (HelpTopicViewModels != null)
            {
                foreach (var item in HelpTopicViewModels)
                {
                    helpTopicItemViewModel = item.HelpTopicItemViewModels.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (helpTopicItemViewModel != null)
                    {
                        break;
                    }
                }
            }
            return helpTopicItemViewModel;
        }

        public async Task LoadFromServerAsync()
        {
            if (!useHelpManager)
            {
                return;
            }

            // Content already loaded from the server is not fetched again; a failed or empty
            // earlier load retries.
            if ( isLoadedFromServer && HelpTopicViewModels.Any())
            {
                return;
            }

            if ( helpApplicationInfo.ApplicationName == Resources.NotDefinedApplication )
            {
                throw new HelpContentNotAvailableException(Resources.ApplicationNotSet);
            }

            // Only HttpRequestException is swallowed, so that a network failure falls through to
            // the cache. Other exceptions, such as JSON parse errors, propagate to the caller.
            try
            {
                using HttpClient httpClient = HttpClientFactory.Create();
                using var request = new HttpRequestMessage(HttpMethod.Get, helpApplicationInfo.ApplicationHelpVideosURL);
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The User-Agent is built from the entry assembly's name and file version.
                request.Headers.UserAgent.Add(new ProductInfoHeaderValue(GetProductHeaderValue()));
                using var response = await httpClient.SendAsync(request);
                if (response.IsSuccessStatusCode)
                {
                    HelpTopicViewModel[]? helpTopicViewModel = await response.Content.ReadFromJsonAsync<HelpTopicViewModel[]>().ConfigureAwait(false);
                    helpTopicViewModelsLoaded = helpTopicViewModel;
                    if (helpTopicViewModelsLoaded!=null)
                    {
                         // The cache file is overwritten only when a non-null array was received.
                         SaveStorage();
                        isLoadedFromServer = true;
                    }
                }
            }
            catch (HttpRequestException)
            {
            }

            // If the server gave nothing usable, the cache is tried; if the cache file is missing
            // too, there is nothing to show. A cache file that exists but holds JSON null passes
            // this check and leaves jsonFileAvailable false.
            if (!isLoadedFromServer && !LoadFromStorage())
            {
                throw new HelpContentNotAvailableException(Resources.ServerNotAvailableNoLocal);
            }


            FileVersionInfo fileVersionInfo = GetFileVersionInfo();

            if (helpTopicViewModelsLoaded != null)
            {
                foreach (HelpTopicViewModel helpTopicViewModel in helpTopicViewModelsLoaded)
                {

                    var filteredArray = helpTopicViewModel.HelpTopicItemViewModels.Where(item => item.FileMajorPar < fileVersionInfo.FileMajorPart || (item.FileMajorPar == fileVersionInfo.FileMajorPart && item.FileBuildPart <= fileVersionInfo.FileBuildPart));
                    // Groups by exact, case-sensitive Name. Groups come in the order of each
                    // name's first occurrence, and that becomes the item order.
                    var groupedArray = filteredArray.GroupBy(item => item.Name);
                    List<HelpTopicItemViewModel> latestItems = new List<HelpTopicItemViewModel>();
                    foreach (var item in groupedArray)
                    {
                        // Picks the highest major first, then the highest build within that major.
                        // Example: kept versions 2.9, 3.2 and 3.5 give major 3 and build 5. If two
                        // items share that version, the first one in input order wins.
                        int fileMajorPart = filteredArray.Where(o => o.Name == item.Key).Max(m => m.FileMajorPar);
                        int fileBuiltPart = filteredArray.Where(o => o.Name == item.Key && o.FileMajorPar == fileMajorPart).Max(m => m.FileBuildPart);
                        HelpTopicItemViewModel latestItem = filteredArray.FirstOrDefault(o => o.Name == item.Key && o.FileMajorPar == fileMajorPart && o.FileBuildPart == fileBuiltPart);
                        if ( latestItem != null )
                        {
                            latestItems.Add(latestItem);
                        }
                    }
                    // Topics left with no items are not added, so they never appear in the pane.
                    if (latestItems.Any())
                    {
                        // Replaces the deserialized item collection with only the newest versions.
                        helpTopicViewModel.HelpTopicItemViewModels = new ObservableCollection<HelpTopicItemViewModel>(latestItems);
                        HelpTopicViewModels.Add(helpTopicViewModel);
                    }
                }
                // Set to true whenever an array was loaded, even if every topic was filtered out.
                jsonFileAvailable = true;
            }
            else
            {
                jsonFileAvailable = false;
            }

        }

        /// <summary>
        /// Selection changes cascade. Clearing the topic clears the item, which sets the link to
        /// the "no video" text and empties the description, which in turn hides the description
        /// border.
        /// </summary>
        protected override void OnPropertyChanged(string propname)
        {
            base.OnPropertyChanged(propname);
            if (propname == nameof(SelectedHelpTopicViewModel))
            {
                if (SelectedHelpTopicViewModel == null)
                {
                    SelectedHelpTopicItemViewModel = null;
                    TopicItemVisibility = Visibility.Collapsed;
                    TopicVisibility = Visibility.Visible;
                }
                else
                {
                    // The item list shares the selected topic's own collection instance; it is not
                    // a copy.
                    HelpTopicItemViewModels = SelectedHelpTopicViewModel.HelpTopicItemViewModels;
                    TopicItemVisibility = Visibility.Visible;
                    TopicVisibility = Visibility.Collapsed;
                }
            }
            else if (propname == nameof(SelectedHelpTopicItemViewModel))
            {
                if (SelectedHelpTopicItemViewModel != null)
                {
                    SelectedSourceLink = SelectedHelpTopicItemViewModel.SourceLink;
                    SelectedTopicItemDescription = SelectedHelpTopicItemViewModel.DetailDescription;
                }
                else
                {
                    SelectedSourceLink = Resources.NoVideoText;
                    SelectedTopicItemDescription = "";
                }
            }
            else if (propname == nameof(SelectedTopicItemDescription))
            {
                if (string.IsNullOrEmpty(SelectedTopicItemDescription) )
                {
                    // Hidden keeps the border's layout space, whereas Collapsed would remove it.
                    TopicItemDescriptionBorderVisibility = Visibility.Hidden;
                }
                else
                {
                    TopicItemDescriptionBorderVisibility = Visibility.Visible;
                }

            }
        }

        #region ICommand Events
        private void HomeCommandHandler(object obj)
        {
            Home();
        }
        #endregion

        #region Json methods to implement Storage

        /// <summary>
        /// Overwrites the cache with helpTopicViewModelsLoaded as indented JSON and leaves out null
        /// properties.
        /// </summary>
        public void SaveStorage()
        {
            if (File.Exists(LocalStorageFile))
            {
                File.Delete(LocalStorageFile);
            }

            JsonSerializerOptions options = new JsonSerializerOptions()
            {
                WriteIndented = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            };
            string json = JsonSerializer.Serialize(helpTopicViewModelsLoaded, options);
            File.WriteAllText(LocalStorageFile, json);
        }

        /// <summary>
        /// Returns true whenever the file exists, even if its content deserializes to null.
        /// Malformed JSON makes Deserialize throw.
        /// </summary>
        public bool LoadFromStorage()
        {
            if (File.Exists(LocalStorageFile))
            {
                string json = File.ReadAllText(LocalStorageFile);
                helpTopicViewModelsLoaded = JsonSerializer.Deserialize<HelpTopicViewModel[]>(json);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Returns the first item flagged IsStartUpVideo, searching the topics in order, or null if
        /// no item is flagged.
        /// </summary>
        public HelpTopicItemViewModel GetStartupHelpTopicItemViewModel()
        {
            HelpTopicItemViewModel helpTopicItemViewModel = null;
            if (HelpTopicViewModels != null)
            {
                foreach (var item in HelpTopicViewModels)
                {
                    helpTopicItemViewModel = item.HelpTopicItemViewModels.FirstOrDefault(item => item.IsStartUpVideo == true);
                     if (helpTopicItemViewModel != null)
                    {
                        break;
                    }
                }
            }
            return helpTopicItemViewModel;
        }

        #region Properties
        /// <summary>
        /// Resolves to LocalApplicationData\solreTro\&lt;ApplicationName&gt;\Help\HelpTopics.
        /// </summary>
        private string LocalStorageFile 
        { 
            get 
            {
                return Path.Combine(LocalStorageFileLocation, storageFileName);
            }
        }

        private string LocalStorageFileLocation 
        {
            get 
            {
                // Builds the path once, creates the folder if it is missing, and reuses the stored
                // value after that.
                if ( string.IsNullOrEmpty(storagePath))
                {
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "solreTro",
                        helpApplicationInfo.ApplicationName,
                        "Help");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    storagePath = path;
                }
                return storagePath;
            }
        }
        #endregion

        private ProductHeaderValue GetProductHeaderValue()
        {
            // These defaults are used only when there is no entry assembly.
            string name = "SolreTro Framework";
            string version = "1.0";
            Assembly? assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                name = assembly.GetName().Name;
                version = HelpManager.GetFileVersionInfo().FileVersion;
            }
            return new ProductHeaderValue(name, version);
        }
    }
}
