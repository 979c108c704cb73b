/*
 * Holds an editable server URI, seeded from the current ApiServiceOptions. ApplyServerUriInMemory
 * passes the edited text and the current options to ApiServiceUriNormalizer. It then writes the
 * normalized result back into ServerUri and returns it.
 */
using System;
using SolreTro.Configuration;
using SolreTro.DataTypes.ViewModel;
using Microsoft.Extensions.Options;

namespace SolreTro.Windows.Controls.ViewModels;

public class ServerUriViewModel : ViewModelBase
{
	private readonly IOptionsMonitor<ApiServiceOptions> optionsMonitor;

	public ServerUriViewModel(IOptionsMonitor<ApiServiceOptions> optionsMonitor)
	{
		this.optionsMonitor = optionsMonitor ?? throw new ArgumentNullException(nameof(optionsMonitor));

		// Read once at construction, so later changes to the options do not update ServerUri.
		ServerUri = this.optionsMonitor.CurrentValue?.Uri;
	}

	public string ServerUri
	{
		get => serverUri;
		set => this.ChangeProperty(ref serverUri, value);
	}

	public string ServerUriMessage
	{
		get => serverUriMessage;
		set => this.ChangeProperty(ref serverUriMessage, value);
	}

	public ApiServiceOptions? GetApiServiceOptions()
	{
		return optionsMonitor.CurrentValue;
	}

	public string ApplyServerUriInMemory()
	{
		var normalized = ApiServiceUriNormalizer.ApplyInMemory(optionsMonitor.CurrentValue, ServerUri!);
		ServerUri = normalized;
		return normalized;
	}

	private string? serverUri;
	private string? serverUriMessage;
}
