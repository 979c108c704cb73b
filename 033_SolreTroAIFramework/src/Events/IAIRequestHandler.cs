using System.Threading.Tasks;

namespace SolreTro.AI.Framework.Events
{
	/// <summary>
	/// Interface for handling AI requests
	/// </summary>
	public interface IAIRequestHandler
    {
		/// <summary>
		/// Handles an AI request event.
		/// </summary>
		/// <param name="request">The AI request event arguments.</param>
		/// <returns>A task representing the asynchronous operation.</returns>
		Task HandleAIRequestAsync(AIRequestEventArgs request);
        
		/// <summary>
		/// Determines whether the handler can process the specified operation.
		/// </summary>
		/// <param name="operation">The AI operation to check.</param>
		/// <returns>True if the operation can be handled; otherwise, false.</returns>
		bool CanHandleOperation(AIOperation operation);
    }
}
