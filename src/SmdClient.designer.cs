namespace LandeNia
{
	partial class SmdClient
	{
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmdClient));
            this.smdClientTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grpboxActivityLog = new System.Windows.Forms.GroupBox();
            this.tlpActivityLog = new System.Windows.Forms.TableLayoutPanel();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.activityLogListView = new System.Windows.Forms.ListView();
            this.actvityLogListViewColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.chkBoxHideLogs = new System.Windows.Forms.CheckBox();
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.groupBoxPresentationScreen = new System.Windows.Forms.GroupBox();
            this.tableLayoutMenu = new System.Windows.Forms.TableLayoutPanel();
            this.radioBtnClose = new System.Windows.Forms.RadioButton();
            this.radioBtnSpeakers = new System.Windows.Forms.RadioButton();
            this.radioBtnAgenda = new System.Windows.Forms.RadioButton();
            this.radioBtnGroupSpeechTime = new System.Windows.Forms.RadioButton();
            this.radioBtnAttendanceRegn = new System.Windows.Forms.RadioButton();
            this.radioBtnTotalResults = new System.Windows.Forms.RadioButton();
            this.radioBtnGroupResults = new System.Windows.Forms.RadioButton();
            this.radioBtnIndvResults = new System.Windows.Forms.RadioButton();
            this.lblDemoOnly = new System.Windows.Forms.Label();
            this.connectButton = new System.Windows.Forms.Button();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.lblPortNumber = new System.Windows.Forms.Label();
            this.textBoxPortNumber = new System.Windows.Forms.TextBox();
            this.smdClientTableLayoutPanel.SuspendLayout();
            this.grpboxActivityLog.SuspendLayout();
            this.tlpActivityLog.SuspendLayout();
            this.groupBoxPresentationScreen.SuspendLayout();
            this.tableLayoutMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // smdClientTableLayoutPanel
            // 
            this.smdClientTableLayoutPanel.ColumnCount = 7;
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.smdClientTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.smdClientTableLayoutPanel.Controls.Add(this.grpboxActivityLog, 0, 2);
            this.smdClientTableLayoutPanel.Controls.Add(this.ipAddressLabel, 0, 0);
            this.smdClientTableLayoutPanel.Controls.Add(this.groupBoxPresentationScreen, 0, 1);
            this.smdClientTableLayoutPanel.Controls.Add(this.lblDemoOnly, 6, 0);
            this.smdClientTableLayoutPanel.Controls.Add(this.connectButton, 5, 0);
            this.smdClientTableLayoutPanel.Controls.Add(this.textBoxIpAddress, 1, 0);
            this.smdClientTableLayoutPanel.Controls.Add(this.lblPortNumber, 3, 0);
            this.smdClientTableLayoutPanel.Controls.Add(this.textBoxPortNumber, 4, 0);
            this.smdClientTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smdClientTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.smdClientTableLayoutPanel.Name = "smdClientTableLayoutPanel";
            this.smdClientTableLayoutPanel.RowCount = 3;
            this.smdClientTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.smdClientTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.45783F));
            this.smdClientTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.54217F));
            this.smdClientTableLayoutPanel.Size = new System.Drawing.Size(844, 446);
            this.smdClientTableLayoutPanel.TabIndex = 0;
            // 
            // grpboxActivityLog
            // 
            this.smdClientTableLayoutPanel.SetColumnSpan(this.grpboxActivityLog, 7);
            this.grpboxActivityLog.Controls.Add(this.tlpActivityLog);
            this.grpboxActivityLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpboxActivityLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpboxActivityLog.Location = new System.Drawing.Point(3, 176);
            this.grpboxActivityLog.Name = "grpboxActivityLog";
            this.grpboxActivityLog.Size = new System.Drawing.Size(838, 267);
            this.grpboxActivityLog.TabIndex = 3;
            this.grpboxActivityLog.TabStop = false;
            this.grpboxActivityLog.Text = "Activity Log";
            // 
            // tlpActivityLog
            // 
            this.tlpActivityLog.ColumnCount = 5;
            this.tlpActivityLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpActivityLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpActivityLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 528F));
            this.tlpActivityLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tlpActivityLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tlpActivityLog.Controls.Add(this.btnClearLog, 4, 1);
            this.tlpActivityLog.Controls.Add(this.activityLogListView, 0, 0);
            this.tlpActivityLog.Controls.Add(this.chkBoxHideLogs, 3, 1);
            this.tlpActivityLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpActivityLog.Location = new System.Drawing.Point(3, 18);
            this.tlpActivityLog.Name = "tlpActivityLog";
            this.tlpActivityLog.RowCount = 2;
            this.tlpActivityLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpActivityLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpActivityLog.Size = new System.Drawing.Size(832, 246);
            this.tlpActivityLog.TabIndex = 1;
            // 
            // btnClearLog
            // 
            this.btnClearLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearLog.Location = new System.Drawing.Point(712, 211);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(117, 32);
            this.btnClearLog.TabIndex = 4;
            this.btnClearLog.TabStop = false;
            this.btnClearLog.Text = "Clear Logs";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // activityLogListView
            // 
            this.activityLogListView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.activityLogListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.actvityLogListViewColumnHeader});
            this.tlpActivityLog.SetColumnSpan(this.activityLogListView, 5);
            this.activityLogListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityLogListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activityLogListView.FullRowSelect = true;
            this.activityLogListView.GridLines = true;
            this.activityLogListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.activityLogListView.Location = new System.Drawing.Point(3, 3);
            this.activityLogListView.Name = "activityLogListView";
            this.activityLogListView.Size = new System.Drawing.Size(826, 202);
            this.activityLogListView.TabIndex = 5;
            this.activityLogListView.TabStop = false;
            this.activityLogListView.UseCompatibleStateImageBehavior = false;
            this.activityLogListView.View = System.Windows.Forms.View.Details;
            // 
            // actvityLogListViewColumnHeader
            // 
            this.actvityLogListViewColumnHeader.Text = "Log";
            this.actvityLogListViewColumnHeader.Width = 823;
            // 
            // chkBoxHideLogs
            // 
            this.chkBoxHideLogs.AutoSize = true;
            this.chkBoxHideLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxHideLogs.FlatAppearance.BorderSize = 3;
            this.chkBoxHideLogs.Location = new System.Drawing.Point(571, 211);
            this.chkBoxHideLogs.Name = "chkBoxHideLogs";
            this.chkBoxHideLogs.Size = new System.Drawing.Size(135, 32);
            this.chkBoxHideLogs.TabIndex = 6;
            this.chkBoxHideLogs.TabStop = false;
            this.chkBoxHideLogs.Text = "Hide Activity Log";
            this.chkBoxHideLogs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBoxHideLogs.UseVisualStyleBackColor = true;
            this.chkBoxHideLogs.CheckStateChanged += new System.EventHandler(this.chkBoxHideLogs_CheckStateChanged);
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.AutoSize = true;
            this.ipAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressLabel.Location = new System.Drawing.Point(3, 0);
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(155, 31);
            this.ipAddressLabel.TabIndex = 1;
            this.ipAddressLabel.Text = "IP Address / Host Name:";
            this.ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxPresentationScreen
            // 
            this.smdClientTableLayoutPanel.SetColumnSpan(this.groupBoxPresentationScreen, 7);
            this.groupBoxPresentationScreen.Controls.Add(this.tableLayoutMenu);
            this.groupBoxPresentationScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPresentationScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPresentationScreen.Location = new System.Drawing.Point(10, 41);
            this.groupBoxPresentationScreen.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxPresentationScreen.Name = "groupBoxPresentationScreen";
            this.groupBoxPresentationScreen.Size = new System.Drawing.Size(824, 122);
            this.groupBoxPresentationScreen.TabIndex = 5;
            this.groupBoxPresentationScreen.TabStop = false;
            this.groupBoxPresentationScreen.Text = "Presentation Screens";
            // 
            // tableLayoutMenu
            // 
            this.tableLayoutMenu.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetPartial;
            this.tableLayoutMenu.ColumnCount = 4;
            this.tableLayoutMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutMenu.Controls.Add(this.radioBtnClose, 3, 1);
            this.tableLayoutMenu.Controls.Add(this.radioBtnSpeakers, 1, 0);
            this.tableLayoutMenu.Controls.Add(this.radioBtnAgenda, 0, 0);
            this.tableLayoutMenu.Controls.Add(this.radioBtnGroupSpeechTime, 2, 0);
            this.tableLayoutMenu.Controls.Add(this.radioBtnAttendanceRegn, 3, 0);
            this.tableLayoutMenu.Controls.Add(this.radioBtnTotalResults, 2, 1);
            this.tableLayoutMenu.Controls.Add(this.radioBtnGroupResults, 1, 1);
            this.tableLayoutMenu.Controls.Add(this.radioBtnIndvResults, 0, 1);
            this.tableLayoutMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMenu.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutMenu.Name = "tableLayoutMenu";
            this.tableLayoutMenu.RowCount = 2;
            this.tableLayoutMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMenu.Size = new System.Drawing.Size(818, 101);
            this.tableLayoutMenu.TabIndex = 2;
            // 
            // radioBtnClose
            // 
            this.radioBtnClose.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnClose.AutoSize = true;
            this.radioBtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnClose.Location = new System.Drawing.Point(615, 55);
            this.radioBtnClose.Name = "radioBtnClose";
            this.radioBtnClose.Size = new System.Drawing.Size(197, 40);
            this.radioBtnClose.TabIndex = 9;
            this.radioBtnClose.Text = "Close Presentation Screen";
            this.radioBtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnClose.UseVisualStyleBackColor = true;
            this.radioBtnClose.CheckedChanged += new System.EventHandler(this.radioBtnClose_CheckedChanged);
            // 
            // radioBtnSpeakers
            // 
            this.radioBtnSpeakers.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnSpeakers.AutoSize = true;
            this.radioBtnSpeakers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnSpeakers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnSpeakers.Location = new System.Drawing.Point(209, 6);
            this.radioBtnSpeakers.Name = "radioBtnSpeakers";
            this.radioBtnSpeakers.Size = new System.Drawing.Size(194, 40);
            this.radioBtnSpeakers.TabIndex = 6;
            this.radioBtnSpeakers.Text = "Speakers / Requests";
            this.radioBtnSpeakers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnSpeakers.UseVisualStyleBackColor = true;
            this.radioBtnSpeakers.CheckedChanged += new System.EventHandler(this.radioBtnSpeakers_CheckedChanged);
            // 
            // radioBtnAgenda
            // 
            this.radioBtnAgenda.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnAgenda.AutoSize = true;
            this.radioBtnAgenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnAgenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnAgenda.Location = new System.Drawing.Point(6, 6);
            this.radioBtnAgenda.Name = "radioBtnAgenda";
            this.radioBtnAgenda.Size = new System.Drawing.Size(194, 40);
            this.radioBtnAgenda.TabIndex = 7;
            this.radioBtnAgenda.Text = "Agenda";
            this.radioBtnAgenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnAgenda.UseVisualStyleBackColor = true;
            this.radioBtnAgenda.CheckedChanged += new System.EventHandler(this.radioBtnAgenda_CheckedChanged);
            // 
            // radioBtnGroupSpeechTime
            // 
            this.radioBtnGroupSpeechTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnGroupSpeechTime.AutoSize = true;
            this.radioBtnGroupSpeechTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnGroupSpeechTime.Location = new System.Drawing.Point(412, 6);
            this.radioBtnGroupSpeechTime.Name = "radioBtnGroupSpeechTime";
            this.radioBtnGroupSpeechTime.Size = new System.Drawing.Size(194, 40);
            this.radioBtnGroupSpeechTime.TabIndex = 10;
            this.radioBtnGroupSpeechTime.Text = "Group Speech Time";
            this.radioBtnGroupSpeechTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnGroupSpeechTime.UseVisualStyleBackColor = true;
            this.radioBtnGroupSpeechTime.CheckedChanged += new System.EventHandler(this.radioBtnGroupSpeechTime_CheckedChanged);
            // 
            // radioBtnAttendanceRegn
            // 
            this.radioBtnAttendanceRegn.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnAttendanceRegn.AutoSize = true;
            this.radioBtnAttendanceRegn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnAttendanceRegn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnAttendanceRegn.Location = new System.Drawing.Point(615, 6);
            this.radioBtnAttendanceRegn.Name = "radioBtnAttendanceRegn";
            this.radioBtnAttendanceRegn.Size = new System.Drawing.Size(197, 40);
            this.radioBtnAttendanceRegn.TabIndex = 8;
            this.radioBtnAttendanceRegn.Text = "Attendance Registration";
            this.radioBtnAttendanceRegn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnAttendanceRegn.UseVisualStyleBackColor = true;
            this.radioBtnAttendanceRegn.CheckedChanged += new System.EventHandler(this.radioBtnAttendanceRegn_CheckedChanged);
            // 
            // radioBtnTotalResults
            // 
            this.radioBtnTotalResults.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnTotalResults.AutoSize = true;
            this.radioBtnTotalResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnTotalResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnTotalResults.Location = new System.Drawing.Point(412, 55);
            this.radioBtnTotalResults.Name = "radioBtnTotalResults";
            this.radioBtnTotalResults.Size = new System.Drawing.Size(194, 40);
            this.radioBtnTotalResults.TabIndex = 5;
            this.radioBtnTotalResults.Text = "Total Voting Results";
            this.radioBtnTotalResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnTotalResults.UseVisualStyleBackColor = true;
            this.radioBtnTotalResults.CheckedChanged += new System.EventHandler(this.radioBtnTotalResults_CheckedChanged);
            // 
            // radioBtnGroupResults
            // 
            this.radioBtnGroupResults.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnGroupResults.AutoSize = true;
            this.radioBtnGroupResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnGroupResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnGroupResults.Location = new System.Drawing.Point(209, 55);
            this.radioBtnGroupResults.Name = "radioBtnGroupResults";
            this.radioBtnGroupResults.Size = new System.Drawing.Size(194, 40);
            this.radioBtnGroupResults.TabIndex = 4;
            this.radioBtnGroupResults.Text = "Group / Party Voting Results";
            this.radioBtnGroupResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnGroupResults.UseVisualStyleBackColor = true;
            this.radioBtnGroupResults.CheckedChanged += new System.EventHandler(this.radioBtnGroupResults_CheckedChanged);
            // 
            // radioBtnIndvResults
            // 
            this.radioBtnIndvResults.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioBtnIndvResults.AutoSize = true;
            this.radioBtnIndvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioBtnIndvResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnIndvResults.Location = new System.Drawing.Point(6, 55);
            this.radioBtnIndvResults.Name = "radioBtnIndvResults";
            this.radioBtnIndvResults.Size = new System.Drawing.Size(194, 40);
            this.radioBtnIndvResults.TabIndex = 3;
            this.radioBtnIndvResults.Text = "Individual Voting Results";
            this.radioBtnIndvResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBtnIndvResults.UseVisualStyleBackColor = true;
            this.radioBtnIndvResults.CheckedChanged += new System.EventHandler(this.radioBtnIndvResults_CheckedChanged);
            // 
            // lblDemoOnly
            // 
            this.lblDemoOnly.AutoSize = true;
            this.lblDemoOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDemoOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemoOnly.Location = new System.Drawing.Point(552, 0);
            this.lblDemoOnly.Name = "lblDemoOnly";
            this.lblDemoOnly.Size = new System.Drawing.Size(289, 31);
            this.lblDemoOnly.TabIndex = 6;
            this.lblDemoOnly.Text = "For Demo Purposes Only";
            this.lblDemoOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // connectButton
            // 
            this.connectButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectButton.Location = new System.Drawing.Point(454, 3);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(92, 25);
            this.connectButton.TabIndex = 3;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(164, 3);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(67, 20);
            this.textBoxIpAddress.TabIndex = 1;
            this.textBoxIpAddress.TabStop = false;
            this.textBoxIpAddress.Text = "127.0.0.1";
            // 
            // lblPortNumber
            // 
            this.lblPortNumber.AutoSize = true;
            this.lblPortNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPortNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortNumber.Location = new System.Drawing.Point(254, 0);
            this.lblPortNumber.Name = "lblPortNumber";
            this.lblPortNumber.Size = new System.Drawing.Size(86, 31);
            this.lblPortNumber.TabIndex = 7;
            this.lblPortNumber.Text = "Port Number:";
            this.lblPortNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPortNumber
            // 
            this.textBoxPortNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPortNumber.Location = new System.Drawing.Point(346, 3);
            this.textBoxPortNumber.Name = "textBoxPortNumber";
            this.textBoxPortNumber.Size = new System.Drawing.Size(102, 20);
            this.textBoxPortNumber.TabIndex = 2;
            this.textBoxPortNumber.TabStop = false;
            // 
            // SmdClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 446);
            this.Controls.Add(this.smdClientTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 484);
            this.MinimumSize = new System.Drawing.Size(860, 484);
            this.Name = "SmdClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuaneraSmdDemonstrator";
            this.smdClientTableLayoutPanel.ResumeLayout(false);
            this.smdClientTableLayoutPanel.PerformLayout();
            this.grpboxActivityLog.ResumeLayout(false);
            this.tlpActivityLog.ResumeLayout(false);
            this.tlpActivityLog.PerformLayout();
            this.groupBoxPresentationScreen.ResumeLayout(false);
            this.tableLayoutMenu.ResumeLayout(false);
            this.tableLayoutMenu.PerformLayout();
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.TableLayoutPanel smdClientTableLayoutPanel;
        private System.Windows.Forms.Label ipAddressLabel;
        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.GroupBox grpboxActivityLog;
        private System.Windows.Forms.RadioButton radioBtnIndvResults;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMenu;
        private System.Windows.Forms.RadioButton radioBtnGroupResults;
        private System.Windows.Forms.RadioButton radioBtnTotalResults;
        private System.Windows.Forms.RadioButton radioBtnSpeakers;
        private System.Windows.Forms.RadioButton radioBtnAgenda;
        private System.Windows.Forms.RadioButton radioBtnAttendanceRegn;
        private System.Windows.Forms.GroupBox groupBoxPresentationScreen;
        private System.Windows.Forms.RadioButton radioBtnClose;
        private System.Windows.Forms.TableLayoutPanel tlpActivityLog;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.Label lblDemoOnly;
        private System.Windows.Forms.ColumnHeader actvityLogListViewColumnHeader;
        private System.Windows.Forms.ListView activityLogListView;
        private System.Windows.Forms.RadioButton radioBtnGroupSpeechTime;
        private System.Windows.Forms.CheckBox chkBoxHideLogs;
        private System.Windows.Forms.Label lblPortNumber;
        private System.Windows.Forms.TextBox textBoxPortNumber;
    }
}
