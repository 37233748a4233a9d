// Stand-in for the frame's ArchitectureLayer: the kernel handed to a panel, built from the drive's parameter model file.
namespace ArchitectureLayer.Architecture
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using DD.FM.Architecture;
    using ParametersManager.Architecture;

    /// <summary>
    /// Kernel of a device's domain
    /// </summary>
    public interface IKernel
    {
        string DomainId { get; }

        ElementsProvider ElementsProvider { get; }
    }

    /// <summary>
    /// Elements of a domain by id
    /// </summary>
    public class ElementsProvider
    {
        private readonly Dictionary<string, object> elements = new Dictionary<string, object>();

        public void Add(string id, object element)
        {
            this.elements[id] = element;
        }

        public object GetElement(string id)
        {
            object element;
            this.elements.TryGetValue(id, out element);
            return element;
        }

        public T GetElement<T>(string id)
            where T : class
        {
            return this.GetElement(id) as T;
        }
    }

    /// <summary>
    /// Kernel holding one parameter model per Element of the model file, and the domain's function manager
    /// </summary>
    public class Kernel : IKernel
    {
        public Kernel(string modelFile)
        {
            var model = XDocument.Load(modelFile).Root;
            this.DomainId = (string)model.Attribute("DomainId");
            foreach (var element in model.Elements("Element"))
            {
                this.ElementsProvider.Add((string)element.Attribute("Id"), new ParametersManagerBrick(element));
            }

            this.ElementsProvider.Add(this.DomainId + "#FunctionModule#FunctionModule.DD.UserFunctions", new FunctionsManagerBrick());
        }

        public string DomainId { get; }

        public ElementsProvider ElementsProvider { get; } = new ElementsProvider();
    }
}
