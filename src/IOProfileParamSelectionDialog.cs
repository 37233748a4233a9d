namespace EthernetBoardPanel
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EthernetGenericPanel;

    /// <summary>
    /// Selection of the parameter that an IO scanner channel holds
    /// </summary>
    public class IOProfileParamSelectionDialog : Form
    {
        private readonly ListView parameterList;

        /// <summary>
        /// Initializes a new instance of the <see cref="IOProfileParamSelectionDialog"/> class: lists the parameters not in use, and the channel's current one, selected.
        /// </summary>
        /// <param name="parameters">The parameters of the channel's direction, by Modbus address.</param>
        /// <param name="parametersInUse">The "mnemo:description:address" entries already in use.</param>
        /// <param name="currentCode">The code of the channel's current parameter.</param>
        public IOProfileParamSelectionDialog(IDictionary<string, ParamInfo> parameters, ICollection<string> parametersInUse, string currentCode)
        {
            this.Text = "IO scanner parameter";
            this.ClientSize = new Size(360, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.parameterList = new ListView { Name = "parameterList", View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Location = new Point(8, 8), Size = new Size(344, 210) };
            this.parameterList.Columns.Add("Code", 70);
            this.parameterList.Columns.Add("Description", 190);
            this.parameterList.Columns.Add("Address", 70);
            var okButton = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(196, 226) };
            var cancelButton = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(277, 226) };
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.Controls.AddRange(new Control[] { this.parameterList, okButton, cancelButton });

            foreach (ParamInfo parameter in parameters.Values)
            {
                string entry = parameter.mnemo + ":" + parameter.description + ":" + parameter.mbAddress;
                if (parameter.mnemo == currentCode || !parametersInUse.Contains(entry))
                {
                    var item = new ListViewItem(new[] { parameter.mnemo, parameter.description, parameter.mbAddress.ToString() }) { Tag = entry };
                    this.parameterList.Items.Add(item);
                    item.Selected = parameter.mnemo == currentCode;
                }
            }
        }

        /// <summary>
        /// Gets the chosen "mnemo:description:address", or null.
        /// </summary>
        public string SelectedParameter
        {
            get
            {
                return this.parameterList.SelectedItems.Count > 0 ? (string)this.parameterList.SelectedItems[0].Tag : null;
            }
        }

        /// <summary>
        /// Shows the dialog for the function manager's arguments (address map, entries in use, current code).
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>the chosen entry as output argument 0, or null when cancelled or nothing is chosen</returns>
        public static object[] Display(object[] args)
        {
            using (var dialog = new IOProfileParamSelectionDialog((IDictionary<string, ParamInfo>)args[0], (ICollection<string>)args[1], (string)args[2]))
            {
                return dialog.ShowDialog() == DialogResult.OK && dialog.SelectedParameter != null ? new object[] { dialog.SelectedParameter } : null;
            }
        }
    }
}
