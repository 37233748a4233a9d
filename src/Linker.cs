namespace EthernetGenericPanel
{
    using System;
    using System.Collections.Generic;
    using ParametersManager.Valorizations.Attributes;

    /// <summary>
    /// Attributes linked to a panel, by link identifier
    /// </summary>
    public class Linker
    {
        private readonly Dictionary<object, IAttribute> attributes = new Dictionary<object, IAttribute>();
        private readonly Dictionary<object, EventHandler> handlers = new Dictionary<object, EventHandler>();

        /// <summary>
        /// Gets the attribute linked under the identifier, or null.
        /// </summary>
        /// <param name="id">The link identifier.</param>
        /// <returns>the linked attribute</returns>
        public IAttribute GetLinkedAttribute(object id)
        {
            IAttribute attribute;
            this.attributes.TryGetValue(id, out attribute);
            return attribute;
        }

        /// <summary>
        /// Links the attribute under the identifier; the handler hears each change of its value.
        /// </summary>
        public void Link(object id, IAttribute attribute, EventHandler handler)
        {
            this.attributes[id] = attribute;
            this.handlers[id] = handler;
            attribute.ValueChanged += handler;
        }

        /// <summary>
        /// Removes the link of the identifier, if any.
        /// </summary>
        public void Unlink(object id)
        {
            IAttribute attribute = this.GetLinkedAttribute(id);
            if (attribute != null)
            {
                attribute.ValueChanged -= this.handlers[id];
                this.attributes.Remove(id);
                this.handlers.Remove(id);
            }
        }
    }
}
