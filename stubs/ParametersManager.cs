// Stand-in for the frame's ParametersManager: the drive's parameter model as attributes read from the model file.
// Each change of an attribute is written to standard output as "path = value".
namespace ParametersManager.Valorizations.Attributes
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Value of a model attribute
    /// </summary>
    public interface IAttribute
    {
        /// <summary>
        /// Raised after each change of the value
        /// </summary>
        event EventHandler ValueChanged;

        string AsString();

        string AsDisplayedValue();

        void ChangeFromString(object sender, string text);
    }

    /// <summary>
    /// Attribute whose value is one of a list
    /// </summary>
    public interface IEnumerableAttribute : IAttribute
    {
        IEnumerable<string> GetPossibleDisplayedValues();

        string GetCodeValueFromDisplayedValue(string displayedValue);
    }

    /// <summary>
    /// Attribute of type Bool, UInt16 or String
    /// </summary>
    public class ParameterAttribute : IAttribute
    {
        private readonly string path;
        private readonly string dataType;
        private string value;

        public ParameterAttribute(string path, string dataType, string value)
        {
            this.path = path;
            this.dataType = dataType;
            this.value = value;
        }

        public event EventHandler ValueChanged;

        public string AsString()
        {
            return this.value;
        }

        public virtual string AsDisplayedValue()
        {
            return this.value;
        }

        public void ChangeFromString(object sender, string text)
        {
            this.value = this.Normalize(text);
            Console.WriteLine(this.path + " = " + this.value);
            this.ValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Gives the text of a valid value; throws for a text that the type can't hold.
        /// </summary>
        protected virtual string Normalize(string text)
        {
            switch (this.dataType)
            {
                case "Bool":
                    return bool.Parse(text).ToString();
                case "UInt16":
                    return ushort.Parse(text, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                default:
                    return text ?? string.Empty;
            }
        }
    }
}

namespace ParametersManager.Valorizations.Attributes.Enum
{
    using System.Collections.Generic;
    using System.Linq;
    using ParametersManager.Descriptors.DataTypes.Enums;

    /// <summary>
    /// Enumerated 16-bit attribute: its value is the code of one of its entries
    /// </summary>
    public class UInt16EnumAttribute : ParameterAttribute, IEnumerableAttribute
    {
        public UInt16EnumAttribute(string path, string code, EnumType<ushort> dataType)
            : base(path, "Enum", code)
        {
            this.DataType = dataType;
        }

        public EnumType<ushort> DataType { get; }

        public override string AsDisplayedValue()
        {
            return this.DataType.GetValueByCode(this.AsString()).DisplayedValue;
        }

        public IEnumerable<string> GetPossibleDisplayedValues()
        {
            return this.DataType.Values.Select(v => v.DisplayedValue);
        }

        public string GetCodeValueFromDisplayedValue(string displayedValue)
        {
            return this.DataType.Values.First(v => v.DisplayedValue == displayedValue).Code;
        }

        protected override string Normalize(string text)
        {
            return this.DataType.GetValueByCode(text).Code;
        }
    }
}

namespace ParametersManager.Descriptors.DataTypes.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Entries of an enumerated type
    /// </summary>
    public class EnumType<T>
    {
        public EnumType(IEnumerable<EnumValue<T>> values)
        {
            this.Values = values.ToList();
        }

        public IList<EnumValue<T>> Values { get; }

        public EnumValue<T> GetValueByCode(string code)
        {
            return this.Values.First(v => v.Code == code);
        }
    }

    /// <summary>
    /// One entry of an enumerated type: code, displayed text and value
    /// </summary>
    public class EnumValue<T>
    {
        private readonly T value;

        public EnumValue(string code, string displayedValue, T value)
        {
            this.Code = code;
            this.DisplayedValue = displayedValue;
            this.value = value;
        }

        public string Code { get; }

        public string DisplayedValue { get; }

        public object AsObject()
        {
            return this.value;
        }
    }
}

namespace ParametersManager.Architecture
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using ParametersManager.Descriptors.DataTypes.Enums;
    using ParametersManager.Valorizations.Attributes;
    using ParametersManager.Valorizations.Attributes.Enum;

    /// <summary>
    /// Parameter model of one element: its attributes by path
    /// </summary>
    public class ParametersManagerBrick
    {
        private readonly Dictionary<string, IAttribute> attributes = new Dictionary<string, IAttribute>();

        /// <summary>
        /// Reads the Attribute entries of an Element of the model file; a ReadOnly entry gives the attribute's "|PPT#ReadOnly" property.
        /// </summary>
        public ParametersManagerBrick(XElement element)
        {
            var id = (string)element.Attribute("Id");
            foreach (var node in element.Elements("Attribute"))
            {
                var path = (string)node.Attribute("Path");
                var type = (string)node.Attribute("Type");
                var value = (string)node.Attribute("Value");
                this.attributes[path] = type == "Enum"
                    ? new UInt16EnumAttribute(id + "|" + path, value, new EnumType<ushort>(node.Elements("Item").Select(i => new EnumValue<ushort>((string)i.Attribute("Code"), (string)i.Attribute("Text"), (ushort)(int)i.Attribute("Value")))))
                    : new ParameterAttribute(id + "|" + path, type, value);
                if (node.Attribute("ReadOnly") != null)
                {
                    this.attributes[path + "|PPT#ReadOnly"] = new ParameterAttribute(id + "|" + path + "|PPT#ReadOnly", "Bool", (string)node.Attribute("ReadOnly"));
                }
            }
        }

        public object GetElement(string path)
        {
            IAttribute attribute;
            this.attributes.TryGetValue(path, out attribute);
            return attribute;
        }
    }
}
