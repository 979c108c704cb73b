using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using SolreTro.Windows.Docking.Behaviors;
using SolreTro.Windows.Docking.ViewModels;
using SolreTro.Windows.Docking.Properties;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SolreTro.Windows.Docking
{
    /// <summary>
    /// Collection of Extensions which allow to Easily interact with the RadDocking
    /// New Extensions can be created for this class if the person using them is interested
    /// to avoid unnecessary XAML clutter
    /// </summary>
    public static class RadDockingExtensions
    {
        /// <summary>
        /// A named system mutex, so saves from separate processes on the same machine are
        /// serialized as well as saves from threads.
        /// </summary>
        private static readonly Mutex DockingLayoutMutex = new Mutex(false, "DockingLayoutMutex");

        /// <summary>
        /// Resets the Layout stored in the Provider
        /// </summary>
        /// <param name="radDocking"></param>
        public static void ResetToDefaultLayoutTemplate(this RadDocking radDocking)
        {
            // A null or blank template leaves the current layout unchanged.
            string layoutTemplate = DockingLayoutPersistence.GetDefaultLayoutTemplate(radDocking);

            if (string.IsNullOrWhiteSpace(layoutTemplate))
            {
                return;
            }

            using (var memStream = new MemoryStream())
            using (var writer = new StreamWriter(memStream))
            {
                writer.Write(layoutTemplate);
                writer.Flush();
                // Rewind after flushing so LoadLayout reads the template from the start.
                memStream.Seek(0, SeekOrigin.Begin);

                // Clears the document host before loading, so the template's panes don't merge
                // with the existing ones.
                radDocking.CleanUpLayoutDocumentHost();

                //Load Layout from the Template
                radDocking.LoadLayout(memStream, true);
            }
        }

        /// <summary>
        /// Calls a non-public Telerik member by reflection; if that member is missing, it returns
        /// without doing anything instead of throwing.
        /// </summary>
        public static void CleanUpLayoutDocumentHost(this RadDocking radDocking)
        {
            if (!(radDocking.DocumentHost is RadSplitContainer radSplitContainer))
            {
                return;    
            }
            PropertyInfo dockingLayoutFactoryProperty = typeof(RadDocking).GetProperty("DockingLayoutFactory", BindingFlags.Instance | BindingFlags.NonPublic);

            if (dockingLayoutFactoryProperty == null)
            {
                return;
            }
            object factoryValue = dockingLayoutFactoryProperty.GetValue(radDocking);

            if (factoryValue == null)
            {
                return;
            }
            MethodInfo cleanUpLayoutMethod = factoryValue.GetType().GetMethod("CleanUpLayout", BindingFlags.Instance | BindingFlags.NonPublic, new[] { typeof(RadSplitContainer) });

            if (cleanUpLayoutMethod == null)
            {
                return;
            }

            cleanUpLayoutMethod.Invoke(factoryValue, new Object[] { radSplitContainer });
        }
        /// <summary>
        /// Retrieves the Pane that is associated with the specified ContentResourceKey value
        /// </summary>
        /// <param name="radDocking"></param>
        /// <param name="contentResourceKey"></param>
        public static RadPane GetRadPane(this RadDocking radDocking, string contentResourceKey)
        {
            // Returns null when no pane has the key; with duplicate keys, the first pane wins.
            return radDocking.Panes.FirstOrDefault(item => contentResourceKey == DockingPanePersistence.GetContentResourceKey(item));
        }

        /// <summary>
        /// Sets the Pane's visibility that is associated with the specified ContentResourceKey value
        /// </summary>
        /// <param name="radDocking"></param>
        /// <param name="contentResourceKey"></param>
        /// <param name="hidden"></param>
        /// <returns>True if the RadPane is found, False otherwise</returns>
        public static bool SetPaneVisibility(this RadDocking radDocking, string contentResourceKey, bool hidden)
        {
            var radPane = GetRadPane(radDocking, contentResourceKey);

            if (radPane != null)
            {
                radPane.IsHidden = hidden;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows an existing Pane based upon the ContentResourceKey. If the pane was not found it
        /// will create the RadPane and add it to the RadDocking
        /// </summary>
        /// <param name="radDocking"></param>
        /// <param name="radPaneCreateOptions"></param>
        /// <returns></returns>
        public static RadPane ShowOrCreateRadPane(this RadDocking radDocking, RadPaneCreateOptions radPaneCreateOptions)
        {
            // Returns null when an existing pane was just shown, and a new pane only when none was
            // found.
            var radPane = SetPaneVisibility(radDocking, radPaneCreateOptions.ContentResourceKey, false);

            return radPane ? null : CreateRadPane(radDocking, radPaneCreateOptions);
        }

        /// <summary>
        /// Creates a RadPane within the RadDocking and holds the specified Content that is fetched from the 
        /// ContentResourceKey.
        /// </summary>
        /// <param name="radDocking"></param>
        /// <param name="radPaneCreateOptions"></param>
        /// <returns></returns>
        public static RadPane CreateRadPane(this RadDocking radDocking, RadPaneCreateOptions radPaneCreateOptions)
        {
        
            var splitContainer =
                radDocking.GeneratedItemsFactory.CreateSplitContainer();
            splitContainer.Orientation = radPaneCreateOptions.ContainerOrientation;
            splitContainer.Name = radPaneCreateOptions.ContainerName;
            splitContainer.InitialPosition = radPaneCreateOptions.ContainerInitialPosition;
            
            var paneGroup = radDocking.GeneratedItemsFactory.CreatePaneGroup();
            paneGroup.VerticalAlignment = radPaneCreateOptions.PaneGroupVerticalAlignment;

            var radPane = new RadPane { Header = radPaneCreateOptions.PaneHeader, CanDockInDocumentHost = radPaneCreateOptions.CanDockInDocumentHost };
            DockingPanePersistence.SetContentResourceKey(radPane, radPaneCreateOptions.ContentResourceKey);

            radPane.ContextMenuTemplate = null;

            // A missing resource leaves Content null, and then DataContext is not applied.
            var resourceContent = radDocking.TryFindResource(radPaneCreateOptions.ContentResourceKey);
            
            radPane.Content = resourceContent;

            if (radPane.Content is FrameworkElement framework && radPaneCreateOptions.DataContext != null)
            {
                framework.DataContext = radPaneCreateOptions.DataContext;
            }

            paneGroup.Items.Add(radPane);
            splitContainer.Items.Add(paneGroup);
            // Inserted at index 0 so the new container comes before existing items.
            radDocking.Items.Insert(0, splitContainer);

            return radPane;
        }

        /// <summary>
        /// Loads the Docking stored on the hard-disk
        /// </summary>
        /// <param name="docking"></param>
        public static void LoadDockingFromStorage(this RadDocking docking)
        {
            // Test mode always uses the default template and never reads saved files.
            if (Environment.GetEnvironmentVariable("CITATION_EDITOR_TEST_MODE") == "1")
            {
                docking.ResetToDefaultLayoutTemplate();
                return;
            }

            (string Discriminator, string BasePath, string FullPath) = DockingLayoutPersistence.GetPersistencePaths(docking);

            //Make sure the file exists, if it doesnt load the default
            if (string.IsNullOrWhiteSpace(FullPath) || !File.Exists(FullPath))
            {
                docking.ResetToDefaultLayoutTemplate();
            }
            else
            {
                string name = DockingLayoutPersistence.GetStorageLayoutName(docking);

                //Use the last-used if we didnt find a default layout
                if (string.IsNullOrEmpty(name))
                {
                    // Falls back to the same name that SaveDockingToFile always writes.
                    name = "LastUsed";
                }

                // This may add a new docking area to the storage in memory, even when its file
                // doesn't exist yet.
                var layout = docking.GetOrCreateDockingArea(name);

                //Load the layout if it exists, otherwise load the default
                if (File.Exists(layout.SavedDockingLayoutFile))
                {
                    // Migration must run before the file is opened, because it may replace the
                    // file on disk.
                    docking.CheckAndHandleLayoutMigration(layout);
                    //Load the Layout into the RadDocking
                    using (FileStream stream = File.Open(layout.SavedDockingLayoutFile, FileMode.Open))
                    {
                        docking.LoadLayout(stream, true);
                    }
                }
                else
                {
                    docking.ResetToDefaultLayoutTemplate();
                }
            }
        }

        /// <summary>
        /// Checks the xml layout file loaded for migration needs. If so, it performs the migration
        /// and backups the older file as a bak. The newly formatted file is what gets used by the DockingLayout.
        /// </summary>
        /// <param name="docking"></param>
        public static void CheckAndHandleLayoutMigration(this RadDocking docking, DockingArea dockingArea)
        {
            var migration = DockingLayoutPersistence.GetLayoutMigrator(docking);

            if(migration == null)
            {
                return;
            }

            string layoutFile = dockingArea.SavedDockingLayoutFile;

            string originalLayoutText = File.ReadAllText(layoutFile);

            //Perform Docking Layout Migrations here
            if(migration.CheckForMigration(originalLayoutText))
            {
                string newLayoutString =  migration.Migrate(originalLayoutText);
                string folderPath = Path.GetDirectoryName(layoutFile);
                // The backup name uses a 12-hour hour without AM/PM, so morning and evening runs
                // at the same clock time produce the same name, and the overwrite flag lets the
                // later backup replace the earlier one.
                var backupFile = $"{Path.GetFileNameWithoutExtension(layoutFile)}_{DateTime.Now.ToString("yyyyMMdd_hhmmss")}.bak";
                File.Move(layoutFile, Path.Combine(folderPath, backupFile), true);
                // The migrated text is written under the original name, so LoadLayout then reads
                // the upgraded layout.
                File.WriteAllText(layoutFile, newLayoutString);
            }
        }

        /// <summary>
        /// Retrieves the Monitor Area based upon the specified layout if it does not exist
        /// it will create it
        /// </summary>
        /// <param name="docking"></param>
        /// <param name="layoutName"></param>
        /// <returns></returns>
        public static DockingArea GetOrCreateDockingArea(this RadDocking docking, string layoutName)
        {
            // Storage must already be registered under this docking's base path; otherwise this
            // throws.
            IDockingStorage dockingStorage = GetDockingStorage(docking);
            if (dockingStorage == null)
            {
                throw new NotImplementedException(Resources.DockingLayoutPersistenceNotDefined);
            }

            //Retrieve the Monitor Area and Folder Path
            (string Discriminator, string BasePath, string FullPath) = DockingLayoutPersistence.GetPersistencePaths(docking);

            //Pull the Monitor Area, create it if it doesnt exist
            var monitorArea = dockingStorage.GetOrCreateMonitorArea();

            //Pull the Docking Area, if it doesnt exist, create it
            var dockingArea = dockingStorage.DockingAreas.FirstOrDefault(o => o.MonitorArea.Id == monitorArea.Id && o.LayoutName == layoutName);
            if (dockingArea == null)
            {
                dockingArea = new DockingArea { MonitorArea = monitorArea, LayoutName = layoutName };
                // The file name comes from the area's Id, so renaming a layout does not move its
                // file.
                dockingArea.SavedDockingLayoutFile = Path.Combine(BasePath, $"{dockingArea.Id}.xml");
                dockingStorage.DockingAreas.Add(dockingArea);
            }

            return dockingArea;
        }

        /// <summary>
        /// Helper method to get the Docking Storage object from the specified docking
        /// </summary>
        /// <param name="docking"></param>
        /// <returns></returns>
        public static IDockingStorage GetDockingStorage(this RadDocking docking)
        {
            //Retrieve the Monitor Area and Folder Path
            (string Discriminator, string BasePath, string FullPath) = DockingLayoutPersistence.GetPersistencePaths(docking);

            // Looks up by BasePath; returns null when no storage is registered.
            DockingLayoutPersistence.DockingStorageDictionary.TryGetValue(BasePath, out var dockingStorage);
            return dockingStorage;
        }

        /// <summary>
        /// Saves the current docking layout to disk - if the storage layout name is blank or LastUsed then we ONLY save the
        /// LastUsed, otherwise we save both the current AND LastUsed.
        /// </summary>
        /// <param name="docking"></param>
        public static void SaveDockingToFile(this RadDocking docking)
        {
            if (Environment.GetEnvironmentVariable("CITATION_EDITOR_TEST_MODE") == "1")
            {
                return;
            }
                
            // Item1 is the discriminator; when it is blank, nothing is saved.
            string dockingPath = DockingLayoutPersistence.GetPersistencePaths(docking).Item1;

            if (!string.IsNullOrWhiteSpace(dockingPath))
            {
                string layoutName = DockingLayoutPersistence.GetStorageLayoutName(docking);

                // A named layout gets saved twice, once under its own name and once as LastUsed,
                // so the next start restores it either way.
                if (!string.IsNullOrWhiteSpace(layoutName) && (layoutName != "LastUsed"))
                {
                    //Save the current layout name
                    docking.SaveDockingToFile(layoutName);
                }

                //Save it against the LastUsed name
                docking.SaveDockingToFile("LastUsed");
            }
        }

        /// <summary>
        /// Saves the current layout of the RadDocking to a specified name
        /// </summary>
        /// <param name="docking"></param>
        /// <param name="layoutName"></param>
        public static void SaveDockingToFile(this RadDocking docking, string layoutName)
        {
            DockingArea dockingArea = docking.GetOrCreateDockingArea(layoutName);
            docking.SaveDockingToFile(dockingArea);
        }

        /// <summary>
        /// Saves the current layout of the RadDocking to specified Docking Area
        /// </summary>
        /// <param name="docking"></param>
        /// <param name="dockingArea"></param>
        public static void SaveDockingToFile(this RadDocking docking, DockingArea dockingArea)
        {
            if (Environment.GetEnvironmentVariable("CITATION_EDITOR_TEST_MODE") == "1")
            {
                return;
            }

            IDockingStorage dockingStorage = docking.GetDockingStorage();
            if (dockingStorage == null)
            {
                throw new NotImplementedException(Resources.DockingLayoutPersistenceNotDefined);
            }

            try
            {
                // WaitOne sits inside the try, so a failure after acquiring still releases the
                // mutex; an abandoned mutex throws from WaitOne and then ReleaseMutex also throws.
                DockingLayoutMutex.WaitOne();

                //Retrieve the Monitor Area and Folder Path
                (string Discriminator, string BasePath, string FullPath) = DockingLayoutPersistence.GetPersistencePaths(docking);

                //Ensure the directories we need do exist
                Directory.CreateDirectory(Path.GetDirectoryName(dockingArea.SavedDockingLayoutFile));

                //Save Layout to hard drive
                using (FileStream stream = File.Open(dockingArea.SavedDockingLayoutFile, FileMode.Create))
                {
                    docking.SaveLayout(stream, true);
                }

                //Serialize and save the docking storage
                JsonSerializerOptions options = new JsonSerializerOptions
                                                    {    
                                                        WriteIndented = true,
                                                        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
                                                    };

                // The whole storage is rewritten on each save, and null members are left out of
                // the JSON.
                var str = JsonSerializer.Serialize(dockingStorage, options);

                Directory.CreateDirectory(Path.GetDirectoryName(FullPath));

                File.WriteAllText(FullPath, str);
            
            }
            finally
            {
                DockingLayoutMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Sets the content and design templates while in design mode. This requires
        /// that the RadDocking.DockingPanesFactory is an instance of
        /// ITemplateBuilderDockingPanesFactory - otherwise this will not work as expected
        /// </summary>
        /// <param name="docking"></param>
        /// <param name="pane"></param>
        public static void SetDesignModeContent(this RadDocking docking, RadPane pane)
        {
            // Does nothing unless the panes factory implements the template-builder interface and
            // a design template matches the pane's key.
            ITemplateBuilderDockingPanesFactory dockingFactory = docking.DockingPanesFactory as ITemplateBuilderDockingPanesFactory;

            if (dockingFactory != null)
            {
                IDockingPaneDesign dockingDesignTemplate = docking.GetDockingPaneDesignTemplate(pane);

                if (dockingDesignTemplate != null)
                {
                    //Get the Design Template
                    var panelDesign = dockingFactory.GetDockingPaneDesign(pane, dockingDesignTemplate.DockingPaneType);

                    if (panelDesign != null)
                    {
                        // Copies the template's identity onto the factory's design before binding,
                        // because binding raises PropertyChanged, which applies the attributes.
                        panelDesign.Name = dockingDesignTemplate.Name;
                        panelDesign.Description = dockingDesignTemplate.Description;
                        panelDesign.DockingPaneType = dockingDesignTemplate.DockingPaneType;
                        //Set's the Pane Design to its appropriate binding, this will
                        //hit the dockingPaneDesign PropertyChanged which will set attributes
                        dockingFactory.SetPaneBindings(pane, panelDesign);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the pane design mode. This requires
        /// that the RadDocking.DockingPanesFactory is an instance of 
        /// ITemplateBuilderDockingPanesFactory - otherwise this will not work as expected
        ///</summary>
        /// <param name="docking"></param>
        /// <param name="pane"></param>
        public static void SetPaneForDesignMode(this RadDocking docking, RadPane pane)
        {
            ITemplateBuilderDockingPanesFactory dockingFactory = docking.DockingPanesFactory as ITemplateBuilderDockingPanesFactory;

            if (dockingFactory != null)
            {
                //Set's the Content
                docking.SetDesignModeContent(pane);
                //Setup a Pane's set of Djustments
                IDockingPaneDesign dockingDesignTemplate = docking.GetDockingPaneDesignTemplate(pane);

                if (dockingDesignTemplate != null)
                {
                    //Get the Design Template
                    IDockingPaneDesign paneDesign = dockingFactory.GetDockingPaneDesign(pane, dockingDesignTemplate.DockingPaneType);

                    if (paneDesign != null)
                    {
                        //Set's the Pane Design to its appropriate binding, this will
                        //hit the dockingPaneDesign PropertyChanged which will set attributes
                        dockingFactory.SetPaneBindings(pane, paneDesign);
                    }
                }
            }
        }

        /// <summary>
        /// Retrievess the Docking Design Group's pane design
        /// </summary>
        /// <param name="docking"></param>
        /// <param name="pane"></param>
        /// <returns></returns>
        public static IDockingPaneDesign GetDockingPaneDesignTemplate(this RadDocking docking, RadPane pane)
        {
            var dockingDesignGroups = DockingLayoutPersistence.GetDesignDockingGroups(docking);
            if (dockingDesignGroups == null)
            {
                return null;
            }

            // The first design across all groups whose key matches the pane wins.
            return dockingDesignGroups.SelectMany(group => group.DockingPaneDesigns)
                                        .FirstOrDefault(o => o.ContentResourceKey == DockingPanePersistence.GetContentResourceKey(pane));
        }
    }
}
