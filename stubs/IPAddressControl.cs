// Stand-in for IPAddressControlLib's IPAddressControl: a plain text box that holds an address as a.b.c.d.
namespace IPAddressControlLib
{
    using System.Windows.Forms;

    /// <summary>
    /// Box for an IPv4 address
    /// </summary>
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }
    }
}
