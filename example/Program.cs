// The start: plays the device configuration frame's part for the panels of the Ethernet option board.
namespace Example
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ArchitectureLayer.Architecture;
    using DD.FM.Architecture;
    using EthernetBoardPanel;

    public static class Program
    {
        /// <summary>
        /// Opens the window on the drive's parameter model: the file given as argument, else the stand-in's ParameterModel.xml.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateWindow(new Kernel(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParameterModel.xml"))));
        }

        /// <summary>
        /// Registers the selection dialog with the function manager and shows both panels in one window:
        /// each is handed the kernel and linked, and is unlinked when the window closes.
        /// </summary>
        public static Form CreateWindow(IKernel kernel)
        {
            kernel.ElementsProvider.GetElement<FunctionsManagerBrick>(kernel.DomainId + "#FunctionModule#FunctionModule.DD.UserFunctions")
                .RegisterComplexDialogBox("IOProfileParamSelectionDialog", IOProfileParamSelectionDialog.Display);
            var window = new Form { Text = "Ethernet option board", ClientSize = new Size(640, 700) };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            window.Controls.Add(tabs);
            foreach (var panel in new EthernetGenericPanel.EthernetGenericPanel[] { new FaultyDevicePanel(), new IOScannerPanel() })
            {
                var page = new TabPage(panel is FaultyDevicePanel ? "FDR" : "IO scanner") { AutoScroll = true };
                page.Controls.Add(panel);
                tabs.TabPages.Add(page);
                panel.SetKernel(kernel);
                panel.LinkInterface(true);
                window.FormClosing += (sender, e) => panel.LinkInterface(false);
            }

            return window;
        }
    }
}
