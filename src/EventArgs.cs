namespace EthernetBoardPanel
{
    /// <summary>
    /// Event data holding a list of values
    /// </summary>
    /// <typeparam name="T">Type of the values</typeparam>
    public class EventArgs<T> : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventArgs{T}"/> class.
        /// </summary>
        /// <param name="value">The values.</param>
        public EventArgs(params T[] value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the values.
        /// </summary>
        public T[] Value { get; }
    }
}
