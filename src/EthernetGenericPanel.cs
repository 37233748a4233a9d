namespace EthernetGenericPanel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using ArchitectureLayer.Architecture;
    using GUILibraryInterfaces.Common;
    using IPAddressControlLib;
    using ParametersManager.Architecture;
    using ParametersManager.Valorizations.Attributes;

    /// <summary>
    /// Base of the Ethernet board panels: keeps the kernel and links the controls to the drive's attributes
    /// </summary>
    public class EthernetGenericPanel : UserControl
    {
        /// <summary>
        /// The kernel handed in by the frame
        /// </summary>
        protected IKernel kernel;

        /// <summary>
        /// How each control linked by a Link* method shows its attribute, by link identifier
        /// </summary>
        private readonly Dictionary<object, Action<IAttribute>> linkedViews = new Dictionary<object, Action<IAttribute>>();

        /// <summary>
        /// Channel name and address map of each control linked by LinkControlGeneric
        /// </summary>
        private readonly Dictionary<Control, KeyValuePair<string, IDictionary<string, ParamInfo>>> channels = new Dictionary<Control, KeyValuePair<string, IDictionary<string, ParamInfo>>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetGenericPanel"/> class.
        /// </summary>
        public EthernetGenericPanel()
        {
            this.PSBackColor = new PropertyModel();
            this.PSVisible = new PropertyModel();
            this.PSWidgetIdentifer = new PropertyModel();
        }

        /// <summary>
        /// Raised with the channel's parameter name and value, on link and on each change of a channel linked by LinkControlGeneric
        /// </summary>
        public event Action<string, string> ChannelToBeUpdatedInDerivedClassControlEvent;

        public PropertyModel PSBackColor { get; set; }

        public PropertyModel PSVisible { get; set; }

        public PropertyModel PSWidgetIdentifer { get; set; }

        /// <summary>
        /// Gets the linked attributes.
        /// </summary>
        protected Linker Linker { get; } = new Linker();

        /// <summary>
        /// Keeps the kernel and builds the layout.
        /// </summary>
        /// <param name="kernel">The kernel.</param>
        public virtual void SetKernel(IKernel kernel)
        {
            this.kernel = kernel;
            this.BuildLayout();
        }

        /// <summary>
        /// Links the controls to the attributes, or unlinks them.
        /// </summary>
        /// <param name="linkState">true to link</param>
        public virtual void LinkInterface(bool linkState)
        {
        }

        /// <summary>
        /// Builds the layout.
        /// </summary>
        protected virtual void BuildLayout()
        {
        }

        /// <summary>
        /// Links the attribute at the path ("element id|attribute path") under the identifier and shows its value at once.
        /// </summary>
        /// <param name="id">The link identifier.</param>
        /// <param name="path">The attribute path.</param>
        protected void RegisterLink(object id, string path)
        {
            IAttribute attribute = this.GetAttribute(path);
            if (attribute != null && this.Linker.GetLinkedAttribute(id) == null)
            {
                this.Linker.Link(id, attribute, (sender, e) => this.LinkedDataHasChanged(id, attribute));
                this.LinkedDataHasChanged(id, attribute);
            }
        }

        /// <summary>
        /// Removes the link of the identifier.
        /// </summary>
        /// <param name="id">The link identifier.</param>
        protected void UnRegisterLink(object id)
        {
            this.Linker.Unlink(id);
        }

        /// <summary>
        /// Writes the value to the attribute linked under the identifier.
        /// </summary>
        protected void ChangeModelData<T>(object id, T value)
        {
            this.Linker.GetLinkedAttribute(id)?.ChangeFromString(this, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Shows a change of a linked attribute, on the UI thread: updates the control linked under the identifier by a Link* method.
        /// </summary>
        /// <param name="objectId">The link identifier.</param>
        /// <param name="newValue">The attribute's value as text.</param>
        protected virtual void ThreadSafeNotificationLinkedDataHasChanged(object objectId, object newValue)
        {
            Action<IAttribute> show;
            IAttribute attribute = this.Linker.GetLinkedAttribute(objectId);
            if (attribute != null && this.linkedViews.TryGetValue(objectId, out show))
            {
                show(attribute);
            }
        }

        /// <summary>
        /// Links a combo box to an enumerated attribute: its choices are the attribute's displayed values.
        /// </summary>
        protected void LinkComboBox(bool linkState, ComboBox comboBox, string path)
        {
            comboBox.SelectedIndexChanged -= this.LinkedComboBox_SelectedIndexChanged;
            if (linkState)
            {
                comboBox.Items.Clear();
                if (this.GetAttribute(path) is IEnumerableAttribute attribute)
                {
                    comboBox.Items.AddRange(attribute.GetPossibleDisplayedValues().ToArray<object>());
                }

                this.LinkView(comboBox, path, a => comboBox.SelectedItem = a.AsDisplayedValue());
                comboBox.SelectedIndexChanged += this.LinkedComboBox_SelectedIndexChanged;
            }
            else
            {
                this.UnLinkView(comboBox);
            }
        }

        /// <summary>
        /// Links a check box to a boolean attribute.
        /// </summary>
        protected void LinkCheckBox(bool linkState, CheckBox checkBox, string path)
        {
            checkBox.CheckedChanged -= this.LinkedCheckBox_CheckedChanged;
            if (linkState)
            {
                this.LinkView(checkBox, path, a => checkBox.Checked = Convert.ToBoolean(a.AsString()));
                checkBox.CheckedChanged += this.LinkedCheckBox_CheckedChanged;
            }
            else
            {
                this.UnLinkView(checkBox);
            }
        }

        /// <summary>
        /// Links a numeric box to an attribute, its limits to the attributes at the min and max paths.
        /// </summary>
        protected void LinkNumericUpDown(bool linkState, NumericUpDown numericUpDown, string path, string minPath, string maxPath)
        {
            numericUpDown.ValueChanged -= this.LinkedNumericUpDown_ValueChanged;
            if (linkState)
            {
                IAttribute max = this.GetAttribute(maxPath);
                IAttribute min = this.GetAttribute(minPath);
                if (max != null)
                {
                    numericUpDown.Maximum = Convert.ToDecimal(max.AsString(), CultureInfo.InvariantCulture);
                }

                if (min != null)
                {
                    numericUpDown.Minimum = Convert.ToDecimal(min.AsString(), CultureInfo.InvariantCulture);
                }

                this.LinkView(numericUpDown, path, a => numericUpDown.Value = Convert.ToDecimal(a.AsString(), CultureInfo.InvariantCulture));
                numericUpDown.ValueChanged += this.LinkedNumericUpDown_ValueChanged;
            }
            else
            {
                this.UnLinkView(numericUpDown);
            }
        }

        /// <summary>
        /// Shows the four attributes of the path ({0} standing for 1 to 4) as the address a.b.c.d, read-only.
        /// </summary>
        protected void LinkReadOnlyIPAddressControl(bool linkState, IPAddressControl ipAddressControl, string path)
        {
            ipAddressControl.ReadOnly = true;
            for (int part = 1; part <= 4; part++)
            {
                string partPath = string.Format(path, part);
                if (linkState)
                {
                    this.LinkView(partPath, partPath, a => ipAddressControl.Text = string.Join(".", Enumerable.Range(1, 4).Select(p => this.Linker.GetLinkedAttribute(string.Format(path, p))?.AsString() ?? "0")));
                }
                else
                {
                    this.UnLinkView(partPath);
                }
            }
        }

        /// <summary>
        /// Links a control whose display the derived panel handles itself.
        /// </summary>
        protected void LinkControl(bool linkState, Control control, string path)
        {
            if (linkState)
            {
                this.RegisterLink(control, path);
            }
            else
            {
                this.UnRegisterLink(control);
            }
        }

        /// <summary>
        /// Enables the check box exactly while the ReadOnly property at the path is false; linked once, however often it is called.
        /// </summary>
        protected void LinkCheckBoxEnableState(CheckBox checkBox, string readOnlyPath)
        {
            this.LinkView(readOnlyPath, readOnlyPath, a => checkBox.Enabled = !Convert.ToBoolean(a.AsString()));
        }

        /// <summary>
        /// Links a control of an IO scanner channel: its changes raise ChannelToBeUpdatedInDerivedClassControlEvent.
        /// </summary>
        /// <param name="linkState">true to link</param>
        /// <param name="control">The control.</param>
        /// <param name="path">The channel's attribute path.</param>
        /// <param name="map">The parameters the channel can hold, by Modbus address.</param>
        protected void LinkControlGeneric(bool linkState, Control control, string path, IDictionary<string, ParamInfo> map)
        {
            if (linkState)
            {
                string channel = path.Split('|').First(s => s.StartsWith("PRM#")).Substring(4);
                this.channels[control] = new KeyValuePair<string, IDictionary<string, ParamInfo>>(channel, map);
                this.LinkView(control, path, a => this.ChannelToBeUpdatedInDerivedClassControlEvent?.Invoke(channel, a.AsString()));
            }
            else
            {
                this.UnLinkView(control);
                this.channels.Remove(control);
            }
        }

        /// <summary>
        /// Writes the value to the attribute of the channel linked by LinkControlGeneric.
        /// </summary>
        /// <param name="channel">The channel name, e.g. "OMA3".</param>
        /// <param name="value">The value.</param>
        protected void SetParameterEditingAttribute(string channel, string value)
        {
            Control control = this.channels.FirstOrDefault(c => c.Value.Key == channel).Key;
            if (control != null)
            {
                this.ChangeModelData(control, value);
            }
        }

        /// <summary>
        /// Searches all the channels' maps for the parameter at the Modbus address in the text.
        /// </summary>
        /// <param name="text">The address.</param>
        /// <returns>the parameter, or null</returns>
        protected ParamInfo SearchByMbAddress(string text)
        {
            ushort address;
            if (!ushort.TryParse(text, out address))
            {
                return null;
            }

            return this.channels.Values.SelectMany(c => c.Value.Values).FirstOrDefault(p => p.mbAddress == address);
        }

        /// <summary>
        /// Gives the parameters held by the linked channels, as "mnemo:description:address" by channel name.
        /// </summary>
        /// <returns>element 0 the input channels, element 1 the output channels</returns>
        protected object[] PopulateIoCollectionDictionary()
        {
            var inputs = new Dictionary<string, string>();
            var outputs = new Dictionary<string, string>();
            foreach (var channel in this.channels)
            {
                ParamInfo info;
                string value = this.Linker.GetLinkedAttribute(channel.Key)?.AsString();
                if (value != null && channel.Value.Value.TryGetValue(value, out info))
                {
                    (channel.Value.Key.StartsWith("OCA") ? outputs : inputs)[channel.Value.Key] = info.mnemo + ":" + info.description + ":" + info.mbAddress;
                }
            }

            return new object[] { inputs, outputs };
        }

        /// <summary>
        /// Gets the list attribute at the path.
        /// </summary>
        /// <param name="path">The attribute path.</param>
        /// <returns>the attribute, or null</returns>
        protected IEnumerableAttribute GetParameterListForPanel(string path)
        {
            return this.GetAttribute(path) as IEnumerableAttribute;
        }

        /// <summary>
        /// Reads the "key=value" pairs, separated by ';', of a control parameters text.
        /// </summary>
        protected void ReadLockedForChanges(string text, out Dictionary<string, string> values)
        {
            values = new Dictionary<string, string>();
            foreach (string pair in (text ?? string.Empty).Split(';'))
            {
                int separator = pair.IndexOf('=');
                if (separator > 0)
                {
                    values[pair.Substring(0, separator).Trim()] = pair.Substring(separator + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Gives the text of a hexadecimal string, two digits a character; zero bytes add no character.
        /// </summary>
        protected string ConvertHexStringToString(string hex)
        {
            var text = new StringBuilder();
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                byte character = Convert.ToByte(hex.Substring(i, 2), 16);
                if (character != 0)
                {
                    text.Append((char)character);
                }
            }

            return text.ToString();
        }

        private IAttribute GetAttribute(string path)
        {
            int separator = path.IndexOf('|');
            var brick = this.kernel?.ElementsProvider.GetElement(path.Substring(0, separator)) as ParametersManagerBrick;
            return brick?.GetElement(path.Substring(separator + 1)) as IAttribute;
        }

        private void LinkView(object id, string path, Action<IAttribute> show)
        {
            this.linkedViews[id] = show;
            this.RegisterLink(id, path);
        }

        private void UnLinkView(object id)
        {
            this.UnRegisterLink(id);
            this.linkedViews.Remove(id);
        }

        private void LinkedDataHasChanged(object id, IAttribute attribute)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => this.ThreadSafeNotificationLinkedDataHasChanged(id, attribute.AsString())));
            }
            else
            {
                this.ThreadSafeNotificationLinkedDataHasChanged(id, attribute.AsString());
            }
        }

        private void LinkedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            if (this.Linker.GetLinkedAttribute(comboBox) is IEnumerableAttribute attribute && comboBox.SelectedItem != null && comboBox.SelectedItem.ToString() != attribute.AsDisplayedValue())
            {
                this.ChangeModelData(comboBox, attribute.GetCodeValueFromDisplayedValue(comboBox.SelectedItem.ToString()));
            }
        }

        private void LinkedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            IAttribute attribute = this.Linker.GetLinkedAttribute(checkBox);
            if (attribute != null && checkBox.Checked != Convert.ToBoolean(attribute.AsString()))
            {
                this.ChangeModelData(checkBox, checkBox.Checked);
            }
        }

        private void LinkedNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            var numericUpDown = (NumericUpDown)sender;
            IAttribute attribute = this.Linker.GetLinkedAttribute(numericUpDown);
            if (attribute != null && numericUpDown.Value != Convert.ToDecimal(attribute.AsString(), CultureInfo.InvariantCulture))
            {
                this.ChangeModelData(numericUpDown, numericUpDown.Value);
            }
        }

        /// <summary>
        /// Identifies one of several links of a control, such as one register of a value spread over several
        /// </summary>
        public class Identifier
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Identifier"/> class.
            /// </summary>
            /// <param name="control">The control.</param>
            /// <param name="param">The number of the link.</param>
            public Identifier(Control control, int param)
            {
                this.Control = control;
                this.Param = param;
            }

            public Control Control { get; }

            public int Param { get; }

            public override bool Equals(object obj)
            {
                var other = obj as Identifier;
                return other != null && other.Control == this.Control && other.Param == this.Param;
            }

            public override int GetHashCode()
            {
                return (this.Control?.GetHashCode() ?? 0) ^ this.Param;
            }
        }
    }
}
