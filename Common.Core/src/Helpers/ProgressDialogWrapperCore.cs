using System;
using Common.Core.Events;
using Common.Core.Items;

namespace Common.Core.Helpers
{
    /// <summary>
    /// Base of the tasks run in a progress dialog or by a worker: each step goes to the dialog's
    /// progress and, as text, to ProgressEvent.
    /// </summary>
    public class ProgressDialogWrapperCore
    {
        public event ProgressDialogEventHandler ProgressEvent;

        protected void AddEvent(IProgress<ProgressItem> progress, ProgressItem item)
        {
            progress?.Report(item);
            if (!string.IsNullOrEmpty(item.Label))
                ProgressEvent?.Invoke(new ProgressDialogEvent(item.Label));
        }
    }
}
