using System;
using SolreTro.AI.Framework;
using SolreTro.Messaging;

namespace SolreTro.AI.Framework.Events
{
	/// <summary>
	/// Event arguments for AI requests, carrying the operation, the text to process and the request context.
	/// </summary>
	public class AIRequestEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the AIRequestEventArgs class.
		/// </summary>
		/// <param name="requestId">Unique identifier for the request.</param>
		/// <param name="operation">The AI operation to perform.</param>
		/// <param name="textToProcess">The text to process.</param>
		/// <param name="context">The request context with metadata.</param>
		public AIRequestEventArgs(
            string requestId,
            AIOperation operation,
            string textToProcess,
            AIRequestContext context = null)
        {
            // A request id and text are required, but an empty string passes; the context may be
            // null.
            RequestId = requestId ?? throw new ArgumentNullException(nameof(requestId));
            Operation = operation;
            TextToProcess = textToProcess ?? throw new ArgumentNullException(nameof(textToProcess));
            Context = context;
        }

		/// <summary>
		/// Gets the unique identifier for this request.
		/// </summary>
		public string RequestId { get; }
		
		/// <summary>
		/// Gets the AI operation to perform.
		/// </summary>
		public AIOperation Operation { get; }
		
		/// <summary>
		/// Gets the text to process.
		/// </summary>
		public string TextToProcess { get; }
		
		/// <summary>
		/// Gets the request context containing metadata about the request.
		/// </summary>
		public AIRequestContext Context { get; }
		
		/// <summary>
		/// Gets or sets a value indicating whether this request has been handled.
		/// </summary>
		public bool IsHandled { get; set; }
		
		/// <summary>
		/// Gets or sets the processing result.
		/// </summary>
		public string Result { get; set; }
		
		/// <summary>
		/// Gets or sets an error message if processing failed.
		/// </summary>
		public string ErrorMessage { get; set; }
    }

	/// <summary>
	/// Event data wrapper for AI requests, maintaining compatibility with the existing EventData pattern.
	/// </summary>
	public class AIRequestEventData : EventData
    {
		/// <summary>
		/// Initializes a new instance of the AIRequestEventData class.
		/// </summary>
		/// <param name="request">The AI request event arguments.</param>
		/// <param name="sender">The sender of the event.</param>
		public AIRequestEventData(AIRequestEventArgs request, object sender = null)
        {
            // Uses a literal event id here, not one from WellKnownEventIds.
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Sender = sender;
            EventId = "AIRequest";
        }

		/// <summary>
		/// Gets the AI request event arguments.
		/// </summary>
		public AIRequestEventArgs Request { get; }
    }
}
