// Stand-in for the frame's GUILibraryInterfaces: the property model behind a panel's PS* properties.
namespace GUILibraryInterfaces.Common
{
    /// <summary>
    /// Binding of a widget property to a model attribute
    /// </summary>
    public class PropertyModel
    {
        /// <summary>
        /// Operation applied to the bound value
        /// </summary>
        public enum OperationValue
        {
            Nothing,
            None
        }

        public string AttributeName { get; set; }

        public string AttributeType { get; set; }

        public OperationValue Operation { get; set; }
    }
}
