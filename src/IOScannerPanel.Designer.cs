namespace EthernetBoardPanel
{
    public partial class IOScannerPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Ethm = new System.Windows.Forms.Label();
            this.lbl_Ethm1 = new System.Windows.Forms.Label();
            this.cmb_Ethm = new System.Windows.Forms.ComboBox();
            this.grpInputScannerSection = new System.Windows.Forms.GroupBox();
            this.inputPanel = new System.Windows.Forms.Panel();
            this.OMA6 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OMA5 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OMA4 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OMA3 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OMA2 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OMA1 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.tbOMA6Param = new System.Windows.Forms.Label();
            this.tbOMA5Param = new System.Windows.Forms.Label();
            this.tbOMA4Param = new System.Windows.Forms.Label();
            this.tbOMA3Param = new System.Windows.Forms.Label();
            this.tbOMA6Address = new System.Windows.Forms.TextBox();
            this.tbOMA2Param = new System.Windows.Forms.Label();
            this.tbOMA5Address = new System.Windows.Forms.TextBox();
            this.tbOMA1Param = new System.Windows.Forms.Label();
            this.tbOMA4Address = new System.Windows.Forms.TextBox();
            this.tbOMA3Address = new System.Windows.Forms.TextBox();
            this.tbOMA2Address = new System.Windows.Forms.TextBox();
            this.tbOMA6Code = new System.Windows.Forms.TextBox();
            this.tbOMA1Address = new System.Windows.Forms.TextBox();
            this.tbOMA5Code = new System.Windows.Forms.TextBox();
            this.tbOMA4Code = new System.Windows.Forms.TextBox();
            this.tbOMA1Code = new System.Windows.Forms.TextBox();
            this.tbOMA3Code = new System.Windows.Forms.TextBox();
            this.tbOMA2Code = new System.Windows.Forms.TextBox();
            this.lblParameter6 = new System.Windows.Forms.Label();
            this.lblParameter5 = new System.Windows.Forms.Label();
            this.lblParameter4 = new System.Windows.Forms.Label();
            this.lblParameter3 = new System.Windows.Forms.Label();
            this.lblParameter2 = new System.Windows.Forms.Label();
            this.lblParameter1 = new System.Windows.Forms.Label();
            this.grpOutputScannerSection = new System.Windows.Forms.GroupBox();
            this.outputPanel = new System.Windows.Forms.Panel();
            this.OCA6 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OCA5 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OCA4 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OCA3 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OCA2 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.OCA1 = new EthernetBoardPanel.ATV32DtmIOScannerControl();
            this.tbOCA6Param = new System.Windows.Forms.Label();
            this.tbOCA5Param = new System.Windows.Forms.Label();
            this.tbOCA4Param = new System.Windows.Forms.Label();
            this.tbOCA3Param = new System.Windows.Forms.Label();
            this.tbOCA2Param = new System.Windows.Forms.Label();
            this.tbOCA1Param = new System.Windows.Forms.Label();
            this.tbOCA6Code = new System.Windows.Forms.TextBox();
            this.tbOCA5Code = new System.Windows.Forms.TextBox();
            this.tbOCA4Code = new System.Windows.Forms.TextBox();
            this.tbOCA1Code = new System.Windows.Forms.TextBox();
            this.tbOCA3Code = new System.Windows.Forms.TextBox();
            this.tbOCA2Code = new System.Windows.Forms.TextBox();
            this.tbOCA6Address = new System.Windows.Forms.TextBox();
            this.tbOCA5Address = new System.Windows.Forms.TextBox();
            this.tbOCA4Address = new System.Windows.Forms.TextBox();
            this.tbOCA3Address = new System.Windows.Forms.TextBox();
            this.tbOCA2Address = new System.Windows.Forms.TextBox();
            this.tbOCA1Address = new System.Windows.Forms.TextBox();
            this.lblParameterO6 = new System.Windows.Forms.Label();
            this.lblParameterO5 = new System.Windows.Forms.Label();
            this.lblParamterO4 = new System.Windows.Forms.Label();
            this.lblParameterO3 = new System.Windows.Forms.Label();
            this.lblParameterO2 = new System.Windows.Forms.Label();
            this.lblParamterO1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_IO = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.grpInputScannerSection.SuspendLayout();
            this.inputPanel.SuspendLayout();
            this.grpOutputScannerSection.SuspendLayout();
            this.outputPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Ethm);
            this.groupBox1.Controls.Add(this.lbl_Ethm1);
            this.groupBox1.Controls.Add(this.cmb_Ethm);
            this.groupBox1.Location = new System.Drawing.Point(23, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(440, 76);
            this.groupBox1.TabIndex = 213;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Protocol Configuration";
            // 
            // lbl_Ethm
            // 
            this.lbl_Ethm.AutoSize = true;
            this.lbl_Ethm.Font = new System.Drawing.Font("Arial", 7.8F);
            this.lbl_Ethm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Ethm.Location = new System.Drawing.Point(66, 33);
            this.lbl_Ethm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Ethm.Name = "lbl_Ethm";
            this.lbl_Ethm.Size = new System.Drawing.Size(89, 14);
            this.lbl_Ethm.TabIndex = 207;
            this.lbl_Ethm.Text = "Ethernet protocol";
            // 
            // lbl_Ethm1
            // 
            this.lbl_Ethm1.AutoSize = true;
            this.lbl_Ethm1.Font = new System.Drawing.Font("Arial", 7.8F);
            this.lbl_Ethm1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Ethm1.Location = new System.Drawing.Point(18, 33);
            this.lbl_Ethm1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Ethm1.Name = "lbl_Ethm1";
            this.lbl_Ethm1.Size = new System.Drawing.Size(43, 14);
            this.lbl_Ethm1.TabIndex = 206;
            this.lbl_Ethm1.Text = "ETHM : ";
            // 
            // cmb_Ethm
            // 
            this.cmb_Ethm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Ethm.FormattingEnabled = true;
            this.cmb_Ethm.Location = new System.Drawing.Point(177, 29);
            this.cmb_Ethm.Margin = new System.Windows.Forms.Padding(2);
            this.cmb_Ethm.Name = "cmb_Ethm";
            this.cmb_Ethm.Size = new System.Drawing.Size(92, 21);
            this.cmb_Ethm.TabIndex = 208;
            this.cmb_Ethm.TextChanged += new System.EventHandler(this.cmb_Ethm_TextChanged);
            // 
            // grpInputScannerSection
            // 
            this.grpInputScannerSection.Controls.Add(this.inputPanel);
            this.grpInputScannerSection.Controls.Add(this.tbOMA6Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA5Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA4Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA3Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA6Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA2Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA5Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA1Param);
            this.grpInputScannerSection.Controls.Add(this.tbOMA4Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA3Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA2Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA6Code);
            this.grpInputScannerSection.Controls.Add(this.tbOMA1Address);
            this.grpInputScannerSection.Controls.Add(this.tbOMA5Code);
            this.grpInputScannerSection.Controls.Add(this.tbOMA4Code);
            this.grpInputScannerSection.Controls.Add(this.tbOMA1Code);
            this.grpInputScannerSection.Controls.Add(this.tbOMA3Code);
            this.grpInputScannerSection.Controls.Add(this.tbOMA2Code);
            this.grpInputScannerSection.Controls.Add(this.lblParameter6);
            this.grpInputScannerSection.Controls.Add(this.lblParameter5);
            this.grpInputScannerSection.Controls.Add(this.lblParameter4);
            this.grpInputScannerSection.Controls.Add(this.lblParameter3);
            this.grpInputScannerSection.Controls.Add(this.lblParameter2);
            this.grpInputScannerSection.Controls.Add(this.lblParameter1);
            this.grpInputScannerSection.Location = new System.Drawing.Point(21, 137);
            this.grpInputScannerSection.Name = "grpInputScannerSection";
            this.grpInputScannerSection.Size = new System.Drawing.Size(501, 237);
            this.grpInputScannerSection.TabIndex = 219;
            this.grpInputScannerSection.TabStop = false;
            this.grpInputScannerSection.Text = "Input Scanner Section";
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.OMA6);
            this.inputPanel.Controls.Add(this.OMA5);
            this.inputPanel.Controls.Add(this.OMA4);
            this.inputPanel.Controls.Add(this.OMA3);
            this.inputPanel.Controls.Add(this.OMA2);
            this.inputPanel.Controls.Add(this.OMA1);
            this.inputPanel.Location = new System.Drawing.Point(439, 19);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Size = new System.Drawing.Size(56, 212);
            this.inputPanel.TabIndex = 134;
            // 
            // OMA6
            // 
            this.OMA6.AutoSize = true;
            this.OMA6.ControlVisible = true;
            this.OMA6.IOChannelName = "OMA6";
            this.OMA6.Location = new System.Drawing.Point(3, 156);
            this.OMA6.Name = "OMA6";
            this.OMA6.Size = new System.Drawing.Size(38, 23);
            this.OMA6.TabIndex = 145;
            this.OMA6.Tag = "tbOMA6Code";
            this.OMA6.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA6.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OMA5
            // 
            this.OMA5.AutoSize = true;
            this.OMA5.ControlVisible = true;
            this.OMA5.IOChannelName = "OMA5";
            this.OMA5.Location = new System.Drawing.Point(3, 129);
            this.OMA5.Name = "OMA5";
            this.OMA5.Size = new System.Drawing.Size(38, 23);
            this.OMA5.TabIndex = 144;
            this.OMA5.Tag = "tbOMA5Code";
            this.OMA5.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA5.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OMA4
            // 
            this.OMA4.AutoSize = true;
            this.OMA4.ControlVisible = true;
            this.OMA4.IOChannelName = "OMA4";
            this.OMA4.Location = new System.Drawing.Point(3, 102);
            this.OMA4.Name = "OMA4";
            this.OMA4.Size = new System.Drawing.Size(38, 23);
            this.OMA4.TabIndex = 143;
            this.OMA4.Tag = "tbOMA4Code";
            this.OMA4.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA4.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OMA3
            // 
            this.OMA3.AutoSize = true;
            this.OMA3.ControlVisible = true;
            this.OMA3.IOChannelName = "OMA3";
            this.OMA3.Location = new System.Drawing.Point(3, 75);
            this.OMA3.Name = "OMA3";
            this.OMA3.Size = new System.Drawing.Size(38, 23);
            this.OMA3.TabIndex = 142;
            this.OMA3.Tag = "tbOMA3Code";
            this.OMA3.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA3.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OMA2
            // 
            this.OMA2.AutoSize = true;
            this.OMA2.ControlVisible = true;
            this.OMA2.IOChannelName = "OMA2";
            this.OMA2.Location = new System.Drawing.Point(3, 48);
            this.OMA2.Name = "OMA2";
            this.OMA2.Size = new System.Drawing.Size(38, 23);
            this.OMA2.TabIndex = 141;
            this.OMA2.Tag = "tbOMA2Code";
            this.OMA2.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA2.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OMA1
            // 
            this.OMA1.AutoSize = true;
            this.OMA1.ControlVisible = true;
            this.OMA1.IOChannelName = "OMA1";
            this.OMA1.Location = new System.Drawing.Point(3, 18);
            this.OMA1.Name = "OMA1";
            this.OMA1.Size = new System.Drawing.Size(38, 23);
            this.OMA1.TabIndex = 140;
            this.OMA1.Tag = "tbOMA1Code";
            this.OMA1.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OMA1.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // tbOMA6Param
            // 
            this.tbOMA6Param.AutoEllipsis = true;
            this.tbOMA6Param.BackColor = System.Drawing.Color.White;
            this.tbOMA6Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA6Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA6Param.Location = new System.Drawing.Point(311, 175);
            this.tbOMA6Param.Name = "tbOMA6Param";
            this.tbOMA6Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA6Param.TabIndex = 133;
            this.tbOMA6Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA5Param
            // 
            this.tbOMA5Param.AutoEllipsis = true;
            this.tbOMA5Param.BackColor = System.Drawing.Color.White;
            this.tbOMA5Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA5Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA5Param.Location = new System.Drawing.Point(311, 148);
            this.tbOMA5Param.Name = "tbOMA5Param";
            this.tbOMA5Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA5Param.TabIndex = 132;
            this.tbOMA5Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA4Param
            // 
            this.tbOMA4Param.AutoEllipsis = true;
            this.tbOMA4Param.BackColor = System.Drawing.Color.White;
            this.tbOMA4Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA4Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA4Param.Location = new System.Drawing.Point(311, 121);
            this.tbOMA4Param.Name = "tbOMA4Param";
            this.tbOMA4Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA4Param.TabIndex = 131;
            this.tbOMA4Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA3Param
            // 
            this.tbOMA3Param.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tbOMA3Param.AutoEllipsis = true;
            this.tbOMA3Param.BackColor = System.Drawing.Color.White;
            this.tbOMA3Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA3Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA3Param.Location = new System.Drawing.Point(311, 94);
            this.tbOMA3Param.Name = "tbOMA3Param";
            this.tbOMA3Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA3Param.TabIndex = 130;
            this.tbOMA3Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA6Address
            // 
            this.tbOMA6Address.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tbOMA6Address.BackColor = System.Drawing.Color.White;
            this.tbOMA6Address.Location = new System.Drawing.Point(212, 175);
            this.tbOMA6Address.Name = "tbOMA6Address";
            this.tbOMA6Address.ReadOnly = true;
            this.tbOMA6Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA6Address.TabIndex = 121;
            this.tbOMA6Address.TabStop = false;
            this.tbOMA6Address.Text = "0";
            // 
            // tbOMA2Param
            // 
            this.tbOMA2Param.AutoEllipsis = true;
            this.tbOMA2Param.BackColor = System.Drawing.Color.White;
            this.tbOMA2Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA2Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA2Param.Location = new System.Drawing.Point(311, 67);
            this.tbOMA2Param.Name = "tbOMA2Param";
            this.tbOMA2Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA2Param.TabIndex = 129;
            this.tbOMA2Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA5Address
            // 
            this.tbOMA5Address.AcceptsReturn = true;
            this.tbOMA5Address.BackColor = System.Drawing.Color.White;
            this.tbOMA5Address.Location = new System.Drawing.Point(212, 148);
            this.tbOMA5Address.Name = "tbOMA5Address";
            this.tbOMA5Address.ReadOnly = true;
            this.tbOMA5Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA5Address.TabIndex = 119;
            this.tbOMA5Address.TabStop = false;
            this.tbOMA5Address.Text = "0";
            // 
            // tbOMA1Param
            // 
            this.tbOMA1Param.AutoEllipsis = true;
            this.tbOMA1Param.BackColor = System.Drawing.Color.White;
            this.tbOMA1Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOMA1Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOMA1Param.Location = new System.Drawing.Point(311, 37);
            this.tbOMA1Param.Name = "tbOMA1Param";
            this.tbOMA1Param.Size = new System.Drawing.Size(122, 20);
            this.tbOMA1Param.TabIndex = 128;
            this.tbOMA1Param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOMA4Address
            // 
            this.tbOMA4Address.BackColor = System.Drawing.Color.White;
            this.tbOMA4Address.Location = new System.Drawing.Point(212, 121);
            this.tbOMA4Address.Name = "tbOMA4Address";
            this.tbOMA4Address.ReadOnly = true;
            this.tbOMA4Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA4Address.TabIndex = 117;
            this.tbOMA4Address.TabStop = false;
            this.tbOMA4Address.Text = "0";
            // 
            // tbOMA3Address
            // 
            this.tbOMA3Address.BackColor = System.Drawing.Color.White;
            this.tbOMA3Address.Location = new System.Drawing.Point(212, 94);
            this.tbOMA3Address.Name = "tbOMA3Address";
            this.tbOMA3Address.ReadOnly = true;
            this.tbOMA3Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA3Address.TabIndex = 115;
            this.tbOMA3Address.TabStop = false;
            this.tbOMA3Address.Text = "0";
            // 
            // tbOMA2Address
            // 
            this.tbOMA2Address.BackColor = System.Drawing.Color.White;
            this.tbOMA2Address.Location = new System.Drawing.Point(212, 67);
            this.tbOMA2Address.Name = "tbOMA2Address";
            this.tbOMA2Address.ReadOnly = true;
            this.tbOMA2Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA2Address.TabIndex = 113;
            this.tbOMA2Address.TabStop = false;
            this.tbOMA2Address.Text = "0";
            // 
            // tbOMA6Code
            // 
            this.tbOMA6Code.BackColor = System.Drawing.Color.White;
            this.tbOMA6Code.Location = new System.Drawing.Point(137, 175);
            this.tbOMA6Code.Name = "tbOMA6Code";
            this.tbOMA6Code.ReadOnly = true;
            this.tbOMA6Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA6Code.TabIndex = 127;
            this.tbOMA6Code.TabStop = false;
            // 
            // tbOMA1Address
            // 
            this.tbOMA1Address.BackColor = System.Drawing.Color.White;
            this.tbOMA1Address.Location = new System.Drawing.Point(212, 37);
            this.tbOMA1Address.Name = "tbOMA1Address";
            this.tbOMA1Address.ReadOnly = true;
            this.tbOMA1Address.Size = new System.Drawing.Size(83, 20);
            this.tbOMA1Address.TabIndex = 111;
            this.tbOMA1Address.TabStop = false;
            this.tbOMA1Address.Text = "0";
            // 
            // tbOMA5Code
            // 
            this.tbOMA5Code.AcceptsTab = true;
            this.tbOMA5Code.BackColor = System.Drawing.Color.White;
            this.tbOMA5Code.Location = new System.Drawing.Point(137, 148);
            this.tbOMA5Code.Name = "tbOMA5Code";
            this.tbOMA5Code.ReadOnly = true;
            this.tbOMA5Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA5Code.TabIndex = 126;
            this.tbOMA5Code.TabStop = false;
            // 
            // tbOMA4Code
            // 
            this.tbOMA4Code.BackColor = System.Drawing.Color.White;
            this.tbOMA4Code.Location = new System.Drawing.Point(137, 121);
            this.tbOMA4Code.Name = "tbOMA4Code";
            this.tbOMA4Code.ReadOnly = true;
            this.tbOMA4Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA4Code.TabIndex = 125;
            this.tbOMA4Code.TabStop = false;
            // 
            // tbOMA1Code
            // 
            this.tbOMA1Code.BackColor = System.Drawing.Color.White;
            this.tbOMA1Code.Location = new System.Drawing.Point(138, 38);
            this.tbOMA1Code.Name = "tbOMA1Code";
            this.tbOMA1Code.ReadOnly = true;
            this.tbOMA1Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA1Code.TabIndex = 124;
            this.tbOMA1Code.TabStop = false;
            // 
            // tbOMA3Code
            // 
            this.tbOMA3Code.BackColor = System.Drawing.Color.White;
            this.tbOMA3Code.Location = new System.Drawing.Point(137, 93);
            this.tbOMA3Code.Name = "tbOMA3Code";
            this.tbOMA3Code.ReadOnly = true;
            this.tbOMA3Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA3Code.TabIndex = 122;
            this.tbOMA3Code.TabStop = false;
            // 
            // tbOMA2Code
            // 
            this.tbOMA2Code.BackColor = System.Drawing.Color.White;
            this.tbOMA2Code.Location = new System.Drawing.Point(138, 67);
            this.tbOMA2Code.Name = "tbOMA2Code";
            this.tbOMA2Code.ReadOnly = true;
            this.tbOMA2Code.Size = new System.Drawing.Size(56, 20);
            this.tbOMA2Code.TabIndex = 123;
            this.tbOMA2Code.TabStop = false;
            // 
            // lblParameter6
            // 
            this.lblParameter6.AutoSize = true;
            this.lblParameter6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter6.Location = new System.Drawing.Point(20, 178);
            this.lblParameter6.Name = "lblParameter6";
            this.lblParameter6.Size = new System.Drawing.Size(109, 13);
            this.lblParameter6.TabIndex = 120;
            this.lblParameter6.Text = "Parameter 6 : (OMA6)";
            // 
            // lblParameter5
            // 
            this.lblParameter5.AutoSize = true;
            this.lblParameter5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter5.Location = new System.Drawing.Point(20, 152);
            this.lblParameter5.Name = "lblParameter5";
            this.lblParameter5.Size = new System.Drawing.Size(109, 13);
            this.lblParameter5.TabIndex = 118;
            this.lblParameter5.Text = "Parameter 5 : (OMA5)";
            // 
            // lblParameter4
            // 
            this.lblParameter4.AutoSize = true;
            this.lblParameter4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter4.Location = new System.Drawing.Point(20, 124);
            this.lblParameter4.Name = "lblParameter4";
            this.lblParameter4.Size = new System.Drawing.Size(109, 13);
            this.lblParameter4.TabIndex = 116;
            this.lblParameter4.Text = "Parameter 4 : (OMA4)";
            // 
            // lblParameter3
            // 
            this.lblParameter3.AutoSize = true;
            this.lblParameter3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter3.Location = new System.Drawing.Point(20, 98);
            this.lblParameter3.Name = "lblParameter3";
            this.lblParameter3.Size = new System.Drawing.Size(109, 13);
            this.lblParameter3.TabIndex = 114;
            this.lblParameter3.Text = "Parameter 3 : (OMA3)";
            // 
            // lblParameter2
            // 
            this.lblParameter2.AutoSize = true;
            this.lblParameter2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter2.Location = new System.Drawing.Point(20, 70);
            this.lblParameter2.Name = "lblParameter2";
            this.lblParameter2.Size = new System.Drawing.Size(109, 13);
            this.lblParameter2.TabIndex = 112;
            this.lblParameter2.Text = "Parameter 2 : (OMA2)";
            // 
            // lblParameter1
            // 
            this.lblParameter1.AutoSize = true;
            this.lblParameter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameter1.Location = new System.Drawing.Point(20, 41);
            this.lblParameter1.Name = "lblParameter1";
            this.lblParameter1.Size = new System.Drawing.Size(109, 13);
            this.lblParameter1.TabIndex = 110;
            this.lblParameter1.Text = "Parameter 1 : (OMA1)";
            // 
            // grpOutputScannerSection
            // 
            this.grpOutputScannerSection.Controls.Add(this.outputPanel);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA6Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA5Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA4Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA3Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA2Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA1Param);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA6Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA5Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA4Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA1Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA3Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA2Code);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA6Address);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA5Address);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA4Address);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA3Address);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA2Address);
            this.grpOutputScannerSection.Controls.Add(this.tbOCA1Address);
            this.grpOutputScannerSection.Controls.Add(this.lblParameterO6);
            this.grpOutputScannerSection.Controls.Add(this.lblParameterO5);
            this.grpOutputScannerSection.Controls.Add(this.lblParamterO4);
            this.grpOutputScannerSection.Controls.Add(this.lblParameterO3);
            this.grpOutputScannerSection.Controls.Add(this.lblParameterO2);
            this.grpOutputScannerSection.Controls.Add(this.lblParamterO1);
            this.grpOutputScannerSection.Location = new System.Drawing.Point(23, 380);
            this.grpOutputScannerSection.Name = "grpOutputScannerSection";
            this.grpOutputScannerSection.Size = new System.Drawing.Size(499, 232);
            this.grpOutputScannerSection.TabIndex = 220;
            this.grpOutputScannerSection.TabStop = false;
            this.grpOutputScannerSection.Text = "Output Scanner Section";
            // 
            // outputPanel
            // 
            this.outputPanel.Controls.Add(this.OCA6);
            this.outputPanel.Controls.Add(this.OCA5);
            this.outputPanel.Controls.Add(this.OCA4);
            this.outputPanel.Controls.Add(this.OCA3);
            this.outputPanel.Controls.Add(this.OCA2);
            this.outputPanel.Controls.Add(this.OCA1);
            this.outputPanel.Location = new System.Drawing.Point(437, 19);
            this.outputPanel.Name = "outputPanel";
            this.outputPanel.Size = new System.Drawing.Size(56, 212);
            this.outputPanel.TabIndex = 222;
            // 
            // OCA6
            // 
            this.OCA6.AutoSize = true;
            this.OCA6.ControlVisible = true;
            this.OCA6.IOChannelName = "OCA6";
            this.OCA6.Location = new System.Drawing.Point(3, 156);
            this.OCA6.Name = "OCA6";
            this.OCA6.Size = new System.Drawing.Size(38, 23);
            this.OCA6.TabIndex = 145;
            this.OCA6.Tag = "tbOCA6Code";
            this.OCA6.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA6.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OCA5
            // 
            this.OCA5.AutoSize = true;
            this.OCA5.ControlVisible = true;
            this.OCA5.IOChannelName = "OCA5";
            this.OCA5.Location = new System.Drawing.Point(3, 129);
            this.OCA5.Name = "OCA5";
            this.OCA5.Size = new System.Drawing.Size(38, 23);
            this.OCA5.TabIndex = 144;
            this.OCA5.Tag = "tbOCA5Code";
            this.OCA5.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA5.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OCA4
            // 
            this.OCA4.AutoSize = true;
            this.OCA4.ControlVisible = true;
            this.OCA4.IOChannelName = "OCA4";
            this.OCA4.Location = new System.Drawing.Point(3, 102);
            this.OCA4.Name = "OCA4";
            this.OCA4.Size = new System.Drawing.Size(38, 23);
            this.OCA4.TabIndex = 143;
            this.OCA4.Tag = "tbOCA4Code";
            this.OCA4.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA4.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OCA3
            // 
            this.OCA3.AutoSize = true;
            this.OCA3.ControlVisible = true;
            this.OCA3.IOChannelName = "OCA3";
            this.OCA3.Location = new System.Drawing.Point(3, 75);
            this.OCA3.Name = "OCA3";
            this.OCA3.Size = new System.Drawing.Size(38, 23);
            this.OCA3.TabIndex = 142;
            this.OCA3.Tag = "tbOCA3Code";
            this.OCA3.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA3.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OCA2
            // 
            this.OCA2.AutoSize = true;
            this.OCA2.ControlVisible = true;
            this.OCA2.IOChannelName = "OCA2";
            this.OCA2.Location = new System.Drawing.Point(3, 48);
            this.OCA2.Name = "OCA2";
            this.OCA2.Size = new System.Drawing.Size(38, 23);
            this.OCA2.TabIndex = 141;
            this.OCA2.Tag = "tbOCA2Code";
            this.OCA2.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA2.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // OCA1
            // 
            this.OCA1.AutoSize = true;
            this.OCA1.ControlVisible = true;
            this.OCA1.IOChannelName = "OCA1";
            this.OCA1.Location = new System.Drawing.Point(3, 18);
            this.OCA1.Name = "OCA1";
            this.OCA1.Size = new System.Drawing.Size(38, 23);
            this.OCA1.TabIndex = 140;
            this.OCA1.Tag = "tbOCA1Code";
            this.OCA1.ParameterAssigned += new System.EventHandler<EventArgs<string>>(this.OnParameterAssigned);
            this.OCA1.ControlsRemoved += new System.EventHandler<EventArgs<string>>(this.OnControlsRemoved);
            // 
            // tbOCA6Param
            // 
            this.tbOCA6Param.AutoEllipsis = true;
            this.tbOCA6Param.BackColor = System.Drawing.Color.White;
            this.tbOCA6Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA6Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA6Param.Location = new System.Drawing.Point(309, 174);
            this.tbOCA6Param.Name = "tbOCA6Param";
            this.tbOCA6Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA6Param.TabIndex = 153;
            // 
            // tbOCA5Param
            // 
            this.tbOCA5Param.AutoEllipsis = true;
            this.tbOCA5Param.BackColor = System.Drawing.Color.White;
            this.tbOCA5Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA5Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA5Param.Location = new System.Drawing.Point(309, 147);
            this.tbOCA5Param.Name = "tbOCA5Param";
            this.tbOCA5Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA5Param.TabIndex = 152;
            // 
            // tbOCA4Param
            // 
            this.tbOCA4Param.AutoEllipsis = true;
            this.tbOCA4Param.BackColor = System.Drawing.Color.White;
            this.tbOCA4Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA4Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA4Param.Location = new System.Drawing.Point(309, 120);
            this.tbOCA4Param.Name = "tbOCA4Param";
            this.tbOCA4Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA4Param.TabIndex = 151;
            // 
            // tbOCA3Param
            // 
            this.tbOCA3Param.AutoEllipsis = true;
            this.tbOCA3Param.BackColor = System.Drawing.Color.White;
            this.tbOCA3Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA3Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA3Param.Location = new System.Drawing.Point(309, 93);
            this.tbOCA3Param.Name = "tbOCA3Param";
            this.tbOCA3Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA3Param.TabIndex = 150;
            // 
            // tbOCA2Param
            // 
            this.tbOCA2Param.AutoEllipsis = true;
            this.tbOCA2Param.BackColor = System.Drawing.Color.White;
            this.tbOCA2Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA2Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA2Param.Location = new System.Drawing.Point(309, 66);
            this.tbOCA2Param.Name = "tbOCA2Param";
            this.tbOCA2Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA2Param.TabIndex = 149;
            // 
            // tbOCA1Param
            // 
            this.tbOCA1Param.AutoEllipsis = true;
            this.tbOCA1Param.BackColor = System.Drawing.Color.White;
            this.tbOCA1Param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbOCA1Param.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbOCA1Param.Location = new System.Drawing.Point(309, 39);
            this.tbOCA1Param.Name = "tbOCA1Param";
            this.tbOCA1Param.Size = new System.Drawing.Size(122, 20);
            this.tbOCA1Param.TabIndex = 148;
            // 
            // tbOCA6Code
            // 
            this.tbOCA6Code.BackColor = System.Drawing.Color.White;
            this.tbOCA6Code.Location = new System.Drawing.Point(135, 176);
            this.tbOCA6Code.Name = "tbOCA6Code";
            this.tbOCA6Code.ReadOnly = true;
            this.tbOCA6Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA6Code.TabIndex = 147;
            this.tbOCA6Code.TabStop = false;
            // 
            // tbOCA5Code
            // 
            this.tbOCA5Code.BackColor = System.Drawing.Color.White;
            this.tbOCA5Code.Location = new System.Drawing.Point(135, 149);
            this.tbOCA5Code.Name = "tbOCA5Code";
            this.tbOCA5Code.ReadOnly = true;
            this.tbOCA5Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA5Code.TabIndex = 146;
            this.tbOCA5Code.TabStop = false;
            // 
            // tbOCA4Code
            // 
            this.tbOCA4Code.AcceptsTab = true;
            this.tbOCA4Code.BackColor = System.Drawing.Color.White;
            this.tbOCA4Code.Location = new System.Drawing.Point(135, 122);
            this.tbOCA4Code.Name = "tbOCA4Code";
            this.tbOCA4Code.ReadOnly = true;
            this.tbOCA4Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA4Code.TabIndex = 145;
            this.tbOCA4Code.TabStop = false;
            // 
            // tbOCA1Code
            // 
            this.tbOCA1Code.BackColor = System.Drawing.Color.White;
            this.tbOCA1Code.Location = new System.Drawing.Point(136, 39);
            this.tbOCA1Code.Name = "tbOCA1Code";
            this.tbOCA1Code.ReadOnly = true;
            this.tbOCA1Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA1Code.TabIndex = 144;
            this.tbOCA1Code.TabStop = false;
            // 
            // tbOCA3Code
            // 
            this.tbOCA3Code.AcceptsTab = true;
            this.tbOCA3Code.BackColor = System.Drawing.Color.White;
            this.tbOCA3Code.Location = new System.Drawing.Point(135, 94);
            this.tbOCA3Code.Name = "tbOCA3Code";
            this.tbOCA3Code.ReadOnly = true;
            this.tbOCA3Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA3Code.TabIndex = 142;
            this.tbOCA3Code.TabStop = false;
            // 
            // tbOCA2Code
            // 
            this.tbOCA2Code.BackColor = System.Drawing.Color.White;
            this.tbOCA2Code.Location = new System.Drawing.Point(136, 68);
            this.tbOCA2Code.Name = "tbOCA2Code";
            this.tbOCA2Code.ReadOnly = true;
            this.tbOCA2Code.Size = new System.Drawing.Size(56, 20);
            this.tbOCA2Code.TabIndex = 143;
            this.tbOCA2Code.TabStop = false;
            // 
            // tbOCA6Address
            // 
            this.tbOCA6Address.BackColor = System.Drawing.Color.White;
            this.tbOCA6Address.Location = new System.Drawing.Point(210, 174);
            this.tbOCA6Address.Name = "tbOCA6Address";
            this.tbOCA6Address.ReadOnly = true;
            this.tbOCA6Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA6Address.TabIndex = 141;
            this.tbOCA6Address.TabStop = false;
            this.tbOCA6Address.Text = "0";
            // 
            // tbOCA5Address
            // 
            this.tbOCA5Address.AcceptsTab = true;
            this.tbOCA5Address.BackColor = System.Drawing.Color.White;
            this.tbOCA5Address.Location = new System.Drawing.Point(210, 147);
            this.tbOCA5Address.Name = "tbOCA5Address";
            this.tbOCA5Address.ReadOnly = true;
            this.tbOCA5Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA5Address.TabIndex = 139;
            this.tbOCA5Address.TabStop = false;
            this.tbOCA5Address.Text = "0";
            // 
            // tbOCA4Address
            // 
            this.tbOCA4Address.BackColor = System.Drawing.Color.White;
            this.tbOCA4Address.Location = new System.Drawing.Point(210, 120);
            this.tbOCA4Address.Name = "tbOCA4Address";
            this.tbOCA4Address.ReadOnly = true;
            this.tbOCA4Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA4Address.TabIndex = 137;
            this.tbOCA4Address.TabStop = false;
            this.tbOCA4Address.Text = "0";
            // 
            // tbOCA3Address
            // 
            this.tbOCA3Address.BackColor = System.Drawing.Color.White;
            this.tbOCA3Address.Location = new System.Drawing.Point(210, 93);
            this.tbOCA3Address.Name = "tbOCA3Address";
            this.tbOCA3Address.ReadOnly = true;
            this.tbOCA3Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA3Address.TabIndex = 135;
            this.tbOCA3Address.TabStop = false;
            this.tbOCA3Address.Text = "0";
            // 
            // tbOCA2Address
            // 
            this.tbOCA2Address.AcceptsTab = true;
            this.tbOCA2Address.BackColor = System.Drawing.Color.White;
            this.tbOCA2Address.Location = new System.Drawing.Point(210, 66);
            this.tbOCA2Address.Name = "tbOCA2Address";
            this.tbOCA2Address.ReadOnly = true;
            this.tbOCA2Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA2Address.TabIndex = 133;
            this.tbOCA2Address.TabStop = false;
            this.tbOCA2Address.Text = "0";
            // 
            // tbOCA1Address
            // 
            this.tbOCA1Address.BackColor = System.Drawing.Color.White;
            this.tbOCA1Address.Location = new System.Drawing.Point(210, 39);
            this.tbOCA1Address.Name = "tbOCA1Address";
            this.tbOCA1Address.ReadOnly = true;
            this.tbOCA1Address.Size = new System.Drawing.Size(83, 20);
            this.tbOCA1Address.TabIndex = 131;
            this.tbOCA1Address.TabStop = false;
            this.tbOCA1Address.Text = "0";
            // 
            // lblParameterO6
            // 
            this.lblParameterO6.AutoSize = true;
            this.lblParameterO6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterO6.Location = new System.Drawing.Point(18, 177);
            this.lblParameterO6.Name = "lblParameterO6";
            this.lblParameterO6.Size = new System.Drawing.Size(107, 13);
            this.lblParameterO6.TabIndex = 140;
            this.lblParameterO6.Text = "Parameter 6 : (OCA6)";
            // 
            // lblParameterO5
            // 
            this.lblParameterO5.AutoSize = true;
            this.lblParameterO5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterO5.Location = new System.Drawing.Point(18, 150);
            this.lblParameterO5.Name = "lblParameterO5";
            this.lblParameterO5.Size = new System.Drawing.Size(107, 13);
            this.lblParameterO5.TabIndex = 138;
            this.lblParameterO5.Text = "Parameter 5 : (OCA5)";
            // 
            // lblParamterO4
            // 
            this.lblParamterO4.AutoSize = true;
            this.lblParamterO4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParamterO4.Location = new System.Drawing.Point(18, 123);
            this.lblParamterO4.Name = "lblParamterO4";
            this.lblParamterO4.Size = new System.Drawing.Size(107, 13);
            this.lblParamterO4.TabIndex = 136;
            this.lblParamterO4.Text = "Parameter 4 : (OCA4)";
            // 
            // lblParameterO3
            // 
            this.lblParameterO3.AutoSize = true;
            this.lblParameterO3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterO3.Location = new System.Drawing.Point(18, 96);
            this.lblParameterO3.Name = "lblParameterO3";
            this.lblParameterO3.Size = new System.Drawing.Size(107, 13);
            this.lblParameterO3.TabIndex = 134;
            this.lblParameterO3.Text = "Parameter 3 : (OCA3)";
            // 
            // lblParameterO2
            // 
            this.lblParameterO2.AutoSize = true;
            this.lblParameterO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterO2.Location = new System.Drawing.Point(18, 69);
            this.lblParameterO2.Name = "lblParameterO2";
            this.lblParameterO2.Size = new System.Drawing.Size(107, 13);
            this.lblParameterO2.TabIndex = 132;
            this.lblParameterO2.Text = "Parameter 2 : (OCA2)";
            // 
            // lblParamterO1
            // 
            this.lblParamterO1.AutoSize = true;
            this.lblParamterO1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParamterO1.Location = new System.Drawing.Point(18, 42);
            this.lblParamterO1.Name = "lblParamterO1";
            this.lblParamterO1.Size = new System.Drawing.Size(107, 13);
            this.lblParamterO1.TabIndex = 130;
            this.lblParamterO1.Text = "Parameter 1 : (OCA1)";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_IO);
            this.panel1.Location = new System.Drawing.Point(23, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 38);
            this.panel1.TabIndex = 221;
            // 
            // cb_IO
            // 
            this.cb_IO.AutoSize = true;
            this.cb_IO.Font = new System.Drawing.Font("Arial", 7.8F);
            this.cb_IO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cb_IO.Location = new System.Drawing.Point(21, 10);
            this.cb_IO.Margin = new System.Windows.Forms.Padding(2);
            this.cb_IO.Name = "cb_IO";
            this.cb_IO.Size = new System.Drawing.Size(195, 18);
            this.cb_IO.TabIndex = 211;
            this.cb_IO.Text = "IOSA : Enable Input Output scanner";
            this.cb_IO.UseVisualStyleBackColor = true;
            // 
            // IOScannerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpInputScannerSection);
            this.Controls.Add(this.grpOutputScannerSection);
            this.Name = "IOScannerPanel";
            this.PSBackColor.AttributeName = "";
            this.PSBackColor.AttributeType = "";
            this.PSBackColor.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.None;
            this.PSVisible.AttributeName = "";
            this.PSVisible.AttributeType = "";
            this.PSVisible.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.None;
            this.PSWidgetIdentifer.AttributeName = "";
            this.PSWidgetIdentifer.AttributeType = "";
            this.PSWidgetIdentifer.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.None;
            this.Size = new System.Drawing.Size(1160, 618);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpInputScannerSection.ResumeLayout(false);
            this.grpInputScannerSection.PerformLayout();
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.grpOutputScannerSection.ResumeLayout(false);
            this.grpOutputScannerSection.PerformLayout();
            this.outputPanel.ResumeLayout(false);
            this.outputPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_Ethm;
        private System.Windows.Forms.Label lbl_Ethm1;
        private System.Windows.Forms.ComboBox cmb_Ethm;
        private System.Windows.Forms.GroupBox grpInputScannerSection;
        private System.Windows.Forms.GroupBox grpOutputScannerSection;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cb_IO;
        private System.Windows.Forms.Label tbOMA6Param;
        private System.Windows.Forms.Label tbOMA5Param;
        private System.Windows.Forms.Label tbOMA4Param;
        private System.Windows.Forms.Label tbOMA3Param;
        private System.Windows.Forms.TextBox tbOMA6Address;
        private System.Windows.Forms.Label tbOMA2Param;
        private System.Windows.Forms.TextBox tbOMA5Address;
        private System.Windows.Forms.Label tbOMA1Param;
        private System.Windows.Forms.TextBox tbOMA4Address;
        private System.Windows.Forms.TextBox tbOMA3Address;
        private System.Windows.Forms.TextBox tbOMA2Address;
        private System.Windows.Forms.TextBox tbOMA6Code;
        private System.Windows.Forms.TextBox tbOMA1Address;
        private System.Windows.Forms.TextBox tbOMA5Code;
        private System.Windows.Forms.TextBox tbOMA4Code;
        private System.Windows.Forms.TextBox tbOMA1Code;
        private System.Windows.Forms.TextBox tbOMA3Code;
        private System.Windows.Forms.TextBox tbOMA2Code;
        protected System.Windows.Forms.Label lblParameter6;
        protected System.Windows.Forms.Label lblParameter5;
        protected System.Windows.Forms.Label lblParameter4;
        protected System.Windows.Forms.Label lblParameter3;
        protected System.Windows.Forms.Label lblParameter2;
        protected System.Windows.Forms.Label lblParameter1;
        private System.Windows.Forms.Label tbOCA6Param;
        private System.Windows.Forms.Label tbOCA5Param;
        private System.Windows.Forms.Label tbOCA4Param;
        private System.Windows.Forms.Label tbOCA3Param;
        private System.Windows.Forms.Label tbOCA2Param;
        private System.Windows.Forms.Label tbOCA1Param;
        private System.Windows.Forms.TextBox tbOCA6Code;
        private System.Windows.Forms.TextBox tbOCA5Code;
        private System.Windows.Forms.TextBox tbOCA4Code;
        private System.Windows.Forms.TextBox tbOCA1Code;
        private System.Windows.Forms.TextBox tbOCA3Code;
        private System.Windows.Forms.TextBox tbOCA2Code;
        private System.Windows.Forms.TextBox tbOCA6Address;
        private System.Windows.Forms.TextBox tbOCA5Address;
        private System.Windows.Forms.TextBox tbOCA4Address;
        private System.Windows.Forms.TextBox tbOCA3Address;
        private System.Windows.Forms.TextBox tbOCA2Address;
        private System.Windows.Forms.TextBox tbOCA1Address;
        protected System.Windows.Forms.Label lblParameterO6;
        protected System.Windows.Forms.Label lblParameterO5;
        protected System.Windows.Forms.Label lblParamterO4;
        protected System.Windows.Forms.Label lblParameterO3;
        protected System.Windows.Forms.Label lblParameterO2;
        protected System.Windows.Forms.Label lblParamterO1;
        private System.Windows.Forms.Panel inputPanel;
        private ATV32DtmIOScannerControl OMA6;
        private ATV32DtmIOScannerControl OMA5;
        private ATV32DtmIOScannerControl OMA4;
        private ATV32DtmIOScannerControl OMA3;
        private ATV32DtmIOScannerControl OMA2;
        private ATV32DtmIOScannerControl OMA1;
        private System.Windows.Forms.Panel outputPanel;
        private ATV32DtmIOScannerControl OCA6;
        private ATV32DtmIOScannerControl OCA5;
        private ATV32DtmIOScannerControl OCA4;
        private ATV32DtmIOScannerControl OCA3;
        private ATV32DtmIOScannerControl OCA2;
        private ATV32DtmIOScannerControl OCA1;
    }
}
