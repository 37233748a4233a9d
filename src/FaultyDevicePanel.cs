/*
 * A Windows Forms panel that binds faulty-device controls to drive parameters and edits a device
 * name stored across eight 16-bit parameters. LinkInterface ties each control to an attribute path
 * from Constants, and changes to linked data arrive in ThreadSafeNotificationLinkedDataHasChanged.
 * For the name box, those changes rebuild the text from the eight words cached in PANTextBox.Tag.
 * On Enter or on leaving the box, ApplyDeviceName splits the text back into words and writes them,
 * while deviceNameValidating suppresses the echoed notifications. BuildLayout reads a lock flag
 * from the environment extra-data model to enable or disable the name box, then loads the stored
 * name into it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EthernetGenericPanel;
using IPAddressControlLib;
using ParametersManager;
using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;

namespace EthernetBoardPanel
{
    /// <summary>
    /// Class for the Faulty Device presentation in the panel
    /// </summary>
    public class FaultyDevicePanel : EthernetGenericPanel.EthernetGenericPanel
    {
        #region Variable Declaration
        private GroupBox groupBox1;
        private CheckBox cb_FDR;
        private CheckBox cb_LCFG;
        private CheckBox cb_FDRT;
        private Label label9;
        private CheckBox cb_FDRF;
        private NumericUpDown nup_FDRT;
        private ComboBox nup_FDRA;
        private IPAddressControlLib.IPAddressControl FDRIp;
        private TextBox PANTextBox;
        private Label FDRServerShortLabel;
        private Label label1;
        
        private Label label2;
        private TextBox FDRStateTextBox;
        private Label label3;
        
        /// <summary>
        /// True only while ApplyDeviceName is writing the eight words, so the notifications caused
        /// by those writes do not rebuild the text box halfway through.
        /// </summary>
        private bool deviceNameValidating = false;
        /// <summary>
        /// The name occupies 8 ushort parameters of two ASCII bytes each, so at most 16 bytes;
        /// PAN_ADDRESS_PATH's {0} is filled with 0 to 7.
        /// </summary>
        private const int _NbParamsForDeviceName = 8;
        private ParametersManager.Valorizations.Attributes.IAttribute deviceNameAttribute;
        private ParametersManager.Valorizations.Attributes.IAttribute deviceNameTagAttribute;
        private ParametersManager.Valorizations.Attributes.IAttribute controlParametersAttribute;
        /// <summary>
        /// Appended to kernel.DomainId to find the extra-data parameter model; the attribute paths
        /// later passed to its GetElement are relative to that model.
        /// </summary>
        private string environmentPM = "#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel";
        
       
        /// <summary>
        /// Initializes a new instance of the <see cref="FaultyDevicePanel"/> class.
        /// </summary>
        public FaultyDevicePanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaultyDevicePanel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PANTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FDRStateTextBox = new System.Windows.Forms.TextBox();
            this.FDRIp = new IPAddressControlLib.IPAddressControl();
            this.label1 = new System.Windows.Forms.Label();
            this.FDRServerShortLabel = new System.Windows.Forms.Label();
            this.cb_FDR = new System.Windows.Forms.CheckBox();
            this.cb_LCFG = new System.Windows.Forms.CheckBox();
            this.cb_FDRT = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_FDRF = new System.Windows.Forms.CheckBox();
            this.nup_FDRT = new System.Windows.Forms.NumericUpDown();
            this.nup_FDRA = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_FDRT)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.PANTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.FDRStateTextBox);
            this.groupBox1.Controls.Add(this.FDRIp);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.FDRServerShortLabel);
            this.groupBox1.Controls.Add(this.cb_FDR);
            this.groupBox1.Controls.Add(this.cb_LCFG);
            this.groupBox1.Controls.Add(this.cb_FDRT);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cb_FDRF);
            this.groupBox1.Controls.Add(this.nup_FDRT);
            this.groupBox1.Controls.Add(this.nup_FDRA);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // PANTextBox
            // 
            resources.ApplyResources(this.PANTextBox, "PANTextBox");
            this.PANTextBox.Name = "PANTextBox";
            this.PANTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PANTextBox_KeyPress);
            this.PANTextBox.Leave += new System.EventHandler(this.PANTextBox_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // FDRStateTextBox
            // 
            resources.ApplyResources(this.FDRStateTextBox, "FDRStateTextBox");
            this.FDRStateTextBox.Name = "FDRStateTextBox";
            this.FDRStateTextBox.ReadOnly = true;
            // 
            // FDRIp
            // 
            this.FDRIp.AllowInternalTab = false;
            this.FDRIp.AutoHeight = true;
            this.FDRIp.BackColor = System.Drawing.SystemColors.Window;
            this.FDRIp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FDRIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.FDRIp, "FDRIp");
            this.FDRIp.Name = "FDRIp";
            this.FDRIp.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FDRServerShortLabel
            // 
            resources.ApplyResources(this.FDRServerShortLabel, "FDRServerShortLabel");
            this.FDRServerShortLabel.Name = "FDRServerShortLabel";
            // 
            // cb_FDR
            // 
            resources.ApplyResources(this.cb_FDR, "cb_FDR");
            this.cb_FDR.Name = "cb_FDR";
            this.cb_FDR.UseVisualStyleBackColor = true;
            // 
            // cb_LCFG
            // 
            resources.ApplyResources(this.cb_LCFG, "cb_LCFG");
            this.cb_LCFG.Name = "cb_LCFG";
            this.cb_LCFG.UseVisualStyleBackColor = true;
            // 
            // cb_FDRT
            // 
            resources.ApplyResources(this.cb_FDRT, "cb_FDRT");
            this.cb_FDRT.Name = "cb_FDRT";
            this.cb_FDRT.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cb_FDRF
            // 
            resources.ApplyResources(this.cb_FDRF, "cb_FDRF");
            this.cb_FDRF.Name = "cb_FDRF";
            this.cb_FDRF.UseVisualStyleBackColor = true;
            // 
            // nup_FDRT
            // 
            resources.ApplyResources(this.nup_FDRT, "nup_FDRT");
            this.nup_FDRT.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nup_FDRT.Name = "nup_FDRT";
            this.nup_FDRT.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nup_FDRA
            // 
            this.nup_FDRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nup_FDRA.FormattingEnabled = true;
            resources.ApplyResources(this.nup_FDRA, "nup_FDRA");
            this.nup_FDRA.Name = "nup_FDRA";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FaultyDevicePanel
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox1);
            this.Name = "FaultyDevicePanel";
            // 
            // PSBackColor
            // 
            this.PSBackColor.AttributeName = "";
            this.PSBackColor.AttributeType = "";
            this.PSBackColor.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Nothing;
            // 
            // PSVisible
            // 
            this.PSVisible.AttributeName = "";
            this.PSVisible.AttributeType = "";
            this.PSVisible.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Nothing;
            // 
            // PSWidgetIdentifer
            // 
            this.PSWidgetIdentifer.AttributeName = "";
            this.PSWidgetIdentifer.AttributeType = "";
            this.PSWidgetIdentifer.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Nothing;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_FDRT)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region ParametersManager

        /// <summary>
        /// Builds the Layout of the Panel.
        /// </summary>
        protected override void BuildLayout()
        {
            // The lock check runs first so the box's enabled state is set before the name is
            // loaded; false means copy from the model into the text box.
            CheckForControlParameterAttributeValue();
            //Display deviceName attribute data in text field
            GetandSetDeviceNameAttribute(false);
        }

        /// <summary>
        /// Updates the device name control status.
        /// </summary>
        /// <param name="enableStatus">if set to <c>true</c> [enable status].</param>
        private void UpdateDeviceNameControlStatus(bool enableStatus)
        {
            PANTextBox.Enabled = enableStatus;
        }

        /// <summary>
        /// Check for control parameter attribute value.
        /// </summary>
        private void CheckForControlParameterAttributeValue()
        {

            string controlParametersAttributePath = "MDL#Environment|CFG#States|CFG#ApplicativeStates|ATB#ControlParameters";

            // Without a kernel or domain nothing is read, and the name box keeps its current
            // enabled state.
            if (kernel != null && kernel.DomainId != null)
            {
                ParametersManagerBrick extraDataPM = kernel.ElementsProvider.GetElement(kernel.DomainId + environmentPM) as ParametersManagerBrick;
                if (extraDataPM != null)
                {
                    //Retrieving controlParametersAttribute
                    controlParametersAttribute = extraDataPM.GetElement(controlParametersAttributePath) as IAttribute;
                    if ((controlParametersAttribute != null) && !string.IsNullOrEmpty(controlParametersAttribute.AsString()))
                    {
                        Dictionary<string, string> value;
                        ReadLockedForChanges(controlParametersAttribute.AsString(), out value);
                        // A "DeviceName" entry that converts to true means the name is locked, so
                        // the box is disabled; "false" enables it. Convert.ToBoolean throws on
                        // strings other than true or false.
                        if (value.Count > 0)
                        {
                            //Lock management
                            if (value.ContainsKey("DeviceName"))
                            {
                                //Changing the state of the UI component
                                UpdateDeviceNameControlStatus(!(Convert.ToBoolean(value["DeviceName"])));
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Linker management

        /// <summary>
        /// Links the interface.
        /// </summary>
        /// <param name="linkState">true to link</param>
        public override void LinkInterface(bool linkState)
        {
            // Every link call takes the same linkState, so unlinking walks the same list of
            // controls and paths as linking.
            base.LinkInterface(linkState);

            this.LinkComboBox(linkState, this.nup_FDRA, Constants.FDRA_ATTRIBUTE_PATH);
            this.LinkCheckBox(linkState, this.cb_FDR, Constants.FDRV_ATTRIBUTE_PATH);
            this.LinkCheckBox(linkState, this.cb_LCFG, Constants.LCFG_ATTRIBUTE_PATH);
            this.LinkCheckBox(linkState, this.cb_FDRF, Constants.FDRF_ATTRIBUTE_PATH);
            this.LinkCheckBox(linkState, this.cb_FDRT, Constants.FDRS_ATTRIBUTE_PATH);
            // Besides the value, the spinner is linked to the FDRT minimum and maximum attributes,
            // on top of its design-time Minimum of 2.
            this.LinkNumericUpDown(linkState, this.nup_FDRT, Constants.FDRT_ATTRIBUTE_PATH, Constants.FDRT_ATTRIBUTE_MIN_PATH, Constants.FDRT_ATTRIBUTE_MAX_PATH);
            this.LinkReadOnlyIPAddressControl(linkState, this.FDRIp, Constants.FDR_IP_ATTRIBUTE_VALUE);
            this.LinkControl(linkState, this.FDRStateTextBox, Constants.FDR_STATE_ATTRIBUTE_VALUE);
            // The name is linked as eight separate PAN parameters rather than one attribute; see
            // LinkDeviceName.
            this.LinkDeviceName(linkState, this.PANTextBox, Constants.PAN_ADDRESS_PATH);

        }


        /// <summary>
        /// Threads the safe notification of the linked data change.
        /// This method cast the linked data in the midle of the pannel treatment.
        /// </summary>
        /// <param name="objectId">objecId can be a string a identifier or a textbox</param>
        /// <param name="newValue">the new Value</param>
        protected override void ThreadSafeNotificationLinkedDataHasChanged(object objectId, object newValue)
        {
            //objectId is an Identifier constituted of a textbox and a position
            if (objectId is EthernetGenericPanel.EthernetGenericPanel.Identifier)
            {
                // Device-name notifications come one per PAN parameter, with the word index in
                // id.Param.
                EthernetGenericPanel.EthernetGenericPanel.Identifier id = (EthernetGenericPanel.EthernetGenericPanel.Identifier)objectId;
                if (id.Control is TextBox)
                {
                    TextBox tb = (TextBox)id.Control;
                    if (tb == this.PANTextBox)
                    {
                        // Ignored while ApplyDeviceName writes; otherwise each write would rebuild
                        // the text from partly updated words and overwrite what the user typed.
                        if (!deviceNameValidating)
                        {
                            int panParamId = id.Param;
                            // Convert.ToUInt16 throws OverflowException for values outside 0 to
                            // 65535.
                            ushort panParamVal = Convert.ToUInt16(newValue);
                            this.UpdateDeviceName(tb, panParamId, panParamVal);
                        }
                    }
                }
            }
            else if (objectId is TextBox)
            {
                TextBox tb = (TextBox)objectId;
                if ((tb != null) && (tb == this.FDRStateTextBox))
                {
                    // The state text comes from the linked attribute's displayed value, not from
                    // newValue.
                    tb.Text = Linker.GetLinkedAttribute(objectId).AsDisplayedValue();
                }
            }

            // The base handler runs after the panel's own handling for every notification,
            // whatever objectId is.
            base.ThreadSafeNotificationLinkedDataHasChanged(objectId, newValue);
        }


        /// <summary>
        /// Link the DeviceName.
        /// </summary>
        /// <param name="linkState">true to link</param>
        /// <param name="textBox">the device name composite control</param>
        /// <param name="itemToLink">the Parameter path</param>
        protected void LinkDeviceName(bool linkState, TextBox textBox, string itemToLink)
        {
            if (linkState)
            {
                //pan parameters
                textBox.Tag = new ushort[_NbParamsForDeviceName];
                for (int i = 0; i < _NbParamsForDeviceName; i++)
                {
                    EthernetGenericPanel.EthernetGenericPanel.Identifier panParamId = new EthernetGenericPanel.EthernetGenericPanel.Identifier(textBox, i);
                    // For example, i = 3 registers ...PRM#PAN3|ATB#Value under Identifier(textBox,
                    // 3).
                    this.RegisterLink(panParamId, string.Format(itemToLink, i));
                }
            }
            else
            {
                // Drops the cache and unregisters identifiers built from the same control and
                // indexes used at link time.
                textBox.Tag = null;
                for (int i = 0; i < _NbParamsForDeviceName; i++)
                {
                    EthernetGenericPanel.EthernetGenericPanel.Identifier panParamId = new EthernetGenericPanel.EthernetGenericPanel.Identifier(textBox, i);
                    this.UnRegisterLink(panParamId);
                }
            }
        }

        /// <summary>
        /// Update panel device name
        /// </summary>
        /// <param name="textBox">Device name text box</param>
        /// <param name="panParamId">Modified parameter index</param>
        /// <param name="panParamVal">Modified parameter value</param>
        private void UpdateDeviceName(TextBox textBox, int panParamId, ushort panParamVal)
        {
            if (!deviceNameValidating)
            {
                // Stores the changed word, then rebuilds the whole text from all eight cached
                // words.
                ushort[] panParams = (ushort[])textBox.Tag;
                StringBuilder text = new StringBuilder();
                panParams[panParamId] = panParamVal;
                for (int i = 0; i < _NbParamsForDeviceName; i++)
                {
                    // Each word is formatted as unpadded uppercase hex, so 0x4142 gives "4142" and
                    // 0x0041 gives "41", before being passed to ConvertHexStringToString.
                    text.Append(ConvertHexStringToString(panParams[i].ToString("X")));
                }
                textBox.Text = text.ToString();
            }
        }

        #endregion

        #region User Interaction

        /// <summary>
        /// Commit device name modifications
        /// </summary>
        private void ApplyDeviceName()
        {
            Cursor currentCursor = this.Cursor;
            // Shows a wait cursor for the eight writes; the previous cursor is restored at the
            // end.
            this.Cursor = Cursors.WaitCursor;
            deviceNameValidating = true;

            // The zero-filled 16-byte buffer pads short names with zero bytes. Text that encodes
            // to more than 16 bytes makes CopyTo throw, and Encoding.ASCII turns non-ASCII
            // characters into '?'.
            byte[] byteBuffer = new byte[2 * _NbParamsForDeviceName];
            Encoding.ASCII.GetBytes(this.PANTextBox.Text).CopyTo(byteBuffer, 0);

            int byteIndex = 0;
            for (int id = 0; id < _NbParamsForDeviceName; id++)
            {
                byte[] panParamByteBuffer = new byte[2];
                // Each pair of characters is stored reversed: for "AB", 0x41 goes to index 1 and
                // 0x42 to index 0. On a little-endian machine BitConverter then reads 0x4142,
                // putting the first character in the high byte to match how UpdateDeviceName reads
                // it.
                for (int i = 1; i >= 0; i--)
                {
                    panParamByteBuffer[i] = byteBuffer[byteIndex];
                    byteIndex++;
                }
                ushort panParamVal = BitConverter.ToUInt16(panParamByteBuffer, 0);
                Identifier identifier = new Identifier(PANTextBox, id);
                // Writes one word per identifier. DoEvents lets pending messages, including the
                // resulting notifications, be processed between writes while the flag still
                // suppresses them.
                this.ChangeModelData<ushort>(identifier, panParamVal);
                Application.DoEvents();
            }

            // The flag is cleared only after all eight words are written, so later notifications
            // rebuild the text again.
            deviceNameValidating = false;
            this.Cursor = currentCursor;
        }
        /// <summary>
        /// Gets the and set device name attribute.
        /// </summary>
        /// <param name="fromTextBox">if set to <c>true</c> [from text box].</param>
        private void GetandSetDeviceNameAttribute(bool fromTextBox)
        {
            // This path is relative to the extra-data model. fromTextBox chooses the direction:
            // true writes the box text to the attribute, and false reads the attribute into the
            // box.
            string deviceNameAttributePath = "MDL#Environment|CFG#ProjectInformation|ATB#DeviceName";
            if (kernel != null && kernel.DomainId != null)
            {
                ParametersManager.Architecture.ParametersManagerBrick extraDataPM = kernel.ElementsProvider.GetElement(kernel.DomainId + environmentPM) as ParametersManager.Architecture.ParametersManagerBrick;
                if (extraDataPM != null)
                {
                    deviceNameAttribute = extraDataPM.GetElement(deviceNameAttributePath) as ParametersManager.Valorizations.Attributes.IAttribute;
                    if (deviceNameAttribute != null)
                    {
                        if (fromTextBox)
                        {
                            // Passes this panel as the source of the change.
                            deviceNameAttribute.ChangeFromString(this, this.PANTextBox.Text);
                        }
                        else
                        {
                            this.PANTextBox.Text = deviceNameAttribute.AsString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the PANTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PANTextBox_Leave(object sender, EventArgs e)
        {
            // The drive parameters are written first, then the same text is copied into the
            // environment DeviceName attribute.
            this.ApplyDeviceName();
            GetandSetDeviceNameAttribute(true);
        }

        /// <summary>
        /// Handles the KeyPress event of the PANTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void PANTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter writes only the eight drive parameters; the environment attribute is updated
            // only when the box loses focus.
            if (e.KeyChar == '\r')
            {
                this.ApplyDeviceName();
            }
        }



        #endregion
    }

}
