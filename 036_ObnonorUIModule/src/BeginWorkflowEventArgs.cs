/*
 * Event arguments that carry a settable WorkflowViewModel to handlers.
 */
using System;
using Obnonor.UIModule.ViewModels;

namespace Obnonor.UIModule
{
    public class BeginWorkflowEventArgs : EventArgs
    {
        public WorkflowViewModel ViewModel { get; set; }
    }
}
