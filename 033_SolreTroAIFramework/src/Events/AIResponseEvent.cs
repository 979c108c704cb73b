using System;
using System.Collections.Generic;
using SolreTro.Messaging;

namespace SolreTro.AI.Framework.Events
{
	/// <summary>
	/// Event arguments for AI responses
	/// </summary>
	public class AIResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the AIResponseEventArgs class.
        /// </summary>
        /// <param name="requestId">Unique identifier of the original request.</param>
        /// <param name="isSuccess">Indicates whether the operation was successful.</param>
        /// <param name="result">The result of the processing.</param>
        /// <param name="errorMessage">Error message if processing failed.</param>
        public AIResponseEventArgs(
            string requestId,
            bool isSuccess,
            string result = null,
            string errorMessage = null)
        {
            // Only the request id is required. Result and error are not checked against IsSuccess.
            RequestId = requestId ?? throw new ArgumentNullException(nameof(requestId));
            IsSuccess = isSuccess;
            Result = result;
            ErrorMessage = errorMessage;
        }

		/// <summary>
		/// Gets the unique identifier of the original request.
		/// </summary>
		public string RequestId { get; }
		
		/// <summary>
		/// Gets a value indicating whether the operation was successful.
		/// </summary>
		public bool IsSuccess { get; }
		
		/// <summary>
		/// Gets the result of the processing.
		/// </summary>
		public string Result { get; }
		
		/// <summary>
		/// Gets the error message if processing failed.
		/// </summary>
		public string ErrorMessage { get; }
		
		/// <summary>
		/// Gets or sets additional response metadata.
		/// </summary>
		public Dictionary<string, object> Metadata { get; set; }
    }

	/// <summary>
	/// Event data wrapper for AI responses, maintaining compatibility with the existing EventData pattern.
	/// </summary>
	public class AIResponseEventData : EventData
    {
	/// <summary>
		/// Initializes a new instance of the AIResponseEventData class.
		/// </summary>
		/// <param name="response">The AI response event arguments.</param>
		/// <param name="sender">The sender of the event.</param>
		public AIResponseEventData(
            AIResponseEventArgs response,
            object sender = null)
        {
            Response = response ?? throw new ArgumentNullException(nameof(response));
            Sender = sender;
            // Literal id to match against the request's "AIRequest".
            EventId = "AIResponse";
        }

		/// <summary>
		/// Gets the AI response event arguments.
		/// </summary>
		public AIResponseEventArgs Response { get; }
    }
}
