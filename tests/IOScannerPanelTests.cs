/*
 * Checks the IO scanner tab. The tests cover how the protocol combo and the scanner switch enable
 * its two sections, how each channel control shows the parameter whose address its attribute
 * holds, and how the add and delete buttons change those attributes. The add dialog offers one
 * list for OMA channels and another for OCA channels, and leaves out parameters that other
 * channels already hold. PanelWindow.Assign answers the dialog and returns the listed codes with
 * the selected one first. Each test works on a fresh window built from the model file.
 */
using System.Windows.Forms;
using EthernetBoardPanel;
using Xunit;

namespace Tests
{
    public class IOScannerPanelTests
    {
        /// <summary>
        /// Text of the tab page that PanelWindow selects.
        /// </summary>
        private const string Tab = "IO scanner";

        [Fact]
        public void ProtocolAndScannerSwitchDecideTheSections()
        {
            using (var window = new PanelWindow(Tab))
            {
                var protocol = window.Control<ComboBox>("cmb_Ethm");
                var scanner = window.Control<CheckBox>("cb_IO");
                Assert.Equal("Modbus TCP", protocol.SelectedItem);
                Assert.True(scanner.Visible && scanner.Enabled && protocol.Enabled);
                // With Modbus TCP and the switch off, both scanner sections are enabled.
                Assert.True(SectionsEnabled(window));

                // Turning the switch on under Modbus TCP disables both sections at once.
                scanner.Checked = true;
                Assert.Equal("True", window.Attribute(Constants.IOSA_ATTRIBUTE_VALUE).AsString());
                Assert.False(window.Control<GroupBox>("grpInputScannerSection").Enabled || window.Control<GroupBox>("grpOutputScannerSection").Enabled);

                // EtherNet/IP hides the switch and enables the sections, even though IOSA still
                // holds True.
                protocol.SelectedItem = "EtherNet/IP";
                Assert.Equal("EIP", window.Attribute(Constants.ETHM_ATTRIBUTE_PATH).AsString());
                Assert.False(scanner.Visible);
                Assert.True(SectionsEnabled(window));

                // Back on Modbus TCP the switch reappears, and its stored True disables the
                // sections again until it is unchecked.
                protocol.SelectedItem = "Modbus TCP";
                Assert.True(scanner.Visible);
                Assert.False(window.Control<GroupBox>("grpInputScannerSection").Enabled);
                scanner.Checked = false;
                Assert.True(SectionsEnabled(window));
            }
        }

        [Fact]
        public void AnEtherNetProtocolEnablesTheSectionsWhateverTheSwitchHolds()
        {
            // Both attributes are set before linking, so the initial layout must already apply the
            // protocol rule without any change event.
            using (var window = new PanelWindow(Tab, (Constants.ETHM_ATTRIBUTE_PATH, "EIP"), (Constants.IOSA_ATTRIBUTE_VALUE, "True")))
            {
                Assert.False(window.Control<CheckBox>("cb_IO").Visible);
                Assert.True(SectionsEnabled(window));
            }
        }

        [Fact]
        public void ReadOnlySwitchAndProjectLockDisableTheirControls()
        {
            // The switch's |PPT#ReadOnly property and EtherNetMode=True in the control parameters
            // each disable one control; a later change to the read-only attribute takes effect
            // while the panel is linked.
            using (var window = new PanelWindow(Tab, (Constants.IOSA_ATTRIBUTE_READONLY, "True"), (PanelWindow.ControlParameters, "DeviceName=False;EtherNetMode=True")))
            {
                Assert.False(window.Control<CheckBox>("cb_IO").Enabled);
                Assert.False(window.Control<ComboBox>("cmb_Ethm").Enabled);
                window.Attribute(Constants.IOSA_ATTRIBUTE_READONLY).ChangeFromString(null, "False");
                Assert.True(window.Control<CheckBox>("cb_IO").Enabled);
            }
        }

        [Fact]
        public void ChannelsShowTheParameterAtTheirAddress()
        {
            // OMA5 is given 1234, an address that matches no parameter, before the panels link.
            using (var window = new PanelWindow(Tab, (string.Format(Constants.OMA_ATTRIBUTE_VALUE, 5), "1234")))
            {
                Assert.Equal(new[] { "STW", "3201", "Status word" }, Channel(window, "OMA1"));
                Assert.True(window.Control<ATV32DtmIOScannerControl>("OMA1").ControlVisible);
                Assert.Equal(new[] { "CMW", "8501", "Command word" }, Channel(window, "OCA1"));
                // An address of 0 shows an empty code and name and hides the control.
                Assert.Equal(new[] { string.Empty, "0", string.Empty }, Channel(window, "OMA3"));
                Assert.False(window.Control<ATV32DtmIOScannerControl>("OMA3").ControlVisible);

                // OMA4 holds an address of the output list only; OMA5 one of no list.
                Assert.Equal(new[] { "FRF", "8502", "Frequency reference" }, Channel(window, "OMA4"));
                // An unmatched address is shown as 0 rather than 1234, and the control is hidden
                // as for an empty channel.
                Assert.Equal(new[] { string.Empty, "0", string.Empty }, Channel(window, "OMA5"));
                Assert.False(window.Control<ATV32DtmIOScannerControl>("OMA5").ControlVisible);

                // Changing an OCA address on the model side relinks that channel to the matching
                // parameter.
                window.Attribute(string.Format(Constants.OCA_ATTRIBUTE_VALUE, 6)).ChangeFromString(null, "9001");
                Assert.Equal(new[] { "ACT", "9001", "Acceleration time" }, Channel(window, "OCA6"));
                Assert.True(window.Control<ATV32DtmIOScannerControl>("OCA6").ControlVisible);
            }
        }

        [Fact]
        public void AddAssignsTheParameterChosenAmongThoseNotInUse()
        {
            using (var window = new PanelWindow(Tab))
            {
                // Nothing is selected when OMA3's dialog opens, so the list keeps its own order;
                // STW and OFR, held by OMA1 and OMA2, are not offered.
                var listed = window.Assign("OMA3", "MCR", "okButton");
                Assert.Equal(new[] { "MCR", "MTQ", "MNV", "THS", "ERR" }, listed);
                Assert.Equal("3204", window.Attribute(string.Format(Constants.OMA_ATTRIBUTE_VALUE, 3)).AsString());
                Assert.Equal(new[] { "MCR", "3204", "Motor current" }, Channel(window, "OMA3"));
                Assert.True(window.Control<ATV32DtmIOScannerControl>("OMA3").ControlVisible);

                // MCR, now held by OMA3, is not offered, and cancelling keeps OMA5 at 0 even
                // though THS was picked.
                Assert.DoesNotContain("MCR", window.Assign("OMA5", "THS", "cancelButton"));
                Assert.Equal("0", window.Attribute(string.Format(Constants.OMA_ATTRIBUTE_VALUE, 5)).AsString());
                Assert.Equal(new[] { string.Empty, "0", string.Empty }, Channel(window, "OMA5"));

                // OCA channels get the output list, without CMW, which OCA1 holds.
                Assert.Equal(new[] { "ACT", "DCT", "HSL", "LSL" }, window.Assign("OCA3", "HSL", "okButton"));
                Assert.Equal("3104", window.Attribute(string.Format(Constants.OCA_ATTRIBUTE_VALUE, 3)).AsString());
                Assert.Equal(new[] { "HSL", "3104", "High speed limit" }, Channel(window, "OCA3"));
            }
        }

        [Fact]
        public void TheDialogOffersTheChannelsOwnParameterSelected()
        {
            using (var window = new PanelWindow(Tab))
            {
                // The channel's own parameter, OFR on OMA2, is listed and selected first; choosing
                // MNV replaces it.
                Assert.Equal(new[] { "OFR", "MCR", "MTQ", "MNV", "THS", "ERR" }, window.Assign("OMA2", "MNV", "okButton"));
                Assert.Equal(new[] { "MNV", "3207", "Mains voltage" }, Channel(window, "OMA2"));
                // Once OMA2 has moved to MNV, OFR is free and is offered to OMA3.
                Assert.Contains("OFR", window.Assign("OMA3", null, "cancelButton"));
            }
        }

        [Fact]
        public void DeleteClearsTheChannelAndFreesItsParameter()
        {
            using (var window = new PanelWindow(Tab))
            {
                // Delete resets the address to 0, which clears the fields and hides the control
                // like an empty channel.
                window.Press("OMA1", "deleteButton");
                Assert.Equal("0", window.Attribute(string.Format(Constants.OMA_ATTRIBUTE_VALUE, 1)).AsString());
                Assert.Equal(new[] { string.Empty, "0", string.Empty }, Channel(window, "OMA1"));
                Assert.False(window.Control<ATV32DtmIOScannerControl>("OMA1").ControlVisible);
                // STW, freed by the delete, is offered to other channels again.
                Assert.Contains("STW", window.Assign("OMA3", null, "cancelButton"));

                window.Press("OCA1", "deleteButton");
                Assert.Equal("0", window.Attribute(string.Format(Constants.OCA_ATTRIBUTE_VALUE, 1)).AsString());
                Assert.Equal(new[] { string.Empty, "0", string.Empty }, Channel(window, "OCA1"));
            }
        }

        [Fact]
        public void ClosingTheWindowUnlinksTheChannels()
        {
            // The window is closed but not yet disposed, so its controls can still be read.
            var window = new PanelWindow(Tab);
            var code = window.Control<TextBox>("tbOMA1Code");
            window.Form.Close();
            // After Close the channels no longer follow the model: the code box keeps STW even
            // though OMA1 now holds another address.
            window.Attribute(string.Format(Constants.OMA_ATTRIBUTE_VALUE, 1)).ChangeFromString(null, "3202");
            Assert.Equal("STW", code.Text);
            window.Dispose();
        }

        /// <summary>
        /// True only when both sections are enabled.
        /// </summary>
        private static bool SectionsEnabled(PanelWindow window)
        {
            return window.Control<GroupBox>("grpInputScannerSection").Enabled && window.Control<GroupBox>("grpOutputScannerSection").Enabled;
        }

        /// <summary>
        /// Code, address and parameter-name boxes of a channel, found by the pattern "tb" + channel
        /// + suffix.
        /// </summary>
        private static string[] Channel(PanelWindow window, string channel)
        {
            return new[] { window.Control<Control>("tb" + channel + "Code").Text, window.Control<Control>("tb" + channel + "Address").Text, window.Control<Control>("tb" + channel + "Param").Text };
        }
    }
}
