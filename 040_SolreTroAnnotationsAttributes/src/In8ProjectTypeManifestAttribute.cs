using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// Assembly level, at most once per assembly; every field is an optional named argument that
	/// stays null unless set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	public class In8ProjectTypeManifestAttribute : Attribute
	{
		public In8ProjectTypeManifestAttribute ()
		{
		}

		/// <summary>
		/// Gets or sets the name. This is value that is stored in the database when creating a new project and cannot be change
		/// without running a migration
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }
		/// <summary>
		/// The text fields below are held as given; version fields are plain strings and are not
		/// parsed here.
		/// </summary>
		public string ModuleName { get; set; }
		public string ProjectTypeName { get; set; }

		public string ProjectResourcesUri { get;set; }
		public string ProjectIconTemplateKeyName { get; set; }
		public string ProjectUIFactoryTypeName { get; set; }

		/// <summary>
		/// Gets or sets the name of the localized. This is the value is displayed in the Project type control
		/// value
		/// </summary>
		/// <value>The name of the localized.</value>
		public string LocalizedName { get; set; }

		public string Version { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerURL { get; set; }
		public string MinimumPlatformVersion { get; set; }
	}
}
