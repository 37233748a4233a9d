using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ArchitectureLayer.Architecture;
using EthernetBoardPanel;
using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The example's window on the model file, with the given attributes changed before the panels are linked; shown on the given tab.
    /// </summary>
    internal sealed class PanelWindow : IDisposable
    {
        public const string ControlParameters = "ATV32#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel|MDL#Environment|CFG#States|CFG#ApplicativeStates|ATB#ControlParameters";

        public PanelWindow(string tab, params (string Path, string Value)[] model)
        {
            this.Kernel = new Kernel(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParameterModel.xml"));
            foreach (var (path, value) in model)
            {
                this.Attribute(path).ChangeFromString(null, value);
            }

            this.Form = Example.Program.CreateWindow(this.Kernel);
            this.Form.Show();
            var tabs = this.Form.Controls.OfType<TabControl>().Single();
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == tab);
            Application.DoEvents();
        }

        public Kernel Kernel { get; }

        public Form Form { get; }

        public IAttribute Attribute(string path)
        {
            var separator = path.IndexOf('|');
            return (IAttribute)this.Kernel.ElementsProvider.GetElement<ParametersManagerBrick>(path.Substring(0, separator)).GetElement(path.Substring(separator + 1));
        }

        public T Control<T>(string name)
            where T : Control
        {
            return (T)this.Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presses a channel's add or delete button.
        /// </summary>
        public void Press(string channel, string button)
        {
            ((Button)this.Control<ATV32DtmIOScannerControl>(channel).Controls[button]).PerformClick();
        }

        /// <summary>
        /// Presses a channel's add button and answers the selection dialog: picks the row of the code, if any, and presses the button.
        /// </summary>
        /// <returns>the codes the dialog listed, the selected one first</returns>
        public string[] Assign(string channel, string code, string button)
        {
            string[] listed = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<IOProfileParamSelectionDialog>().FirstOrDefault();
                if (dialog != null)
                {
                    timer.Stop();
                    var list = (ListView)dialog.Controls["parameterList"];
                    var rows = list.Items.Cast<ListViewItem>().ToList();
                    listed = rows.Where(r => r.Selected).Concat(rows.Where(r => !r.Selected)).Select(r => r.Text).ToArray();
                    rows.ForEach(r => r.Selected = r.Text == code);
                    ((Button)dialog.Controls[button]).PerformClick();
                }
            };
            timer.Start();
            this.Press(channel, "addButton");
            timer.Dispose();
            return listed;
        }

        /// <summary>
        /// Raises a control's event as the user's keyboard or focus would, e.g. OnKeyPress or OnLeave.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public void Dispose()
        {
            this.Form.Close();
            this.Form.Dispose();
        }
    }
}
