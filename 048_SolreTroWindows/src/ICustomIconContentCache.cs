using System;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Windows;

/// <summary>
/// Keeps the outcome of custom-icon fetches per content URI, so that each URI is fetched once until
/// <see cref="Clear"/>.
/// </summary>
public interface ICustomIconContentCache
{
	/// <summary>
	/// Gets the cached bytes for the URI, or runs the factory once to fetch and store them.
	/// </summary>
	/// <param name="contentUri">The content URI.</param>
	/// <param name="factory">Fetches the bytes for a URI.</param>
	/// <param name="cancellationToken">The cancellation token of this caller.</param>
	/// <returns>The icon bytes, or null for a miss.</returns>
	Task<byte[]> GetOrAddAsync(string contentUri, Func<string, CancellationToken, Task<byte[]>> factory, CancellationToken cancellationToken = default);

	/// <summary>
	/// Forgets every stored outcome.
	/// </summary>
	void Clear();
}
