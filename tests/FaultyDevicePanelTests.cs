/*
 * Drives the FDR tab of the example window through PanelWindow and checks that its controls and
 * the parameter model stay in step in both directions. Each test builds a fresh window from the
 * model file, can change attributes before the panels link, and disposes the window at the end.
 * The device-name tests follow the name from the text box into eight 16-bit register attributes
 * and into the separate project attribute. They also check how the project lock and the order of
 * linking affect the box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EthernetBoardPanel;
using IPAddressControlLib;
using Xunit;

namespace Tests
{
    public class FaultyDevicePanelTests
    {
        /// <summary>
        /// Path of the project's device-name attribute. The ATV32 element id comes first because
        /// PanelWindow.Attribute splits a path at its first '|'.
        /// </summary>
        private const string DeviceName = "ATV32" + Constants.deviceNameAttributePath;

        [Fact]
        public void FdrSettingsShowTheModelAndWriteTheUsersChanges()
        {
            using (var window = new PanelWindow("FDR"))
            {
                var action = window.Control<ComboBox>("nup_FDRA");
                var timeOut = window.Control<NumericUpDown>("nup_FDRT");
                // The combo lists the enum's displayed texts, while the attribute stores codes:
                // choosing Restore stores REST below.
                Assert.Equal(new object[] { "Idle", "Save", "Restore", "Delete" }, action.Items.Cast<object>());
                Assert.Equal("Idle", action.SelectedItem);
                Assert.True(window.Control<CheckBox>("cb_FDR").Checked);
                Assert.False(window.Control<CheckBox>("cb_LCFG").Checked);
                Assert.False(window.Control<CheckBox>("cb_FDRF").Checked);
                Assert.True(window.Control<CheckBox>("cb_FDRT").Checked);
                Assert.Equal((30m, 2m, 9999m), (timeOut.Value, timeOut.Minimum, timeOut.Maximum));
                Assert.Equal("192.168.1.20", window.Control<IPAddressControl>("FDRIp").Text);
                Assert.Equal("Ready", window.Control<TextBox>("FDRStateTextBox").Text);

                action.SelectedItem = "Restore";
                window.Control<CheckBox>("cb_LCFG").Checked = true;
                // cb_FDRT is bound to the FDRS attribute; FDRT is the timeout shown in nup_FDRT.
                window.Control<CheckBox>("cb_FDRT").Checked = false;
                timeOut.Value = 45;
                Assert.Equal("REST", window.Attribute(Constants.FDRA_ATTRIBUTE_PATH).AsString());
                Assert.Equal("True", window.Attribute(Constants.LCFG_ATTRIBUTE_PATH).AsString());
                Assert.Equal("False", window.Attribute(Constants.FDRS_ATTRIBUTE_PATH).AsString());
                Assert.Equal("45", window.Attribute(Constants.FDRT_ATTRIBUTE_PATH).AsString());

                // These changes are made on the model side, as the drive would make them, and must
                // reach the linked controls without any user input.
                window.Attribute(Constants.FDR_STATE_ATTRIBUTE_VALUE).ChangeFromString(null, "FAIL");
                window.Attribute(string.Format(Constants.FDR_IP_ATTRIBUTE_VALUE, 4)).ChangeFromString(null, "21");
                window.Attribute(Constants.FDRF_ATTRIBUTE_PATH).ChangeFromString(null, "True");
                window.Attribute(Constants.FDRA_ATTRIBUTE_PATH).ChangeFromString(null, "SAVE");
                Assert.Equal("Failed", window.Control<TextBox>("FDRStateTextBox").Text);
                Assert.Equal("192.168.1.21", window.Control<IPAddressControl>("FDRIp").Text);
                Assert.True(window.Control<CheckBox>("cb_FDRF").Checked);
                Assert.Equal("Save", action.SelectedItem);
            }
        }

        [Fact]
        public void DeviceNameIsCommittedToTheRegistersAndTheProject()
        {
            using (var window = new PanelWindow("FDR"))
            {
                var name = window.Control<TextBox>("PANTextBox");
                Assert.Equal("DRIVE_01", name.Text);
                // Sixteen characters fill the eight registers at two characters each.
                Assert.Equal(16, name.MaxLength);

                name.Text = "PUMP7";
                // Enter writes the registers at once but leaves the project attribute alone; only
                // leaving the box commits the name there.
                PanelWindow.Raise(name, "OnKeyPress", new KeyPressEventArgs('\r'));
                // Each register holds two characters, the first in the high byte: "PU" is 0x5055 =
                // 20565, "7" is padded to 0x3700 = 14080, and unused registers stay 0.
                Assert.Equal(new[] { "20565", "19792", "14080", "0", "0", "0", "0", "0" }, Registers(window));
                Assert.Equal("DRIVE_01", window.Attribute(DeviceName).AsString());
                PanelWindow.Raise(name, "OnLeave", System.EventArgs.Empty);
                Assert.Equal("PUMP7", window.Attribute(DeviceName).AsString());

                // "FAN-12" written by the drive: "FA", "N-", "12", then zeros.
                var registers = new[] { "17985", "20013", "12594", "0", "0", "0", "0", "0" };
                for (int i = 0; i < 8; i++)
                {
                    window.Attribute(string.Format(Constants.PAN_ADDRESS_PATH, i)).ChangeFromString(null, registers[i]);
                }

                Assert.Equal("FAN-12", name.Text);
            }
        }

        [Fact]
        public void ProjectLockDisablesTheDeviceNameBox()
        {
            // DeviceName=True in the control parameters locks the name and disables the box; the
            // window without that setting keeps the box enabled.
            using (var locked = new PanelWindow("FDR", (PanelWindow.ControlParameters, "DeviceName=True;EtherNetMode=False")))
            using (var free = new PanelWindow("FDR"))
            {
                Assert.False(locked.Control<TextBox>("PANTextBox").Enabled);
                Assert.True(free.Control<TextBox>("PANTextBox").Enabled);
            }
        }

        [Fact]
        public void BeforeLinkingTheBoxShowsTheProjectsDeviceName()
        {
            // The project name is set before linking. An unlinked panel given only the kernel
            // shows that name, while the linked window's box keeps DRIVE_01, so its text doesn't
            // come from the project attribute.
            using (var window = new PanelWindow("FDR", (DeviceName, "PROJECT_NAME")))
            using (var panel = new FaultyDevicePanel())
            {
                panel.SetKernel(window.Kernel);
                Assert.Equal("PROJECT_NAME", panel.Controls.Find("PANTextBox", true)[0].Text);
                Assert.Equal("DRIVE_01", window.Control<TextBox>("PANTextBox").Text);
            }
        }

        /// <summary>
        /// Reads the eight register attributes in index order so they can be compared with an
        /// expected encoding.
        /// </summary>
        private static string[] Registers(PanelWindow window)
        {
            var values = new List<string>();
            for (int i = 0; i < 8; i++)
            {
                values.Add(window.Attribute(string.Format(Constants.PAN_ADDRESS_PATH, i)).AsString());
            }

            return values.ToArray();
        }
    }
}
