namespace EthernetBoardPanel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Add and delete buttons of one IO scanner channel; its Tag names the channel's code box
    /// </summary>
    public class ATV32DtmIOScannerControl : UserControl
    {
        private readonly Button addButton;
        private readonly Button deleteButton;
        private bool controlVisible = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ATV32DtmIOScannerControl"/> class.
        /// </summary>
        public ATV32DtmIOScannerControl()
        {
            this.addButton = new Button { Name = "addButton", Text = "+", Location = new Point(0, 0), Size = new Size(19, 23) };
            this.deleteButton = new Button { Name = "deleteButton", Text = "-", Location = new Point(19, 0), Size = new Size(19, 23) };
            this.addButton.Click += this.AddButton_Click;
            this.deleteButton.Click += this.DeleteButton_Click;
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.deleteButton);
        }

        /// <summary>
        /// Raised by the add button with the channel name and the channel's current code
        /// </summary>
        public event EventHandler<EventArgs<string>> ParameterAssigned;

        /// <summary>
        /// Raised by the delete button with the channel name
        /// </summary>
        public event EventHandler<EventArgs<string>> ControlsRemoved;

        /// <summary>
        /// Gets or sets the channel name, e.g. "OMA1".
        /// </summary>
        public string IOChannelName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the delete button is shown.
        /// </summary>
        public bool ControlVisible
        {
            get
            {
                return this.controlVisible;
            }

            set
            {
                this.controlVisible = value;
                this.deleteButton.Visible = value;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            string code = string.Empty;
            for (Control parent = this.Parent; parent != null; parent = parent.Parent)
            {
                Control codeBox = parent.Controls[this.Tag?.ToString()];
                if (codeBox != null)
                {
                    code = codeBox.Text;
                    break;
                }
            }

            this.ParameterAssigned?.Invoke(this, new EventArgs<string>(this.IOChannelName, code));
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ControlsRemoved?.Invoke(this, new EventArgs<string>(this.IOChannelName));
        }
    }
}
