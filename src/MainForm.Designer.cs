namespace Welvarix.EST.ApiTest
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpExecution = new DevExpress.XtraEditors.GroupControl();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.numTimeout = new System.Windows.Forms.NumericUpDown();
            this.tabParamsAndBuffer = new DevExpress.XtraTab.XtraTabControl();
            this.tabParams = new DevExpress.XtraTab.XtraTabPage();
            this.btnParamsDelSelected = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.trlParams = new DevExpress.XtraTreeList.TreeList();
            this.btnParamsAddValue = new DevExpress.XtraEditors.SimpleButton();
            this.btnParamsAddName = new DevExpress.XtraEditors.SimpleButton();
            this.tabImportBuffer = new DevExpress.XtraTab.XtraTabPage();
            this.memoImportBuffer = new DevExpress.XtraEditors.MemoEdit();
            this.cmbServiceType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.numPackageNumber = new System.Windows.Forms.NumericUpDown();
            this.btnExecute = new DevExpress.XtraEditors.SimpleButton();
            this.txtService = new DevExpress.XtraEditors.TextEdit();
            this.lblService = new System.Windows.Forms.Label();
            this.lblPackageNumber = new System.Windows.Forms.Label();
            this.lblServiceType = new System.Windows.Forms.Label();
            this.grpConfiguration = new DevExpress.XtraEditors.GroupControl();
            this.numPackageSize = new System.Windows.Forms.NumericUpDown();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPackageSize = new System.Windows.Forms.Label();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtAlias = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblAlias = new System.Windows.Forms.Label();
            this.txtServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtApplication = new DevExpress.XtraEditors.TextEdit();
            this.txtAPICode = new DevExpress.XtraEditors.TextEdit();
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.lblApplication = new System.Windows.Forms.Label();
            this.lblAPICode = new System.Windows.Forms.Label();
            this.grpResponse = new DevExpress.XtraEditors.GroupControl();
            this.splitResponse = new DevExpress.XtraEditors.SplitContainerControl();
            this.trlResponse = new DevExpress.XtraTreeList.TreeList();
            this.trlColName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.grdResponse = new DevExpress.XtraGrid.GridControl();
            this.gvResponse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoResponse = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExecution)).BeginInit();
            this.grpExecution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabParamsAndBuffer)).BeginInit();
            this.tabParamsAndBuffer.SuspendLayout();
            this.tabParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlParams)).BeginInit();
            this.tabImportBuffer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoImportBuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPackageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfiguration)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPackageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPICode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResponse)).BeginInit();
            this.grpResponse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse.Panel1)).BeginInit();
            this.splitResponse.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse.Panel2)).BeginInit();
            this.splitResponse.Panel2.SuspendLayout();
            this.splitResponse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResponse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpExecution);
            this.splitContainerControl1.Panel1.Controls.Add(this.grpConfiguration);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpResponse);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1263, 814);
            this.splitContainerControl1.SplitterPosition = 221;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpExecution
            // 
            this.grpExecution.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpExecution.AppearanceCaption.Options.UseFont = true;
            this.grpExecution.Controls.Add(this.lblTimeout);
            this.grpExecution.Controls.Add(this.numTimeout);
            this.grpExecution.Controls.Add(this.tabParamsAndBuffer);
            this.grpExecution.Controls.Add(this.cmbServiceType);
            this.grpExecution.Controls.Add(this.numPackageNumber);
            this.grpExecution.Controls.Add(this.btnExecute);
            this.grpExecution.Controls.Add(this.txtService);
            this.grpExecution.Controls.Add(this.lblService);
            this.grpExecution.Controls.Add(this.lblPackageNumber);
            this.grpExecution.Controls.Add(this.lblServiceType);
            this.grpExecution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExecution.Location = new System.Drawing.Point(469, 0);
            this.grpExecution.Name = "grpExecution";
            this.grpExecution.Size = new System.Drawing.Size(794, 221);
            this.grpExecution.TabIndex = 1;
            this.grpExecution.Text = "Execution";
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTimeout.Location = new System.Drawing.Point(162, 104);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(95, 14);
            this.lblTimeout.TabIndex = 19;
            this.lblTimeout.Text = "Timeout (msec)";
            // 
            // numTimeout
            // 
            this.numTimeout.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numTimeout.Location = new System.Drawing.Point(259, 100);
            this.numTimeout.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimeout.Name = "numTimeout";
            this.numTimeout.Size = new System.Drawing.Size(73, 22);
            this.numTimeout.TabIndex = 18;
            this.numTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeout.Value = new decimal(new int[] { 300000, 0, 0, 0 });
            // 
            // tabParamsAndBuffer
            // 
            this.tabParamsAndBuffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabParamsAndBuffer.Location = new System.Drawing.Point(358, 26);
            this.tabParamsAndBuffer.Name = "tabParamsAndBuffer";
            this.tabParamsAndBuffer.SelectedTabPage = this.tabParams;
            this.tabParamsAndBuffer.Size = new System.Drawing.Size(424, 190);
            this.tabParamsAndBuffer.TabIndex = 17;
            this.tabParamsAndBuffer.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabParams,
            this.tabImportBuffer});
            // 
            // tabParams
            // 
            this.tabParams.Controls.Add(this.btnParamsDelSelected);
            this.tabParams.Controls.Add(this.groupControl1);
            this.tabParams.Controls.Add(this.btnParamsAddValue);
            this.tabParams.Controls.Add(this.btnParamsAddName);
            this.tabParams.Name = "tabParams";
            this.tabParams.Size = new System.Drawing.Size(418, 162);
            this.tabParams.Text = "Parameters";
            // 
            // btnParamsDelSelected
            // 
            this.btnParamsDelSelected.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnParamsDelSelected.Location = new System.Drawing.Point(274, 136);
            this.btnParamsDelSelected.Name = "btnParamsDelSelected";
            this.btnParamsDelSelected.Size = new System.Drawing.Size(107, 23);
            this.btnParamsDelSelected.TabIndex = 15;
            this.btnParamsDelSelected.Text = "Delete Selected";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.trlParams);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(418, 130);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "groupControl1";
            // 
            // trlParams
            // 
            this.trlParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlParams.Location = new System.Drawing.Point(0, 0);
            this.trlParams.Name = "trlParams";
            this.trlParams.OptionsNavigation.AutoFocusNewNode = true;
            this.trlParams.OptionsNavigation.AutoMoveRowFocus = true;
            this.trlParams.OptionsSelection.MultiSelect = true;
            this.trlParams.OptionsSelection.MultiSelectMode = DevExpress.XtraTreeList.TreeListMultiSelectMode.CellSelect;
            this.trlParams.Size = new System.Drawing.Size(418, 130);
            this.trlParams.TabIndex = 12;
            // 
            // btnParamsAddValue
            // 
            this.btnParamsAddValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnParamsAddValue.Location = new System.Drawing.Point(160, 136);
            this.btnParamsAddValue.Name = "btnParamsAddValue";
            this.btnParamsAddValue.Size = new System.Drawing.Size(97, 23);
            this.btnParamsAddValue.TabIndex = 14;
            this.btnParamsAddValue.Text = "Add Value";
            // 
            // btnParamsAddName
            // 
            this.btnParamsAddName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnParamsAddName.Location = new System.Drawing.Point(39, 136);
            this.btnParamsAddName.Name = "btnParamsAddName";
            this.btnParamsAddName.Size = new System.Drawing.Size(97, 23);
            this.btnParamsAddName.TabIndex = 13;
            this.btnParamsAddName.Text = "Add Name";
            // 
            // tabImportBuffer
            // 
            this.tabImportBuffer.Controls.Add(this.memoImportBuffer);
            this.tabImportBuffer.Name = "tabImportBuffer";
            this.tabImportBuffer.Size = new System.Drawing.Size(418, 162);
            this.tabImportBuffer.Text = "Import Buffer";
            // 
            // memoImportBuffer
            // 
            this.memoImportBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoImportBuffer.Location = new System.Drawing.Point(0, 0);
            this.memoImportBuffer.Name = "memoImportBuffer";
            this.memoImportBuffer.Properties.AcceptsTab = true;
            this.memoImportBuffer.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoImportBuffer.Properties.WordWrap = false;
            this.memoImportBuffer.Size = new System.Drawing.Size(418, 162);
            this.memoImportBuffer.TabIndex = 0;
            // 
            // cmbServiceType
            // 
            this.cmbServiceType.Location = new System.Drawing.Point(94, 39);
            this.cmbServiceType.Name = "cmbServiceType";
            this.cmbServiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbServiceType.Properties.Appearance.Options.UseFont = true;
            this.cmbServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbServiceType.Size = new System.Drawing.Size(238, 20);
            this.cmbServiceType.TabIndex = 7;
            // 
            // numPackageNumber
            // 
            this.numPackageNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numPackageNumber.Location = new System.Drawing.Point(94, 100);
            this.numPackageNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPackageNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPackageNumber.Name = "numPackageNumber";
            this.numPackageNumber.Size = new System.Drawing.Size(62, 22);
            this.numPackageNumber.TabIndex = 9;
            this.numPackageNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPackageNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnExecute
            // 
            this.btnExecute.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExecute.Appearance.Options.UseFont = true;
            this.btnExecute.Location = new System.Drawing.Point(94, 141);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(238, 32);
            this.btnExecute.TabIndex = 11;
            this.btnExecute.Text = "Execute";
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(94, 70);
            this.txtService.Name = "txtService";
            this.txtService.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtService.Properties.Appearance.Options.UseFont = true;
            this.txtService.Size = new System.Drawing.Size(238, 20);
            this.txtService.TabIndex = 8;
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblService.Location = new System.Drawing.Point(38, 74);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(46, 14);
            this.lblService.TabIndex = 11;
            this.lblService.Text = "Service";
            // 
            // lblPackageNumber
            // 
            this.lblPackageNumber.AutoSize = true;
            this.lblPackageNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPackageNumber.Location = new System.Drawing.Point(20, 104);
            this.lblPackageNumber.Name = "lblPackageNumber";
            this.lblPackageNumber.Size = new System.Drawing.Size(65, 14);
            this.lblPackageNumber.TabIndex = 2;
            this.lblPackageNumber.Text = "Package #";
            // 
            // lblServiceType
            // 
            this.lblServiceType.AutoSize = true;
            this.lblServiceType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblServiceType.Location = new System.Drawing.Point(7, 43);
            this.lblServiceType.Name = "lblServiceType";
            this.lblServiceType.Size = new System.Drawing.Size(78, 14);
            this.lblServiceType.TabIndex = 0;
            this.lblServiceType.Text = "Service Type";
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpConfiguration.AppearanceCaption.Options.UseFont = true;
            this.grpConfiguration.Controls.Add(this.numPackageSize);
            this.grpConfiguration.Controls.Add(this.txtPassword);
            this.grpConfiguration.Controls.Add(this.lblPackageSize);
            this.grpConfiguration.Controls.Add(this.txtUsername);
            this.grpConfiguration.Controls.Add(this.txtAlias);
            this.grpConfiguration.Controls.Add(this.lblPassword);
            this.grpConfiguration.Controls.Add(this.lblUsername);
            this.grpConfiguration.Controls.Add(this.lblAlias);
            this.grpConfiguration.Controls.Add(this.txtServerAddress);
            this.grpConfiguration.Controls.Add(this.txtApplication);
            this.grpConfiguration.Controls.Add(this.txtAPICode);
            this.grpConfiguration.Controls.Add(this.lblServerAddress);
            this.grpConfiguration.Controls.Add(this.lblApplication);
            this.grpConfiguration.Controls.Add(this.lblAPICode);
            this.grpConfiguration.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpConfiguration.Location = new System.Drawing.Point(0, 0);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(469, 221);
            this.grpConfiguration.TabIndex = 0;
            this.grpConfiguration.Text = "Configuration";
            // 
            // numPackageSize
            // 
            this.numPackageSize.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numPackageSize.Location = new System.Drawing.Point(108, 128);
            this.numPackageSize.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPackageSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPackageSize.Name = "numPackageSize";
            this.numPackageSize.Size = new System.Drawing.Size(84, 22);
            this.numPackageSize.TabIndex = 3;
            this.numPackageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPackageSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(330, 128);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(121, 20);
            this.txtPassword.TabIndex = 6;
            // 
            // lblPackageSize
            // 
            this.lblPackageSize.AutoSize = true;
            this.lblPackageSize.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPackageSize.Location = new System.Drawing.Point(21, 131);
            this.lblPackageSize.Name = "lblPackageSize";
            this.lblPackageSize.Size = new System.Drawing.Size(77, 14);
            this.lblPackageSize.TabIndex = 17;
            this.lblPackageSize.Text = "Package Size";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(330, 99);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtUsername.Properties.Appearance.Options.UseFont = true;
            this.txtUsername.Size = new System.Drawing.Size(121, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new System.Drawing.Point(330, 70);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAlias.Properties.Appearance.Options.UseFont = true;
            this.txtAlias.Size = new System.Drawing.Size(121, 20);
            this.txtAlias.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPassword.Location = new System.Drawing.Point(261, 132);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(58, 14);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUsername.Location = new System.Drawing.Point(259, 104);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(61, 14);
            this.lblUsername.TabIndex = 7;
            this.lblUsername.Text = "Username";
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblAlias.Location = new System.Drawing.Point(271, 75);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(49, 14);
            this.lblAlias.TabIndex = 6;
            this.lblAlias.Text = "DB Alias";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Location = new System.Drawing.Point(108, 39);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtServerAddress.Properties.Appearance.Options.UseFont = true;
            this.txtServerAddress.Size = new System.Drawing.Size(343, 20);
            this.txtServerAddress.TabIndex = 0;
            // 
            // txtApplication
            // 
            this.txtApplication.Location = new System.Drawing.Point(108, 70);
            this.txtApplication.Name = "txtApplication";
            this.txtApplication.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtApplication.Properties.Appearance.Options.UseFont = true;
            this.txtApplication.Size = new System.Drawing.Size(139, 20);
            this.txtApplication.TabIndex = 1;
            // 
            // txtAPICode
            // 
            this.txtAPICode.Location = new System.Drawing.Point(108, 100);
            this.txtAPICode.Name = "txtAPICode";
            this.txtAPICode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAPICode.Properties.Appearance.Options.UseFont = true;
            this.txtAPICode.Size = new System.Drawing.Size(139, 20);
            this.txtAPICode.TabIndex = 2;
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblServerAddress.Location = new System.Drawing.Point(7, 43);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new System.Drawing.Size(89, 14);
            this.lblServerAddress.TabIndex = 2;
            this.lblServerAddress.Text = "Server Address";
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblApplication.Location = new System.Drawing.Point(33, 74);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(66, 14);
            this.lblApplication.TabIndex = 1;
            this.lblApplication.Text = "Application";
            // 
            // lblAPICode
            // 
            this.lblAPICode.AutoSize = true;
            this.lblAPICode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblAPICode.Location = new System.Drawing.Point(41, 104);
            this.lblAPICode.Name = "lblAPICode";
            this.lblAPICode.Size = new System.Drawing.Size(58, 14);
            this.lblAPICode.TabIndex = 0;
            this.lblAPICode.Text = "API Code";
            // 
            // grpResponse
            // 
            this.grpResponse.Controls.Add(this.splitResponse);
            this.grpResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpResponse.Location = new System.Drawing.Point(0, 0);
            this.grpResponse.Name = "grpResponse";
            this.grpResponse.Size = new System.Drawing.Size(1263, 588);
            this.grpResponse.TabIndex = 0;
            this.grpResponse.Text = "Response";
            // 
            // splitResponse
            // 
            this.splitResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitResponse.Location = new System.Drawing.Point(2, 20);
            this.splitResponse.Name = "splitResponse";
            this.splitResponse.Panel1.Controls.Add(this.trlResponse);
            this.splitResponse.Panel1.Text = "Panel1";
            this.splitResponse.Panel2.Controls.Add(this.grdResponse);
            this.splitResponse.Panel2.Controls.Add(this.memoResponse);
            this.splitResponse.Panel2.Text = "Panel2";
            this.splitResponse.Size = new System.Drawing.Size(1259, 566);
            this.splitResponse.SplitterPosition = 463;
            this.splitResponse.TabIndex = 0;
            this.splitResponse.Text = "splitContainerControl2";
            // 
            // trlResponse
            // 
            this.trlResponse.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.trlColName,
            this.trlColValue});
            this.trlResponse.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlResponse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.trlResponse.Location = new System.Drawing.Point(0, 0);
            this.trlResponse.Name = "trlResponse";
            this.trlResponse.OptionsBehavior.ReadOnly = true;
            this.trlResponse.OptionsView.ShowIndicator = false;
            this.trlResponse.Size = new System.Drawing.Size(463, 566);
            this.trlResponse.TabIndex = 0;
            // 
            // trlColName
            // 
            this.trlColName.Caption = "Name";
            this.trlColName.FieldName = "Name";
            this.trlColName.Name = "trlColName";
            this.trlColName.Visible = true;
            this.trlColName.VisibleIndex = 0;
            this.trlColName.Width = 172;
            // 
            // trlColValue
            // 
            this.trlColValue.Caption = "Value";
            this.trlColValue.FieldName = "Value";
            this.trlColValue.Name = "trlColValue";
            this.trlColValue.Visible = true;
            this.trlColValue.VisibleIndex = 1;
            this.trlColValue.Width = 292;
            // 
            // grdResponse
            // 
            this.grdResponse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdResponse.Location = new System.Drawing.Point(44, 176);
            this.grdResponse.MainView = this.gvResponse;
            this.grdResponse.Name = "grdResponse";
            this.grdResponse.Size = new System.Drawing.Size(444, 215);
            this.grdResponse.TabIndex = 1;
            this.grdResponse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResponse});
            this.grdResponse.Visible = false;
            // 
            // gvResponse
            // 
            this.gvResponse.GridControl = this.grdResponse;
            this.gvResponse.Name = "gvResponse";
            this.gvResponse.OptionsBehavior.ReadOnly = true;
            this.gvResponse.OptionsSelection.MultiSelect = true;
            this.gvResponse.OptionsView.ShowGroupPanel = false;
            // 
            // memoResponse
            // 
            this.memoResponse.Location = new System.Drawing.Point(44, 16);
            this.memoResponse.Name = "memoResponse";
            this.memoResponse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.memoResponse.Properties.Appearance.Options.UseFont = true;
            this.memoResponse.Properties.ReadOnly = true;
            this.memoResponse.Size = new System.Drawing.Size(444, 143);
            this.memoResponse.TabIndex = 0;
            this.memoResponse.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 814);
            this.Controls.Add(this.splitContainerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connectivity API Tester";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpExecution)).EndInit();
            this.grpExecution.ResumeLayout(false);
            this.grpExecution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabParamsAndBuffer)).EndInit();
            this.tabParamsAndBuffer.ResumeLayout(false);
            this.tabParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlParams)).EndInit();
            this.tabImportBuffer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoImportBuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPackageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfiguration)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.grpConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPackageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPICode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResponse)).EndInit();
            this.grpResponse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse.Panel1)).EndInit();
            this.splitResponse.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse.Panel2)).EndInit();
            this.splitResponse.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitResponse)).EndInit();
            this.splitResponse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResponse.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpConfiguration;
        private DevExpress.XtraEditors.TextEdit txtAPICode;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.Label lblAPICode;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.TextEdit txtAlias;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblAlias;
        private DevExpress.XtraEditors.TextEdit txtServerAddress;
        private DevExpress.XtraEditors.TextEdit txtApplication;
        private DevExpress.XtraEditors.GroupControl grpExecution;
        private DevExpress.XtraEditors.SimpleButton btnExecute;
        private DevExpress.XtraEditors.TextEdit txtService;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.Label lblPackageNumber;
        private System.Windows.Forms.Label lblServiceType;
        private DevExpress.XtraEditors.GroupControl grpResponse;
        private DevExpress.XtraEditors.SplitContainerControl splitResponse;
        private DevExpress.XtraTreeList.TreeList trlResponse;
        private DevExpress.XtraGrid.GridControl grdResponse;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResponse;
        private DevExpress.XtraEditors.MemoEdit memoResponse;
        private System.Windows.Forms.NumericUpDown numPackageNumber;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbServiceType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColValue;
        private System.Windows.Forms.NumericUpDown numPackageSize;
        private System.Windows.Forms.Label lblPackageSize;
        private DevExpress.XtraEditors.SimpleButton btnParamsAddValue;
        private DevExpress.XtraEditors.SimpleButton btnParamsAddName;
        private DevExpress.XtraTreeList.TreeList trlParams;
        private DevExpress.XtraEditors.SimpleButton btnParamsDelSelected;
        private DevExpress.XtraTab.XtraTabControl tabParamsAndBuffer;
        private DevExpress.XtraTab.XtraTabPage tabParams;
        private DevExpress.XtraTab.XtraTabPage tabImportBuffer;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit memoImportBuffer;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.NumericUpDown numTimeout;
    }
}
