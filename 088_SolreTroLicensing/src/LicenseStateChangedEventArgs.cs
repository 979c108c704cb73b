/*
 * Event data for a license state change, holding the state before and after and the status text.
 * The manager always passes a non-null text.
 */
using System;

namespace SolreTro.Licensing
{
    public sealed class LicenseStateChangedEventArgs : EventArgs
    {
        public LicenseStateChangedEventArgs(LicenseValidationState previousState, LicenseValidationState newState, string statusMessage)
        {
            PreviousState = previousState;
            NewState = newState;
            StatusMessage = statusMessage;
        }

        public LicenseValidationState PreviousState { get; }
        public LicenseValidationState NewState { get; }
        public string StatusMessage { get; }
    }
}
