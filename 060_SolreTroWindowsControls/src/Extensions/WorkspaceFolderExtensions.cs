/*
 * Keeps folder titles distinct among sibling WorkspaceFolderViewModels, using exact,
 * case-sensitive title comparison.
 */
using System.Collections.Generic;
using SolreTro.Project.UI.ViewModel;
using System.Linq;

namespace SolreTro.Windows.Controls.Extensions
{
	public static class WorkspaceFolderExtensions
	{
		public static bool IsTitleUnique(this IEnumerable<WorkspaceFolderViewModel> childFolders, string title)
		{
			return !childFolders.Any(folder => folder.Title == title);
		}

		/// <summary>
		/// Appends an increasing counter until no sibling matches. With "New" and "New (1)" already
		/// taken, the result is "New (2)"; an unused base title comes back unchanged.
		/// </summary>
		public static string GenerateUniqueTitle(this IEnumerable<WorkspaceFolderViewModel> childFolders, string baseTitle)
		{
			var uniqueTitle = baseTitle;
			var counter = 1;
			while (childFolders.Any(folder => folder.Title == uniqueTitle))
			{
				uniqueTitle = $"{baseTitle} ({counter++})";
			}
			return uniqueTitle;
		}

		/// <summary>
		/// Renames newFolder before adding it, overwriting any title it already had.
		/// </summary>
		public static void AddWithUniqueTitle(
			this ICollection<WorkspaceFolderViewModel> childFolders,
			WorkspaceFolderViewModel newFolder,
			string defaultTitle)
		{
			var uniqueTitle = GenerateUniqueTitle(childFolders, defaultTitle);
			newFolder.Title = uniqueTitle;
			childFolders.Add(newFolder);
		}
	}
}
