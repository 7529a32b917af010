using System;

namespace BelleTo.Sio
{
    /// <summary>
    /// Data received
    /// </summary>
    public sealed class ReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// DATA received
        /// </summary>
        public byte[] Data
        {
            get;
            set;
        }

        /// <summary>
        /// Event source: 0 status, 1 data received
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Initialize a new instance of the ReceivedEventArgs class
        /// </summary>
        /// <param name="value">DATA received</param>
        public ReceivedEventArgs(byte[] value)
        {
            // Keeps the caller's array itself, not a copy, so later changes to it show through;
            // null is kept too.
            this.Data = value;
        }
    }
}
