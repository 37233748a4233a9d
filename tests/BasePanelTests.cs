/*
 * Checks two helpers of EthernetGenericPanel through Probe, a subclass that makes them callable:
 * turning hex text into characters, and turning a control-parameter string into key/value pairs.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class BasePanelTests
    {
        [Fact]
        public void HexStringGivesTwoDigitsACharacterAndZeroBytesNone()
        {
            var panel = new Probe();
            Assert.Equal("AB", panel.HexToText("4142"));
            Assert.Equal("A", panel.HexToText("41"));
            // A zero byte gives no character, so "0" yields an empty string and "4300" keeps only
            // "C".
            Assert.Equal(string.Empty, panel.HexToText("0"));
            Assert.Equal("C", panel.HexToText("4300"));
        }

        [Fact]
        public void ControlParametersAreReadAsKeyValuePairs()
        {
            var panel = new Probe();
            // Spaces around keys and values and the trailing ';' are dropped.
            Assert.Equal(new Dictionary<string, string> { { "DeviceName", "True" }, { "EtherNetMode", "False" } }, panel.Pairs("DeviceName=True; EtherNetMode = False;"));
            // Empty text and text with no '=' both give an empty dictionary rather than null.
            Assert.Empty(panel.Pairs(string.Empty));
            Assert.Empty(panel.Pairs("Locked"));
        }

        private sealed class Probe : EthernetGenericPanel.EthernetGenericPanel
        {
            public string HexToText(string hex)
            {
                return this.ConvertHexStringToString(hex);
            }

            public Dictionary<string, string> Pairs(string text)
            {
                Dictionary<string, string> values;
                this.ReadLockedForChanges(text, out values);
                return values;
            }
        }
    }
}
