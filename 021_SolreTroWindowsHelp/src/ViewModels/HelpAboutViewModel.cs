/*
 * Bindable data for an about view: application name and text, version, image resource key, website
 * and training video links, and license type and key. Each setter raises change notifications
 * through ChangeProperty. Only Version gets a value on construction, from the entry executable's
 * file version; every other property stays null until a caller sets it.
 */
using SolreTro.DataTypes.ViewModel;
using System;

namespace SolreTro.Windows.Help.ViewModels
{
    public class HelpAboutViewModel : ViewModelBase
    {

        private string applicationName;
        private string text;
        private string version;
        private string applicationImageResourceKey;
        private Uri applicationUri;
        private Uri trainingVideosUri;
        private string licenseType;
        private string licenseKey;

        public HelpAboutViewModel()
        {
            // Taken from the same file version that HelpManager uses for filtering, so the
            // displayed version matches the help content that is shown; a caller can still
            // overwrite it.
            version = HelpManager.GetFileVersionInfo().FileVersion;
        }

        public string ApplicationName 
        { 
            get { return applicationName; }
            set { ChangeProperty(ref applicationName, value); }
        }

        public string Text
        {
            get { return text; }
            set { ChangeProperty(ref text, value); }
        }

        public string Version
        {
            get { return version; }
            set {  ChangeProperty(ref version, value);}
        }

        public string ApplicationImageResourceKey
        {
            get { return applicationImageResourceKey; }
            set { ChangeProperty(ref applicationImageResourceKey, value); }
        }

        public Uri ApplicationUri
        {
            get { return applicationUri; }
            set { ChangeProperty(ref applicationUri, value); }
        }

        public Uri TrainingVideosUri
        {
            get { return trainingVideosUri; }
            set { ChangeProperty(ref trainingVideosUri, value); }
        }

        public string LicenseType
        {
            get { return licenseType; }
            set { ChangeProperty(ref licenseType, value); }
        }

        public string LicenseKey
        {
            get { return licenseKey; }
            set { ChangeProperty(ref licenseKey, value); }
        }

    }
}
