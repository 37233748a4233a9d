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
        private readonly Dictionary<object, (IAttribute Attribute, EventHandler Handler)> links = new Dictionary<object, (IAttribute Attribute, EventHandler Handler)>();

        /// <summary>
        /// Gets the attribute linked under the identifier, or null.
        /// </summary>
        /// <param name="id">The link identifier.</param>
        /// <returns>the linked attribute</returns>
        public IAttribute GetLinkedAttribute(object id)
        {
            (IAttribute Attribute, EventHandler Handler) link;
            return this.links.TryGetValue(id, out link) ? link.Attribute : null;
        }

        /// <summary>
        /// Links the attribute under the identifier; the handler hears each change of its value.
        /// </summary>
        public void Link(object id, IAttribute attribute, EventHandler handler)
        {
            this.links[id] = (attribute, handler);
            attribute.ValueChanged += handler;
        }

        /// <summary>
        /// Removes the link of the identifier, if any.
        /// </summary>
        public void Unlink(object id)
        {
            (IAttribute Attribute, EventHandler Handler) link;
            if (this.links.TryGetValue(id, out link))
            {
                link.Attribute.ValueChanged -= link.Handler;
                this.links.Remove(id);
            }
        }
    }
}
