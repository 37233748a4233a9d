namespace EthernetBoardPanel
{
    using ArchitectureLayer.Architecture;
    using DD.FM.Architecture;
    using EthernetGenericPanel;
    using ParametersManager.Architecture;
    using ParametersManager.Descriptors.DataTypes.Enums;
    using ParametersManager.Valorizations.Attributes;
    using ParametersManager.Valorizations.Attributes.Enum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// IO scanner panel of the Ethernet board
    /// </summary>
    public partial class IOScannerPanel : EthernetGenericPanel
    {
        /// <summary>
        /// Get the addresses labels
        /// </summary>
        public IDictionary<string, ParamInfo> ParameterInputAddressLabels
        {
            get;
            private set;
        } = new Dictionary<string, ParamInfo>();

        /// <summary>
        /// Get the addresses labels
        /// </summary>
        public IDictionary<string, ParamInfo> ParameterOutputAddressLabels
        {
            get;
            private set;
        } = new Dictionary<string, ParamInfo>();

        /// <summary>
        /// Gets the input scanner add delete controls.
        /// </summary>
        public Collection<ATV32DtmIOScannerControl> InputScannerAddDeleteControls
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the output scanner add delete controls.
        /// </summary>
        public Collection<ATV32DtmIOScannerControl> OutputScannerAddDeleteControls
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds FunctionManager variable
        /// </summary>
        private FunctionsManagerBrick functionManager;
        /// <summary>
        /// Holds array of labels that are identified as code
        /// </summary>
        private readonly TextBox[] tbCode;

        /// <summary>
        /// Holds array of labels that are identified as Out code
        /// </summary>
        private readonly TextBox[] tbOutCode;
        /// <summary>
        /// Holds array of labels that are identified as Address
        /// </summary>
        private readonly TextBox[] tbAddress;
        /// <summary>
        /// Holds array of labels that are identified as description
        /// </summary>
        private readonly Label[] tbDescription;

        /// <summary>
        /// Holds array of labels that are identified as Out Address
        /// </summary>
        private readonly TextBox[] tbOutAddress;

        /// <summary>
        /// Holds array of labels that are identified as Out description
        /// </summary>
        private readonly Label[] tbOutDescription;

        /// <summary>
        /// Holds a list of Input parameters added
        /// </summary>
        private IDictionary<string, string> addedParametersInControl;

        /// <summary>
        /// Holds a list of output parameters added
        /// </summary>
        private IDictionary<string, string> addedParametersOutControl;

        /// <summary>
        /// Holds the control parameter attribute
        /// </summary>
        private IAttribute _controlParametersAttribute;

        /// <summary>
        /// Defines the count of parameters
        /// </summary>
        private const int NbParameter = 6;

        /// <summary>
        /// Holds the path of the environment parameter model
        /// </summary>
        private string environmentPM = "#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel";

        /// <summary>
        /// Initializes a new instance of the <see cref="IOScannerPanel" /> class.
        /// </summary>
        public IOScannerPanel()
        {
            this.InitializeComponent();
            // Index i in each of these six arrays is channel i + 1. LinkInterface relies on this
            // order when it builds "OMA{i + 1}"/"OCA{i + 1}", so reordering an array links a box
            // to the wrong parameter.
            this.tbCode = new[] { this.tbOMA1Code, this.tbOMA2Code, this.tbOMA3Code, this.tbOMA4Code, this.tbOMA5Code, this.tbOMA6Code };
            this.tbOutCode = new[] { this.tbOCA1Code, this.tbOCA2Code, this.tbOCA3Code, this.tbOCA4Code, this.tbOCA5Code, this.tbOCA6Code };
            this.tbAddress = new[] { this.tbOMA1Address, this.tbOMA2Address, this.tbOMA3Address, this.tbOMA4Address, this.tbOMA5Address, this.tbOMA6Address };
            this.tbOutAddress = new[] { this.tbOCA1Address, this.tbOCA2Address, this.tbOCA3Address, this.tbOCA4Address, this.tbOCA5Address, this.tbOCA6Address };
            this.tbDescription = new[] { this.tbOMA1Param, this.tbOMA2Param, this.tbOMA3Param, this.tbOMA4Param, this.tbOMA5Param, this.tbOMA6Param };
            this.tbOutDescription = new[] { this.tbOCA1Param, this.tbOCA2Param, this.tbOCA3Param, this.tbOCA4Param, this.tbOCA5Param, this.tbOCA6Param };
        }

        /// <summary>
        ///  Set kernel to graphical component to enable communication with PM exchange bus throw the
        ///  The Graphic LibraryInterface
        /// </summary>
        /// <param name="kernel">The Kernel in the GUI</param>
        public override void SetKernel(IKernel kernel)
        {
            base.SetKernel(kernel);
        }

        /// <summary>
        /// Creates the links needed to get the parameter values from the lower layers.
        /// </summary>
        /// <param name="linkState">if set to <c>true</c> [link state].</param>
        public override void LinkInterface(bool linkState)
        {
            base.LinkInterface(linkState);
            this.LinkComboBox(linkState, this.cmb_Ethm, Constants.ETHM_ATTRIBUTE_PATH);
            this.LinkCheckBox(linkState, this.cb_IO, Constants.IOSA_ATTRIBUTE_VALUE);
            this.LinkCheckBoxEnableState(this.cb_IO, Constants.IOSA_ATTRIBUTE_READONLY);
            var inputControlParamList = this.GetParameterListForPanel(Constants.IOSCAN_INPARAM_PATH);
            var outputControlParamList = this.GetParameterListForPanel(Constants.IOSCAN_OUTPARAM_PATH);

            // The maps are rebuilt on every LinkInterface call, both when linking and when
            // unlinking. They must exist before the loop below, which passes them to each link.
            this.ParameterInputAddressLabels = this.CreateParametersList(inputControlParamList);
            this.ParameterOutputAddressLabels = this.CreateParametersList(outputControlParamList);
            for (var i = 0; i < NbParameter; i++)
            {
                // The code, address and description boxes of one channel all link to the same OMA
                // attribute. They differ only in which field of the mapped ParamInfo they show.
                this.LinkControlGeneric(linkState, this.tbCode[i], string.Format(Constants.OMA_ATTRIBUTE_VALUE, i + 1), this.ParameterInputAddressLabels);
                this.LinkControlGeneric(linkState, this.tbAddress[i], string.Format(Constants.OMA_ATTRIBUTE_VALUE, i + 1), this.ParameterInputAddressLabels);
                this.LinkControlGeneric(linkState, this.tbDescription[i], string.Format(Constants.OMA_ATTRIBUTE_VALUE, i + 1), this.ParameterInputAddressLabels);

                this.LinkControlGeneric(linkState, this.tbOutCode[i], string.Format(Constants.OCA_ATTRIBUTE_VALUE, i + 1), this.ParameterOutputAddressLabels);
                this.LinkControlGeneric(linkState, this.tbOutAddress[i], string.Format(Constants.OCA_ATTRIBUTE_VALUE, i + 1), this.ParameterOutputAddressLabels);
                this.LinkControlGeneric(linkState, this.tbOutDescription[i], string.Format(Constants.OCA_ATTRIBUTE_VALUE, i + 1), this.ParameterOutputAddressLabels);
            }
        }

        /// <summary>
        /// Creates the parameters list.
        /// </summary>
        /// <param name="parameterList">The parameter list.</param>
        /// <returns>dictionary</returns>
        private IDictionary<string, ParamInfo> CreateParametersList(IEnumerableAttribute parameterList)
        {
            // Collects the selectable parameters into a map keyed by their address as text, for
            // example "12", which is the form the linked attribute values arrive in.
            ushort value = 0;
            IDictionary<string, ParamInfo> labelsLinkedWithValue = new Dictionary<string, ParamInfo>();

            if (parameterList != null)
            {
                var uint16EnumAttr = parameterList as UInt16EnumAttribute;
                var commandLabels = parameterList.GetPossibleDisplayedValues();
                foreach (var item in commandLabels)
                {
                    if (item != null)
                    {
                        var description = item;
                        var mnemo = parameterList.GetCodeValueFromDisplayedValue(item);
                        // The address is read only when the attribute is a UInt16 enum. Otherwise
                        // value keeps whatever it held before, starting at 0.
                        if (uint16EnumAttr?.DataType is EnumType<ushort> enumType)
                        {
                            value = (ushort)enumType.GetValueByCode(mnemo).AsObject();
                        }

                        // Address 0 means "no parameter", so such entries never enter the map and
                        // cannot be selected.
                        if (value != 0)
                        {
                            var paramInfo = new ParamInfo(mnemo, value, description);
                            // If two entries share an address, the first one listed wins and later
                            // ones are dropped silently.
                            if (!labelsLinkedWithValue.ContainsKey(value.ToString().Trim()))
                            {
                                labelsLinkedWithValue.Add(value.ToString().Trim(), paramInfo);
                            }
                        }
                    }
                }
            }

            return labelsLinkedWithValue;
        }

        /// <summary>
        /// Builds the layout.
        /// </summary>
        protected override void BuildLayout()
        {
            base.BuildLayout();
            // The function manager must be resolved before any selection dialog can open.
            this.functionManager = this.kernel.ElementsProvider.GetElement<FunctionsManagerBrick>(this.kernel.DomainId + "#FunctionModule#FunctionModule.DD.UserFunctions");
            // The handler is subscribed once, however often BuildLayout runs.
            this.ChannelToBeUpdatedInDerivedClassControlEvent -= this.IOScannerPanel_ChannelToBeUpdatedInDerivedClassControlEvent;
            this.ChannelToBeUpdatedInDerivedClassControlEvent += this.IOScannerPanel_ChannelToBeUpdatedInDerivedClassControlEvent;
            this.CheckForControlParametersAndUpdateUi();
            // The collections are built once. Later BuildLayout calls reuse them instead of adding
            // the controls twice.
            if (this.InputScannerAddDeleteControls == null && this.OutputScannerAddDeleteControls == null)
            {
                this.PopulateControlsAndUpdateValuesToPanel();
            }

            this.CheckETHMValueAndUpdateUI();
            // Element 0 holds the input assignments and element 1 the output ones. If the result
            // is null, both maps stay unset and the dialogs are not shown.
            var ioAddedParameters = this.PopulateIoCollectionDictionary();
            if (ioAddedParameters != null)
            {
                this.addedParametersInControl = (IDictionary<string, string>)ioAddedParameters[0];
                this.addedParametersOutControl = (IDictionary<string, string>)ioAddedParameters[1];
            }
        }

        /// <summary>
        /// Handles the ChannelToBeUpdatedInDerivedClassControlEvent event of the IOScannerPanel control.
        /// </summary>
        /// <param name="attributeId">The attribute identifier.</param>
        /// <param name="attributeValue">The attribute value.</param>
        private void IOScannerPanel_ChannelToBeUpdatedInDerivedClassControlEvent(string attributeId, string attributeValue)
        {
            // Notifications can arrive on a non-UI thread. The handler re-posts itself to the UI
            // thread before it touches any control.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { this.IOScannerPanel_ChannelToBeUpdatedInDerivedClassControlEvent(attributeId, attributeValue); }));
                return;
            }

            ParamInfo paramInfoValue;
            // Only ids starting with "OCA" go to the output section. Every other id, OMA included,
            // is treated as an input.
            if (attributeId.StartsWith("OCA"))
            {
                // First looks the value up as an address key. If that fails, it falls back to
                // SearchByMbAddress.
                this.ParameterOutputAddressLabels.TryGetValue(attributeValue, out paramInfoValue);
                if (paramInfoValue == null)
                {
                    paramInfoValue = this.SearchByMbAddress(attributeValue);
                }

                if (paramInfoValue != null)
                {
                    // Control names are built as "tb" + channel + "Code"/"Param"/"Address". They
                    // must match the designer names exactly, or the indexer returns null and
                    // setting Text throws.
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Code"].Text = paramInfoValue.mnemo;
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Param"].Text = paramInfoValue.description;
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Address"].Text = paramInfoValue.mbAddress.ToString();
                    // The map can still be null if a notification comes before BuildLayout fills
                    // it. In that case only the text boxes update.
                    if (this.addedParametersOutControl != null)
                    {
                        if (!this.addedParametersOutControl.ContainsKey(attributeId))
                        {
                            // Entries are stored as "mnemo:description:address", for example
                            // "X:Y:12". OnParameterAssigned and UpdateTextBoxValueInGroup split on
                            // ':' and read field 2 as the address, so a description containing ':'
                            // would shift the fields.
                            this.addedParametersOutControl.Add(attributeId, paramInfoValue.mnemo + ":" + paramInfoValue.description + ":" + paramInfoValue.mbAddress.ToString());
                        }
                        else
                        {
                            this.addedParametersOutControl[attributeId] = paramInfoValue.mnemo + ":" + paramInfoValue.description + ":" + paramInfoValue.mbAddress.ToString();
                        }
                    }
                }
                else
                {
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Code"].Text = string.Empty;
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Param"].Text = string.Empty;
                    // "0" matches the designer default for an empty address box.
                    this.grpOutputScannerSection.Controls["tb" + attributeId + "Address"].Text = "0";
                    // A cleared channel is removed from the map so the selection dialog no longer
                    // treats its parameter as taken.
                    if (this.addedParametersOutControl != null && this.addedParametersOutControl.ContainsKey(attributeId))
                    {
                        this.addedParametersOutControl.Remove(attributeId);
                    }
                }

                // Visibility is refreshed after the boxes change, so delete buttons reflect the new text.
                this.SetControlVisibility(this.OutputScannerAddDeleteControls);
            }
            else
            {
                this.ParameterInputAddressLabels.TryGetValue(attributeValue, out paramInfoValue);
                if (paramInfoValue == null)
                {
                    paramInfoValue = this.SearchByMbAddress(attributeValue);
                }

                if (paramInfoValue != null)
                {
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Code"].Text = paramInfoValue.mnemo;
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Param"].Text = paramInfoValue.description;
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Address"].Text = paramInfoValue.mbAddress.ToString();
                    if (this.addedParametersInControl != null)
                    {
                        if (!this.addedParametersInControl.ContainsKey(attributeId))
                        {
                            this.addedParametersInControl.Add(attributeId, paramInfoValue.mnemo + ":" + paramInfoValue.description + ":" + paramInfoValue.mbAddress.ToString());
                        }
                        else
                        {
                            this.addedParametersInControl[attributeId] = paramInfoValue.mnemo + ":" + paramInfoValue.description + ":" + paramInfoValue.mbAddress.ToString();
                        }
                    }
                }
                else
                {
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Code"].Text = string.Empty;
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Param"].Text = string.Empty;
                    this.grpInputScannerSection.Controls["tb" + attributeId + "Address"].Text = "0";
                    if (this.addedParametersInControl != null && this.addedParametersInControl.ContainsKey(attributeId))
                    {
                        this.addedParametersInControl.Remove(attributeId);
                    }
                }

                this.SetControlVisibility(this.InputScannerAddDeleteControls);
            }
        }

        /// <summary>
        /// Called when [parameter assigned].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs{String}" /> instance containing the event data.</param>
        private void OnParameterAssigned(object sender, EventArgs<string> e)
        {
            string addedParameter = null;

            // e.Value[0] is the channel name, used to pick the section and the attribute.
            // e.Value[1] is passed to the dialog as its third argument.
            if (e.Value[0].ToString().Contains("OMA"))
            {
                // If either map is missing, no dialog is shown and nothing is assigned.
                if (this.ParameterInputAddressLabels != null && this.addedParametersInControl != null)
                {
                    addedParameter = this.ShowParameterSelectionDialog(this.ParameterInputAddressLabels, this.addedParametersInControl.Values, e.Value[1].ToString());
                }
            }
            else if (this.ParameterOutputAddressLabels != null && this.addedParametersOutControl != null)
            {
                addedParameter = this.ShowParameterSelectionDialog(this.ParameterOutputAddressLabels, this.addedParametersOutControl.Values, e.Value[1].ToString());
            }

            // A cancelled or empty dialog result changes nothing.
            if (!string.IsNullOrEmpty(addedParameter))
            {
                // Only the third field, the address, is written to the channel attribute, for
                // example "X:Y:12" writes "12". The mnemo and description are for display only.
                this.SetParameterEditingAttribute(e.Value[0].ToString().Trim(), addedParameter.Split(':')[2].Trim());
                this.UpdateToTextBoxControl(addedParameter, sender);
            }
        }

        /// <summary>Updates to text box control.</summary>
        /// <param name="addedParameter">The added parameter.</param>
        /// <param name="sender">The sender.</param>
        private void UpdateToTextBoxControl(string addedParameter, object sender)
        {
            var control = sender as ATV32DtmIOScannerControl;
            if (control != null)
            {
                // IOChannelName ("OMA3" and the like) plus "tb" gives the prefix of that channel's
                // three boxes.
                var textboxToBeUpdated = "tb" + control.IOChannelName;
                if (control.Tag.ToString().Contains("OMA"))
                {
                    this.UpdateTextBoxValueInGroup(this.grpInputScannerSection, textboxToBeUpdated, addedParameter);
                }
                else
                {
                    this.UpdateTextBoxValueInGroup(this.grpOutputScannerSection, textboxToBeUpdated, addedParameter);
                }
            }

            // Called even when sender is not a scanner control, in which case it gets null.
            this.SetVisibililtyForDeleteControl(control);
        }

        /// <summary>
        /// Updates the text box value in group.
        /// </summary>
        /// <param name="groupBox">The group box.</param>
        /// <param name="textboxToUpdate">The textbox to update.</param>
        /// <param name="addedParameter">The added parameter.</param>
        private void UpdateTextBoxValueInGroup(GroupBox groupBox, string textboxToUpdate, string addedParameter)
        {
            if (string.IsNullOrEmpty(addedParameter))
            {
                // On clear, code and description become empty and the address goes back to "0",
                // the same state as a fresh designer row.
                groupBox.Controls[textboxToUpdate + "Code"].Text = addedParameter;
                groupBox.Controls[textboxToUpdate + "Param"].Text = addedParameter;
                groupBox.Controls[textboxToUpdate + "Address"].Text = "0";
            }
            else
            {
                groupBox.Controls[textboxToUpdate + "Code"].Text = addedParameter.Split(':')[0];
                groupBox.Controls[textboxToUpdate + "Param"].Text = addedParameter.Split(':')[1];
                groupBox.Controls[textboxToUpdate + "Address"].Text = addedParameter.Split(':')[2];
            }
        }

        /// <summary>Called when [controls removed].</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs{String}" /> instance containing the event data.</param>
        private void OnControlsRemoved(object sender, EventArgs<string> e)
        {
            var control = sender as ATV32DtmIOScannerControl;
            // Assumes sender is always a scanner control; the designer wires this handler only to
            // those.
            var textboxToBeUpdated = "tb" + control.IOChannelName;

            if (control.Tag.ToString().Contains("OMA"))
            {
                this.UpdateTextBoxValueInGroup(this.grpInputScannerSection, textboxToBeUpdated, string.Empty);
            }
            else
            {
                this.UpdateTextBoxValueInGroup(this.grpOutputScannerSection, textboxToBeUpdated, string.Empty);
            }

            // Writing "0" to the attribute unassigns the channel, matching the value 0 that
            // CreateParametersList excludes.
            this.SetParameterEditingAttribute(control.IOChannelName, "0");
            this.SetVisibililtyForDeleteControl(control);
        }

        /// <summary>
        /// Populates the controls and update ui.
        /// </summary>
        private void PopulateControlsAndUpdateValuesToPanel()
        {
            this.InputScannerAddDeleteControls = new Collection<ATV32DtmIOScannerControl>();
            this.OutputScannerAddDeleteControls = new Collection<ATV32DtmIOScannerControl>();
            this.PopulateIoParamSetControlsList(this.inputPanel);
            this.PopulateIoParamSetControlsList(this.outputPanel);
            this.SetControlVisibility(this.OutputScannerAddDeleteControls);
            this.SetControlVisibility(this.InputScannerAddDeleteControls);
        }

        /// <summary>Populates the IO parameter set controls list.</summary>
        /// <param name="controlPanel">The local panel.</param>
        protected void PopulateIoParamSetControlsList(Panel controlPanel)
        {
            // Every child is cast with "as". Any control in the panel that is not a scanner
            // control would be added as null.
            foreach (var control in from Control control in controlPanel.Controls select control as ATV32DtmIOScannerControl)
            {
                // Routing depends on the designer name "inputPanel"; any other panel fills the
                // output collection.
                if (controlPanel.Name.Equals("inputPanel"))
                {
                    this.InputScannerAddDeleteControls.Add(control);
                }
                else
                {
                    this.OutputScannerAddDeleteControls.Add(control);
                }
            }
        }

        /// <summary>Sets the control visibility.</summary>
        /// <param name="ioScannerAddDeleteControls">The io scanner add delete controls.</param>
        private void SetControlVisibility(Collection<ATV32DtmIOScannerControl> ioScannerAddDeleteControls)
        {
            foreach (var control in ioScannerAddDeleteControls)
            {
                this.SetVisibililtyForDeleteControl(control);
            }
        }

        /// <summary>Sets the control visiblity.</summary>
        /// <param name="control">The control.</param>
        private void SetVisibililtyForDeleteControl(ATV32DtmIOScannerControl control)
        {
            if (control.Tag.ToString().Contains("OMA"))
            {
                this.SetControlVisibilityToBox(this.grpInputScannerSection, control);
            }
            else
            {
                this.SetControlVisibilityToBox(this.grpOutputScannerSection, control);
            }
        }

        /// <summary>Sets the visibility.</summary>
        /// <param name="groupBox">The group box.</param>
        /// <param name="control">The control.</param>
        private void SetControlVisibilityToBox(GroupBox groupBox, ATV32DtmIOScannerControl control)
        {
            // The control's Tag names its Code box. The delete control is hidden exactly when that
            // box is empty, that is, when nothing is assigned.
            if (groupBox.Controls[control.Tag.ToString()].Text.Equals(string.Empty))
            {
                control.ControlVisible = false;
            }
            else
            {
                control.ControlVisible = true;
            }
        }

        /// <summary>
        /// Checks for control parameters and update ui.
        /// </summary>
        private void CheckForControlParametersAndUpdateUi()
        {
            var controlParamPath = "MDL#Environment|CFG#States|CFG#ApplicativeStates|ATB#ControlParameters";
            var commProtocolPath = "MDL#Environment|CFG#States|CFG#ApplicativeStates|ATB#CurrentCommProtocol";
            if (this.kernel != null && this.kernel.DomainId != null)
            {
                // Without the environment parameter manager, the protocol combo keeps its current
                // enabled state.
                if (!(this.kernel.ElementsProvider.GetElement(this.kernel.DomainId + this.environmentPM) is ParametersManagerBrick environmentParameterManager))
                {
                    return;
                }

                this._controlParametersAttribute = environmentParameterManager.GetElement(controlParamPath) as IAttribute;
                // The protocol attribute is fetched but its result is not used.
                environmentParameterManager.GetElement(commProtocolPath);
                if (this._controlParametersAttribute != null)
                {
                    this.UpdateBasedOnControlParameters(this._controlParametersAttribute);
                }
            }
        }

        /// <summary>
        /// Updates the based on control parameters.
        /// </summary>
        /// <param name="controlParamAttribute">The control parameter attribute.</param>
        private void UpdateBasedOnControlParameters(IAttribute controlParamAttribute)
        {
            var controlParameters = new Dictionary<string, string>();
            if (controlParamAttribute != null && !string.IsNullOrEmpty(controlParamAttribute.AsString()))
            {
                // Parses the control-parameters string into key/value pairs.
                this.ReadLockedForChanges(this._controlParametersAttribute.AsString(), out controlParameters);
                if (controlParameters.ContainsKey("EtherNetMode"))
                {
                    // When EtherNetMode is true, the protocol combo is disabled; when false, it is
                    // enabled.
                    this.UpdateEthernetMode(!Convert.ToBoolean(controlParameters["EtherNetMode"]));
                }
            }
        }

        /// <summary>
        /// Updates the state of the ethernet mode.
        /// </summary>
        /// <param name="enableStatus">if set to <c>true</c> [enable status].</param>
        private void UpdateEthernetMode(bool enableStatus)
        {
            this.cmb_Ethm.Enabled = enableStatus;
        }

        /// <summary>
        /// threads the safe notification linked data has changed.
        /// </summary>
        /// <param name="objectId">The object identifier.</param>
        /// <param name="newValue">The new value.</param>
        protected override void ThreadSafeNotificationLinkedDataHasChanged(object objectId, object newValue)
        {
            base.ThreadSafeNotificationLinkedDataHasChanged(objectId, newValue);
            // Changes of the protocol and of the scanner checkbox update the section enable state;
            // other linked controls are handled by the base class alone.
            if (objectId == this.cb_IO || objectId == this.cmb_Ethm)
            {
                this.CheckETHMValueAndUpdateUI();
            }
        }

        /// <summary>
        /// Updates the state of the enable io scan.
        /// </summary>
        private void UpdateEnableIoScanState()
        {
            // When the scanner checkbox is checked, both sections are locked; when unchecked, they
            // are editable.
            if (this.cb_IO.Checked)
            {
                this.grpInputScannerSection.Enabled = false;
                this.grpOutputScannerSection.Enabled = false;
            }
            else
            {
                this.grpInputScannerSection.Enabled = true;
                this.grpOutputScannerSection.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the parameter selection dialog.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>Selected parameter value</returns>
        private string ShowParameterSelectionDialog(params object[] args)
        {
            // The dialog receives the address map, the entries already in use and the value from
            // e.Value[1], in that order.
            var results = this.functionManager.DisplayComplexDialogBox("IOProfileParamSelectionDialog", new object[] { args[0] as IDictionary<string, ParamInfo>, args[1] as ICollection<string>, args[2] as string });
            if (results?.Length > 0)
            {
                object[] arguments = results[0] as object[];
                if (arguments?.Length > 0)
                {
                    string selectedParameter;
                    // An empty string from the dialog is reported as null, the same as a cancel.
                    if ((selectedParameter = arguments[0].ToString()) != string.Empty)
                    {
                        return selectedParameter;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Handles the TextChanged event of the cmb_Ethm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cmb_Ethm_TextChanged(object sender, EventArgs e)
        {
            this.CheckETHMValueAndUpdateUI();
        }

        /// <summary>Checks the ethm value and update user interface.</summary>
        private void CheckETHMValueAndUpdateUI()
        {
            if (this.cmb_Ethm?.SelectedItem != null)
            {
                // Any protocol name containing "et", ignoring case, hides the scanner checkbox and
                // always enables both sections, whatever the checkbox holds.
                if (this.cmb_Ethm.SelectedItem.ToString().ToLowerInvariant().Contains("et"))
                {
                    this.cb_IO.Visible = false;
                    this.grpInputScannerSection.Enabled = true;
                    this.grpOutputScannerSection.Enabled = true;
                }
                else
                {
                    // For other protocols, the checkbox becomes visible and its state decides
                    // whether the sections can be edited.
                    if (this.cb_IO != null)
                    {
                        this.cb_IO.Visible = true;
                        if (this.cb_IO.Checked)
                        {
                            this.grpInputScannerSection.Enabled = false;
                            this.grpOutputScannerSection.Enabled = false;
                        }
                        else
                        {
                            this.grpInputScannerSection.Enabled = true;
                            this.grpOutputScannerSection.Enabled = true;
                        }
                    }
                }
            }
        }
    }
}
