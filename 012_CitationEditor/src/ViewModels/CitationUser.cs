/*
 * User record whose group, real name, username and email go straight to the base class;
 * UserViewModel stays null until something assigns it.
 */
using SolreTro.Platform.ViewModel;
using Telerik.Windows.Documents.Model;

namespace CitationEditor.ViewModels
{
	/// <summary>
	/// Represents the logged in user
	/// </summary>
	public class CitationUser : UserInfo
	{
		public CitationUser(string group, string realName, string username, string email) : base(group, realName, username, email)
		{
		}

		public UserViewModel UserViewModel { get; set; }
	}
}
