using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Windows;

/// <summary>
/// Supplies the bytes of a custom icon for a content URI; <see cref="Controls.AsyncCustomIcon"/> resolves it
/// from the container.
/// </summary>
public interface ICustomIconContentProvider
{
	/// <summary>
	/// Gets the icon bytes for the URI, or null when there are none.
	/// </summary>
	/// <param name="contentUri">The content URI.</param>
	/// <param name="cancellationToken">The cancellation token.</param>
	/// <returns>The icon bytes, or null.</returns>
	Task<byte[]> GetIconBytesAsync(string contentUri, CancellationToken cancellationToken = default);
}
