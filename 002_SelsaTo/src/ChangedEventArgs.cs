using System;

namespace SelsaTo
{
    /// <summary>
    /// Carries whether a change came from an undo or redo step rather than a new edit.
    /// </summary>
    public class ChangedEventArgs : EventArgs
    {
        public ChangedEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is an undo or redo step.
        /// </summary>
        public bool IsUndoOrRedoStep { get; set; }
    }
}
