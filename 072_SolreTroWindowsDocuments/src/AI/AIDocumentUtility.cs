/*
 * Both methods send a text-summarization request by publishing an AIRequestEventData on the given
 * event aggregator, and they do no summarizing here. They check their inputs, create a fresh
 * request id, and record the host and component names plus metadata in an AIRequestContext. The
 * document variant gets its text from the document's OCR text. The text variant takes the text
 * directly and adds caller-supplied context info.
 */
using SolreTro.AI.Framework.Events;
using SolreTro.Documents;
using SolreTro.Messaging;
using System;
using System.Threading.Tasks;

namespace SolreTro.Windows.Documents.AI;

public static class AIDocumentUtility
{
	public static Task<string> RequestDocumentSummaryAsync(IViewerDocument document, IEventAggregator eventAggregator, object sender = null)
	{
		if (document == null)
			throw new ArgumentNullException(nameof(document));

		if (eventAggregator == null)
			throw new ArgumentNullException(nameof(eventAggregator));

		var textContent = document.GetOcrText();
		// Whitespace-only OCR text counts as missing and raises InvalidOperationException, while
		// the text variant rejects the same case with ArgumentException.
		if (string.IsNullOrWhiteSpace(textContent))
			throw new InvalidOperationException(Properties.Resources.DocumentHasNoTextContentText);

		// Each call makes a new GUID string, so asking twice for the same document publishes two
		// separate requests.
		var requestId = Guid.NewGuid().ToString();
		
		var context = new AIRequestContext
		{
			HostApplicationName = "SolreTro.Windows.Documents",
			ComponentName = nameof(AIDocumentUtility)
		};
		context.AddMetadata("DocumentType", document.GetType().Name);
		context.AddMetadata("TextLength", textContent.Length);

		var eventArgs = new AIRequestEventArgs(requestId, AIOperation.SummarizeText, textContent, context);
		var eventData = new AIRequestEventData(eventArgs, sender);

		eventAggregator.Publish(eventData);

		// The task is already complete when returned, so awaiting it waits only for Publish and
		// not for any summary.
		return Task.FromResult(requestId);
	}

	public static Task<string> RequestTextSummaryAsync(string textContent, IEventAggregator eventAggregator, object sender = null, string contextInfo = null)
	{
		if (string.IsNullOrWhiteSpace(textContent))
			throw new ArgumentException(Properties.Resources.TextContentCannotBeEmptyText, nameof(textContent));

		if (eventAggregator == null)
			throw new ArgumentNullException(nameof(eventAggregator));

		var requestId = Guid.NewGuid().ToString();
		
		var context = new AIRequestContext
		{
			HostApplicationName = "SolreTro.Windows.Documents",
			ComponentName = nameof(AIDocumentUtility)
		};
		context.AddMetadata("TextLength", textContent.Length);
		// If no context info is given, a resource string is stored, so the ContextInfo entry is
		// present in every request.
		context.AddMetadata("ContextInfo", contextInfo ?? Properties.Resources.CustomTextContentText);

		var eventArgs = new AIRequestEventArgs(requestId, AIOperation.SummarizeText, textContent, context);
		var eventData = new AIRequestEventData(eventArgs, sender);

		eventAggregator.Publish(eventData);

		return Task.FromResult(requestId);
	}
}
