using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Windows;

/// <summary>
/// In-memory custom-icon cache: a fetch runs at most once per URI at a time (<see cref="inFlight"/> single-flight),
/// and its outcome -- bytes or a miss -- is stored in <see cref="completed"/> (<see cref="EmptySentinel"/> marks a
/// miss) so repeat requests are pure synchronous hits until <see cref="Clear"/> is called.
/// </summary>
public sealed class CustomIconContentCache : ICustomIconContentCache
{
	/// <summary>
	/// A shared empty array marks a miss. Callers never receive it, because every read maps length
	/// zero to null.
	/// </summary>
	private static readonly byte[] EmptySentinel = [];

	private readonly ConcurrentDictionary<string, byte[]> completed = new ConcurrentDictionary<string, byte[]>(StringComparer.Ordinal);
	private readonly ConcurrentDictionary<string, Task<byte[]>> inFlight = new ConcurrentDictionary<string, Task<byte[]>>(StringComparer.Ordinal);

	/// <inheritdoc />
	public async Task<byte[]> GetOrAddAsync(string contentUri, Func<string, CancellationToken, Task<byte[]>> factory, CancellationToken cancellationToken = default)
	{
		// A blank URI or a null factory returns null and caches nothing.
		if (string.IsNullOrWhiteSpace(contentUri) || factory is null)
		{
			return null;
		}

		// Fast path, synchronous when already cached: the result is the bytes, or null for a miss.
		if (this.completed.TryGetValue(contentUri, out byte[] cached))
		{
			return cached.Length == 0 ? null : cached;
		}

		// Single-flight: concurrent callers share one fetch, which loads and caches its own result.
		// It is deliberately not tied to this caller's cancellationToken (use CancellationToken.None), so cancelling one
		// caller cannot abort the shared fetch out from under the others; instead this caller observes its own cancellation
		// below.
		Task<byte[]> fetchTask = this.inFlight.GetOrAdd(contentUri, uri => LoadAndStoreAsync(uri, factory, CancellationToken.None));

		try
		{
			byte[] bytes = await fetchTask.ConfigureAwait(continueOnCapturedContext: false);
			// This is checked only after the shared fetch ends. A cancelled caller still waits for
			// it and then throws, while the stored result stays for others.
			cancellationToken.ThrowIfCancellationRequested();
			return bytes;
		}
		finally
		{
			// Removed after every await, whether it succeeded or failed. By then the outcome is
			// already in completed, so later calls take the fast path.
			this.inFlight.TryRemove(contentUri, out _);
		}
	}

	/// <inheritdoc />
	public void Clear()
	{
		this.completed.Clear();
		// Both maps are emptied, so the next request for any URI fetches again. This includes URIs
		// that previously missed.
		this.inFlight.Clear();
	}

	private async Task<byte[]> LoadAndStoreAsync(string contentUri, Func<string, CancellationToken, Task<byte[]>> factory, CancellationToken cancellationToken)
	{
		// Re-check after winning single-flight: a concurrent caller may have published the result between our miss and
		// this fetch starting.
		if (this.completed.TryGetValue(contentUri, out byte[] cached))
		{
			return cached.Length == 0 ? null : cached;
		}

		byte[] bytes;

		try
		{
			// The factory always receives CancellationToken.None here, as passed from
			// GetOrAddAsync.
			bytes = await factory(contentUri, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}
		catch
		{
			// Any failure (and a cancellation too) resolves to null, which is stored below as a miss.
			bytes = null;
		}

		// The outcome is stored; EmptySentinel marks a miss (no bytes, or a failed fetch).
		byte[] stored = bytes is null || bytes.Length == 0 ? EmptySentinel : bytes;
		// TryAdd keeps the first stored outcome. A later fetch for the same URI never overwrites
		// it.
		this.completed.TryAdd(contentUri, stored);

		// Return the stored value rather than our local, so every caller sees the same result; if the entry was removed
		// meanwhile, fall back to our own result.
		if (this.completed.TryGetValue(contentUri, out byte[] storedInCache))
		{
			return storedInCache.Length == 0 ? null : storedInCache;
		}

		return stored.Length == 0 ? null : stored;
	}
}
