using System;
using System.ComponentModel;

namespace GalvaDex.Model.UPS.API.Rate
{
    /// <summary>
    /// Completion of an asynchronous rate call.
    /// </summary>
    public class ProcessRateCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ProcessRateCompletedEventArgs(Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
        }
    }
}
