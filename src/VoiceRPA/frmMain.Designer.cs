using System;
using System.Windows.Forms;

namespace VoiceRPA
{
    partial class frmMain
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();

            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDisplay = new System.Windows.Forms.TabPage();
            this.dgvDisplayList = new System.Windows.Forms.DataGridView();
            this.tabExcel = new System.Windows.Forms.TabPage();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.clmExcelApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmExcelVoiceHiragana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelVoiceKatakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelVoiceDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabIE = new System.Windows.Forms.TabPage();
            this.dgvIE = new System.Windows.Forms.DataGridView();
            this.clmIEApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIEVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmIEVoiceHiragana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIEVoiceKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIEDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabNow = new System.Windows.Forms.TabPage();
            this.dgvNow = new System.Windows.Forms.DataGridView();
            this.clmNowApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNowVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmNowHiragana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNowKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNowDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMouse = new System.Windows.Forms.TabPage();
            this.dgvMouse = new System.Windows.Forms.DataGridView();
            this.clmMouseApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmMouseX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseGet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseGetKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseSetKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseClick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseClickKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseDblClick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMouseDblClickKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDrag = new System.Windows.Forms.TabPage();
            this.dgvDrag = new System.Windows.Forms.DataGridView();
            this.clmDragApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDragVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmDragHiragana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDragKatakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDragMouseFrom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmDragMouseTo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabExcelAddin = new System.Windows.Forms.TabPage();
            this.lblAddin = new System.Windows.Forms.Label();
            this.cbxAddInList = new System.Windows.Forms.ComboBox();
            this.dgvExcelAddin = new System.Windows.Forms.DataGridView();
            this.clmExcelAddInFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelAddInMacroID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelAddInVoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmExcelAddInHiragana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelAddInKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExcelAddInDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblHyozi = new System.Windows.Forms.Label();
            this.btnDisplayUpdate = new System.Windows.Forms.Button();
            this.cbxVoiceAction = new System.Windows.Forms.CheckBox();
            this.notifyIconVoice = new System.Windows.Forms.NotifyIcon(this.components);
            this.clmDisplayListApplication = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmDisplayListVoiceGet = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceGetKana = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceChange = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceChangeKana = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceMax = new DataGridViewTextBoxColumn();
            this.clmDisplayListVoiceMaxKana = new DataGridViewTextBoxColumn();
            this.clmDisplayListTitle = new DataGridViewTextBoxColumn();
            this.clmDisplayListGet = new DataGridViewTextBoxColumn();
            this.clmDisplayListHundle = new DataGridViewTextBoxColumn();
            this.clmDisplayListType = new DataGridViewTextBoxColumn();
            this.tabMain.SuspendLayout();
            this.tabDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayList)).BeginInit();
            this.tabExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.tabIE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIE)).BeginInit();
            this.tabNow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNow)).BeginInit();
            this.tabMouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMouse)).BeginInit();
            this.tabDrag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrag)).BeginInit();
            this.tabExcelAddin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelAddin)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabDisplay);
            this.tabMain.Controls.Add(this.tabExcel);
            this.tabMain.Controls.Add(this.tabIE);
            this.tabMain.Controls.Add(this.tabNow);
            this.tabMain.Controls.Add(this.tabMouse);
            this.tabMain.Controls.Add(this.tabDrag);
            this.tabMain.Controls.Add(this.tabExcelAddin);
            this.tabMain.Location = new System.Drawing.Point(16, 42);
            this.tabMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1213, 688);
            this.tabMain.TabIndex = 1;
            // 
            // tabDisplay
            // 
            this.tabDisplay.Controls.Add(this.dgvDisplayList);
            this.tabDisplay.Location = new System.Drawing.Point(4, 25);
            this.tabDisplay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDisplay.Name = "tabDisplay";
            this.tabDisplay.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDisplay.Size = new System.Drawing.Size(1205, 659);
            this.tabDisplay.TabIndex = 1;
            this.tabDisplay.Text = "画面切替";
            this.tabDisplay.UseVisualStyleBackColor = true;
            // 
            // dgvDisplayList
            // 
            this.dgvDisplayList.AllowUserToAddRows = false;
            this.dgvDisplayList.AllowUserToDeleteRows = false;
            this.dgvDisplayList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDisplayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDisplayListApplication,
            this.clmDisplayListVoiceCheck,
            this.clmDisplayListVoiceGet,
            this.clmDisplayListVoiceGetKana,
            this.clmDisplayListVoiceChange,
            this.clmDisplayListVoiceChangeKana,
            this.clmDisplayListVoiceMax,
            this.clmDisplayListVoiceMaxKana,
            this.clmDisplayListTitle,
            this.clmDisplayListGet,
            this.clmDisplayListHundle,
            this.clmDisplayListType});
            this.dgvDisplayList.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvDisplayList.Location = new System.Drawing.Point(0, 4);
            this.dgvDisplayList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvDisplayList.Name = "dgvDisplayList";
            this.dgvDisplayList.RowHeadersVisible = false;
            this.dgvDisplayList.RowTemplate.Height = 21;
            this.dgvDisplayList.Size = new System.Drawing.Size(1209, 651);
            this.dgvDisplayList.TabIndex = 5;
            // 
            // tabExcel
            // 
            this.tabExcel.Controls.Add(this.dgvExcel);
            this.tabExcel.Location = new System.Drawing.Point(4, 25);
            this.tabExcel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabExcel.Name = "tabExcel";
            this.tabExcel.Size = new System.Drawing.Size(1205, 659);
            this.tabExcel.TabIndex = 2;
            this.tabExcel.Text = "Excel操作";
            this.tabExcel.UseVisualStyleBackColor = true;
            // 
            // dgvExcel
            // 
            this.dgvExcel.AllowUserToAddRows = false;
            this.dgvExcel.AllowUserToDeleteRows = false;
            this.dgvExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmExcelApp,
            this.clmExcelVoice,
            this.clmExcelVoiceHiragana,
            this.clmExcelVoiceKatakana,
            this.clmExcelVoiceDescription});
            this.dgvExcel.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvExcel.Location = new System.Drawing.Point(0, 4);
            this.dgvExcel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.RowHeadersVisible = false;
            this.dgvExcel.RowTemplate.Height = 21;
            this.dgvExcel.Size = new System.Drawing.Size(1200, 651);
            this.dgvExcel.TabIndex = 6;
            // 
            // clmExcelApp
            // 
            dgvCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmExcelApp.DefaultCellStyle = dgvCellStyle8;
            this.clmExcelApp.HeaderText = "プログラム";
            this.clmExcelApp.Name = "clmExcelApp";
            this.clmExcelApp.ReadOnly = true;
            this.clmExcelApp.Width = 150;
            // 
            // clmExcelVoice
            // 
            this.clmExcelVoice.HeaderText = "音声認識";
            this.clmExcelVoice.Name = "clmExcelVoice";
            this.clmExcelVoice.Width = 75;
            // 
            // clmExcelVoiceHiragana
            // 
            this.clmExcelVoiceHiragana.HeaderText = "音声コマンド";
            this.clmExcelVoiceHiragana.MaxInputLength = 50;
            this.clmExcelVoiceHiragana.Name = "clmExcelVoiceHiragana";
            this.clmExcelVoiceHiragana.Width = 150;
            // 
            // clmExcelVoiceKatakana
            // 
            this.clmExcelVoiceKatakana.HeaderText = "カナ";
            this.clmExcelVoiceKatakana.Name = "clmExcelVoiceKatakana";
            this.clmExcelVoiceKatakana.Visible = false;
            // 
            // clmExcelVoiceDescription
            // 
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmExcelVoiceDescription.DefaultCellStyle = dataGridViewCellStyle28;
            this.clmExcelVoiceDescription.HeaderText = "説明";
            this.clmExcelVoiceDescription.MaxInputLength = 200;
            this.clmExcelVoiceDescription.Name = "clmExcelVoiceDescription";
            this.clmExcelVoiceDescription.Width = 300;
            // 
            // tabIE
            // 
            this.tabIE.Controls.Add(this.dgvIE);
            this.tabIE.Location = new System.Drawing.Point(4, 25);
            this.tabIE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabIE.Name = "tabIE";
            this.tabIE.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabIE.Size = new System.Drawing.Size(1205, 659);
            this.tabIE.TabIndex = 3;
            this.tabIE.Text = "IE操作";
            this.tabIE.UseVisualStyleBackColor = true;
            // 
            // dgvIE
            // 
            this.dgvIE.AllowUserToAddRows = false;
            this.dgvIE.AllowUserToDeleteRows = false;
            this.dgvIE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIEApp,
            this.clmIEVoice,
            this.clmIEVoiceHiragana,
            this.clmIEVoiceKana,
            this.clmIEDescription});
            this.dgvIE.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvIE.Location = new System.Drawing.Point(0, 0);
            this.dgvIE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvIE.Name = "dgvIE";
            this.dgvIE.RowHeadersVisible = false;
            this.dgvIE.RowTemplate.Height = 21;
            this.dgvIE.Size = new System.Drawing.Size(1209, 688);
            this.dgvIE.TabIndex = 7;
            //
            // clmIEApp
            //
            dgvCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmIEApp.DefaultCellStyle = dgvCellStyle1;
            this.clmIEApp.HeaderText = "プログラム";
            this.clmIEApp.Name = "clmIEApp";
            this.clmIEApp.ReadOnly = true;
            this.clmIEApp.Width = 150;
            // 
            // clmIEVoice
            // 
            this.clmIEVoice.HeaderText = "音声認識";
            this.clmIEVoice.Name = "clmIEVoice";
            this.clmIEVoice.Width = 75;
            // 
            // clmIEVoiceHiragana
            // 
            this.clmIEVoiceHiragana.HeaderText = "音声コマンド";
            this.clmIEVoiceHiragana.MaxInputLength = 50;
            this.clmIEVoiceHiragana.Name = "clmIEVoiceHiragana";
            this.clmIEVoiceHiragana.Width = 150;
            // 
            // clmIEVoiceKana
            // 
            this.clmIEVoiceKana.HeaderText = "カナ";
            this.clmIEVoiceKana.Name = "clmIEVoiceKana";
            this.clmIEVoiceKana.Visible = false;
            // 
            // clmIEDescription
            // 
            dgvCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmIEDescription.DefaultCellStyle = dgvCellStyle2;
            this.clmIEDescription.HeaderText = "説明";
            this.clmIEDescription.MaxInputLength = 200;
            this.clmIEDescription.Name = "clmIEDescription";
            this.clmIEDescription.ReadOnly = true;
            this.clmIEDescription.Width = 300;
            // 
            // tabNow
            // 
            this.tabNow.Controls.Add(this.dgvNow);
            this.tabNow.Location = new System.Drawing.Point(4, 25);
            this.tabNow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabNow.Name = "tabNow";
            this.tabNow.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabNow.Size = new System.Drawing.Size(1205, 659);
            this.tabNow.TabIndex = 4;
            this.tabNow.Text = "その他操作";
            this.tabNow.UseVisualStyleBackColor = true;
            // 
            // dgvNow
            // 
            this.dgvNow.AllowUserToAddRows = false;
            this.dgvNow.AllowUserToDeleteRows = false;
            this.dgvNow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNowApp,
            this.clmNowVoice,
            this.clmNowHiragana,
            this.clmNowKana,
            this.clmNowDescription});
            this.dgvNow.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvNow.Location = new System.Drawing.Point(0, 6);
            this.dgvNow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvNow.Name = "dgvNow";
            this.dgvNow.RowHeadersVisible = false;
            this.dgvNow.RowTemplate.Height = 21;
            this.dgvNow.Size = new System.Drawing.Size(1209, 653);
            this.dgvNow.TabIndex = 8;
            // 
            // clmNowApp
            // 
            dgvCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmNowApp.DefaultCellStyle = dgvCellStyle3;
            this.clmNowApp.HeaderText = "プログラム";
            this.clmNowApp.Name = "clmNowApp";
            this.clmNowApp.ReadOnly = true;
            this.clmNowApp.Width = 150;
            // 
            // clmNowVoice
            // 
            this.clmNowVoice.HeaderText = "音声認識";
            this.clmNowVoice.Name = "clmNowVoice";
            this.clmNowVoice.Width = 75;
            // 
            // clmNowHiragana
            // 
            this.clmNowHiragana.HeaderText = "音声コマンド";
            this.clmNowHiragana.MaxInputLength = 50;
            this.clmNowHiragana.Name = "clmNowHiragana";
            this.clmNowHiragana.Width = 150;
            // 
            // clmNowKana
            // 
            this.clmNowKana.HeaderText = "カナ";
            this.clmNowKana.Name = "clmNowKana";
            this.clmNowKana.Visible = false;
            // 
            // clmNowDescription
            // 
            dgvCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmNowDescription.DefaultCellStyle = dgvCellStyle4;
            this.clmNowDescription.HeaderText = "説明";
            this.clmNowDescription.MaxInputLength = 200;
            this.clmNowDescription.Name = "clmNowDescription";
            this.clmNowDescription.ReadOnly = true;
            this.clmNowDescription.Width = 300;
            // 
            // tabMouse
            // 
            this.tabMouse.Controls.Add(this.dgvMouse);
            this.tabMouse.Location = new System.Drawing.Point(4, 25);
            this.tabMouse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabMouse.Name = "tabMouse";
            this.tabMouse.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabMouse.Size = new System.Drawing.Size(1205, 659);
            this.tabMouse.TabIndex = 5;
            this.tabMouse.Text = "マウス操作";
            this.tabMouse.UseVisualStyleBackColor = true;
            // 
            // dgvMouse
            // 
            this.dgvMouse.AllowUserToAddRows = false;
            this.dgvMouse.AllowUserToDeleteRows = false;
            this.dgvMouse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMouse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMouse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMouseApp,
            this.clmMouseVoice,
            this.clmMouseX,
            this.clmMouseY,
            this.clmMouseGet,
            this.clmMouseGetKana,
            this.clmMouseSet,
            this.clmMouseSetKana,
            this.clmMouseClick,
            this.clmMouseClickKana,
            this.clmMouseDblClick,
            this.clmMouseDblClickKana});
            this.dgvMouse.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvMouse.Location = new System.Drawing.Point(0, 6);
            this.dgvMouse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvMouse.Name = "dgvMouse";
            this.dgvMouse.RowHeadersVisible = false;
            this.dgvMouse.RowTemplate.Height = 21;
            this.dgvMouse.Size = new System.Drawing.Size(1209, 896);
            this.dgvMouse.TabIndex = 9;
            // 
            // clmMouseApp
            // 
            dgvCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmMouseApp.DefaultCellStyle = dgvCellStyle5;
            this.clmMouseApp.HeaderText = "プログラム";
            this.clmMouseApp.Name = "clmMouseApp";
            this.clmMouseApp.ReadOnly = true;
            // 
            // clmMouseVoice
            // 
            this.clmMouseVoice.HeaderText = "音声認識";
            this.clmMouseVoice.Name = "clmMouseVoice";
            this.clmMouseVoice.Width = 75;
            // 
            // clmMouseX
            // 
            dgvCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmMouseX.DefaultCellStyle = dgvCellStyle6;
            this.clmMouseX.HeaderText = "X";
            this.clmMouseX.Name = "clmMouseX";
            this.clmMouseX.ReadOnly = true;
            this.clmMouseX.Width = 55;
            // 
            // clmMouseY
            // 
            dgvCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmMouseY.DefaultCellStyle = dgvCellStyle7;
            this.clmMouseY.HeaderText = "Y";
            this.clmMouseY.Name = "clmMouseY";
            this.clmMouseY.ReadOnly = true;
            this.clmMouseY.Width = 55;
            // 
            // clmMouseGet
            // 
            this.clmMouseGet.HeaderText = "取得（音声）";
            this.clmMouseGet.MaxInputLength = 50;
            this.clmMouseGet.Name = "clmMouseGet";
            this.clmMouseGet.Width = 150;
            // 
            // clmMouseGetKana
            // 
            this.clmMouseGetKana.HeaderText = "取得カナ";
            this.clmMouseGetKana.Name = "clmMouseGetKana";
            this.clmMouseGetKana.Visible = false;
            // 
            // clmMouseSet
            // 
            this.clmMouseSet.HeaderText = "設定（音声）";
            this.clmMouseSet.Name = "clmMouseSet";
            this.clmMouseSet.Width = 150;
            // 
            // clmMouseSetKana
            // 
            this.clmMouseSetKana.HeaderText = "設定カナ";
            this.clmMouseSetKana.Name = "clmMouseSetKana";
            this.clmMouseSetKana.Visible = false;
            // 
            // clmMouseClick
            // 
            this.clmMouseClick.HeaderText = "クリック（音声）";
            this.clmMouseClick.Name = "clmMouseClick";
            this.clmMouseClick.Width = 150;
            // 
            // clmMouseClickKana
            // 
            this.clmMouseClickKana.HeaderText = "クリックカナ";
            this.clmMouseClickKana.Name = "clmMouseClickKana";
            this.clmMouseClickKana.Visible = false;
            // 
            // clmMouseDblClick
            // 
            this.clmMouseDblClick.HeaderText = "ダブルクリック（音声）";
            this.clmMouseDblClick.Name = "clmMouseDblClick";
            this.clmMouseDblClick.Width = 150;
            // 
            // clmMouseDblClickKana
            // 
            this.clmMouseDblClickKana.HeaderText = "ダブルクリックカナ";
            this.clmMouseDblClickKana.Name = "clmMouseDblClickKana";
            this.clmMouseDblClickKana.Visible = false;
            // 
            // tabDrag
            // 
            this.tabDrag.Controls.Add(this.dgvDrag);
            this.tabDrag.Location = new System.Drawing.Point(4, 25);
            this.tabDrag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDrag.Name = "tabDrag";
            this.tabDrag.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDrag.Size = new System.Drawing.Size(1205, 659);
            this.tabDrag.TabIndex = 6;
            this.tabDrag.Text = "ドラッグ操作（マウス組み立て）";
            this.tabDrag.UseVisualStyleBackColor = true;
            // 
            // dgvDrag
            // 
            this.dgvDrag.AllowUserToAddRows = false;
            this.dgvDrag.AllowUserToDeleteRows = false;
            this.dgvDrag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDrag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrag.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDragApp,
            this.clmDragVoice,
            this.clmDragHiragana,
            this.clmDragKatakana,
            this.clmDragMouseFrom,
            this.clmDragMouseTo});
            this.dgvDrag.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvDrag.Location = new System.Drawing.Point(0, 6);
            this.dgvDrag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvDrag.Name = "dgvDrag";
            this.dgvDrag.RowHeadersVisible = false;
            this.dgvDrag.RowTemplate.Height = 21;
            this.dgvDrag.Size = new System.Drawing.Size(1209, 896);
            this.dgvDrag.TabIndex = 10;
            // 
            // clmDragApp
            // 
            dgvCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDragApp.DefaultCellStyle = dgvCellStyle9;
            this.clmDragApp.HeaderText = "プログラム";
            this.clmDragApp.Name = "clmDragApp";
            this.clmDragApp.ReadOnly = true;
            // 
            // clmDragVoice
            // 
            this.clmDragVoice.HeaderText = "音声認識";
            this.clmDragVoice.Name = "clmDragVoice";
            this.clmDragVoice.Width = 75;
            // 
            // clmDragHiragana
            // 
            this.clmDragHiragana.HeaderText = "ひらがな";
            this.clmDragHiragana.Name = "clmDragHiragana";
            // 
            // clmDragKatakana
            // 
            this.clmDragKatakana.HeaderText = "カタカナ";
            this.clmDragKatakana.Name = "clmDragKatakana";
            this.clmDragKatakana.Visible = false;
            // 
            // clmDragMouseFrom
            // 
            this.clmDragMouseFrom.HeaderText = "開始位置";
            this.clmDragMouseFrom.Name = "clmDragMouseFrom";
            this.clmDragMouseFrom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDragMouseFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmDragMouseTo
            // 
            this.clmDragMouseTo.HeaderText = "終了位置";
            this.clmDragMouseTo.Name = "clmDragMouseTo";
            this.clmDragMouseTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDragMouseTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabExcelAddin
            // 
            this.tabExcelAddin.Controls.Add(this.lblAddin);
            this.tabExcelAddin.Controls.Add(this.cbxAddInList);
            this.tabExcelAddin.Controls.Add(this.dgvExcelAddin);
            this.tabExcelAddin.Location = new System.Drawing.Point(4, 25);
            this.tabExcelAddin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabExcelAddin.Name = "tabExcelAddin";
            this.tabExcelAddin.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabExcelAddin.Size = new System.Drawing.Size(1205, 659);
            this.tabExcelAddin.TabIndex = 7;
            this.tabExcelAddin.Text = "ExcelAddIn連携";
            this.tabExcelAddin.UseVisualStyleBackColor = true;
            // 
            // lblAddin
            // 
            this.lblAddin.Location = new System.Drawing.Point(4, 4);
            this.lblAddin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddin.Name = "lblAddin";
            this.lblAddin.Size = new System.Drawing.Size(149, 25);
            this.lblAddin.TabIndex = 13;
            this.lblAddin.Text = "インストールアドイン";
            this.lblAddin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAddInList
            // 
            this.cbxAddInList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAddInList.FormattingEnabled = true;
            this.cbxAddInList.Items.AddRange(new object[] {
            ""});
            this.cbxAddInList.Location = new System.Drawing.Point(177, 4);
            this.cbxAddInList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxAddInList.Name = "cbxAddInList";
            this.cbxAddInList.Size = new System.Drawing.Size(345, 23);
            this.cbxAddInList.TabIndex = 12;
            this.cbxAddInList.SelectedIndexChanged += new System.EventHandler(this.CbxAddInListSelectedIndexChanged);
            // 
            // dgvExcelAddin
            // 
            this.dgvExcelAddin.AllowUserToAddRows = false;
            this.dgvExcelAddin.AllowUserToDeleteRows = false;
            this.dgvExcelAddin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExcelAddin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcelAddin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmExcelAddInFileName,
            this.clmExcelAddInMacroID,
            this.clmExcelAddInVoice,
            this.clmExcelAddInHiragana,
            this.clmExcelAddInKana,
            this.clmExcelAddInDescription});
            this.dgvExcelAddin.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dgvExcelAddin.Location = new System.Drawing.Point(0, 32);
            this.dgvExcelAddin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvExcelAddin.Name = "dgvExcelAddin";
            this.dgvExcelAddin.RowHeadersVisible = false;
            this.dgvExcelAddin.RowTemplate.Height = 21;
            this.dgvExcelAddin.Size = new System.Drawing.Size(1209, 623);
            this.dgvExcelAddin.TabIndex = 11;
            // 
            // clmExcelAddInFileName
            // 
            dgvCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmExcelAddInFileName.DefaultCellStyle = dgvCellStyle10;
            this.clmExcelAddInFileName.HeaderText = "アドイン";
            this.clmExcelAddInFileName.Name = "clmExcelAddInFileName";
            this.clmExcelAddInFileName.ReadOnly = true;
            this.clmExcelAddInFileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmExcelAddInMacroID
            // 
            dgvCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmExcelAddInMacroID.DefaultCellStyle = dgvCellStyle16;
            this.clmExcelAddInMacroID.HeaderText = "機能名";
            this.clmExcelAddInMacroID.Name = "clmExcelAddInMacroID";
            this.clmExcelAddInMacroID.ReadOnly = true;
            this.clmExcelAddInMacroID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmExcelAddInMacroID.Width = 220;
            // 
            // clmExcelAddInVoice
            // 
            this.clmExcelAddInVoice.HeaderText = "音声認識";
            this.clmExcelAddInVoice.Name = "clmExcelAddInVoice";
            this.clmExcelAddInVoice.Width = 75;
            // 
            // clmExcelAddInHiragana
            // 
            this.clmExcelAddInHiragana.HeaderText = "ひらがな";
            this.clmExcelAddInHiragana.Name = "clmExcelAddInHiragana";
            this.clmExcelAddInHiragana.Width = 150;
            // 
            // clmExcelAddInKana
            // 
            this.clmExcelAddInKana.HeaderText = "カタカナ";
            this.clmExcelAddInKana.Name = "clmExcelAddInKana";
            this.clmExcelAddInKana.Visible = false;
            // 
            // clmExcelAddInDescription
            // 
            dgvCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmExcelAddInDescription.DefaultCellStyle = dgvCellStyle17;
            this.clmExcelAddInDescription.HeaderText = "説明";
            this.clmExcelAddInDescription.Name = "clmExcelAddInDescription";
            this.clmExcelAddInDescription.ReadOnly = true;
            this.clmExcelAddInDescription.Width = 350;
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.Enabled = false;
            this.txtMessage.Location = new System.Drawing.Point(18, 753);
            this.txtMessage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(1207, 98);
            this.txtMessage.TabIndex = 4;
            // 
            // lblHyozi
            // 
            this.lblHyozi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHyozi.AutoSize = true;
            this.lblHyozi.Location = new System.Drawing.Point(16, 734);
            this.lblHyozi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHyozi.Name = "lblHyozi";
            this.lblHyozi.Size = new System.Drawing.Size(62, 15);
            this.lblHyozi.TabIndex = 3;
            this.lblHyozi.Text = "メッセージ";
            // 
            // btnDisplayUpdate
            // 
            this.btnDisplayUpdate.Location = new System.Drawing.Point(1089, 15);
            this.btnDisplayUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDisplayUpdate.Name = "btnDisplayUpdate";
            this.btnDisplayUpdate.Size = new System.Drawing.Size(125, 29);
            this.btnDisplayUpdate.TabIndex = 6;
            this.btnDisplayUpdate.Text = "音声認識更新";
            this.btnDisplayUpdate.UseVisualStyleBackColor = true;
            this.btnDisplayUpdate.Click += new System.EventHandler(this.btnDisplayUpdateClick);
            // 
            // cbxVoiceAction
            // 
            this.cbxVoiceAction.AutoSize = true;
            this.cbxVoiceAction.Location = new System.Drawing.Point(21, 15);
            this.cbxVoiceAction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxVoiceAction.Name = "cbxVoiceAction";
            this.cbxVoiceAction.Size = new System.Drawing.Size(135, 19);
            this.cbxVoiceAction.TabIndex = 5;
            this.cbxVoiceAction.Text = "音声認識（全体）";
            this.cbxVoiceAction.UseVisualStyleBackColor = true;
            // 
            // notifyIconVoice
            //
            this.notifyIconVoice.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconVoice.Icon")));
            this.notifyIconVoice.Text = "音声認識ツール";
            this.notifyIconVoice.Visible = true;
            // 
            // clmDisplayListApplication
            //
            dgvCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDisplayListApplication.DefaultCellStyle = dgvCellStyle11;
            this.clmDisplayListApplication.HeaderText = "プログラム";
            this.clmDisplayListApplication.Name = "clmDisplayListApplication";
            this.clmDisplayListApplication.ReadOnly = true;
            //
            // clmDisplayListVoiceCheck
            //
            this.clmDisplayListVoiceCheck.HeaderText = "音声認識";
            this.clmDisplayListVoiceCheck.Name = "clmDisplayListVoiceCheck";
            this.clmDisplayListVoiceCheck.Width = 75;
            //
            // clmDisplayListVoiceGet
            //
            this.clmDisplayListVoiceGet.HeaderText = "取得";
            this.clmDisplayListVoiceGet.MaxInputLength = 200;
            this.clmDisplayListVoiceGet.Name = "clmDisplayListVoiceGet";
            this.clmDisplayListVoiceGet.Width = 130;
            //
            // clmDisplayListVoiceGetKana
            //
            this.clmDisplayListVoiceGetKana.HeaderText = "取得（カナ）";
            this.clmDisplayListVoiceGetKana.Name = "clmDisplayListVoiceGetKana";
            this.clmDisplayListVoiceGetKana.Visible = false;
            //
            // clmDisplayListVoiceChange
            //
            this.clmDisplayListVoiceChange.HeaderText = "切替";
            this.clmDisplayListVoiceChange.MaxInputLength = 200;
            this.clmDisplayListVoiceChange.Name = "clmDisplayListVoiceChange";
            this.clmDisplayListVoiceChange.Width = 130;
            //
            // clmDisplayListVoiceChangeKana
            //
            this.clmDisplayListVoiceChangeKana.HeaderText = "切替（カタカナ）";
            this.clmDisplayListVoiceChangeKana.MaxInputLength = 200;
            this.clmDisplayListVoiceChangeKana.Name = "clmDisplayListVoiceChangeKana";
            this.clmDisplayListVoiceChangeKana.Visible = false;
            // 
            // clmDisplayListVoiceMax
            //
            this.clmDisplayListVoiceMax.HeaderText = "最大";
            this.clmDisplayListVoiceMax.MaxInputLength = 200;
            this.clmDisplayListVoiceMax.Name = "clmDisplayListVoiceMax";
            this.clmDisplayListVoiceMax.Width = 130;
            //
            // clmDisplayListVoiceMaxKana
            //
            this.clmDisplayListVoiceMaxKana.HeaderText = "最大（カタカナ）";
            this.clmDisplayListVoiceMaxKana.MaxInputLength = 200;
            this.clmDisplayListVoiceMaxKana.Name = "clmDisplayListVoiceMaxKana";
            this.clmDisplayListVoiceMaxKana.Visible = false;
            //
            // clmDisplayListTitle
            //
            dgvCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDisplayListTitle.DefaultCellStyle = dgvCellStyle13;
            this.clmDisplayListTitle.HeaderText = "タイトル";
            this.clmDisplayListTitle.Name = "clmDisplayListTitle";
            this.clmDisplayListTitle.ReadOnly = true;
            this.clmDisplayListTitle.Width = 175;
            //
            // clmDisplayListGet
            //
            dgvCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDisplayListGet.DefaultCellStyle = dgvCellStyle14;
            this.clmDisplayListGet.HeaderText = "取得";
            this.clmDisplayListGet.Name = "clmDisplayListGet";
            this.clmDisplayListGet.ReadOnly = true;
            this.clmDisplayListGet.Width = 55;
            //
            // clmDisplayListHundle
            //
            dgvCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDisplayListHundle.DefaultCellStyle = dgvCellStyle15;
            this.clmDisplayListHundle.HeaderText = "ハンドル";
            this.clmDisplayListHundle.Name = "clmDisplayListHundle";
            this.clmDisplayListHundle.Visible = false;
            this.clmDisplayListHundle.Width = 75;
            //
            // clmDisplayListType
            //
            dgvCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.clmDisplayListType.DefaultCellStyle = dgvCellStyle12;
            this.clmDisplayListType.HeaderText = "IE";
            this.clmDisplayListType.Name = "clmDisplayListType";
            this.clmDisplayListType.ReadOnly = true;
            this.clmDisplayListType.Width = 55;
            
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 880);
      
            this.Controls.Add(this.btnDisplayUpdate);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblHyozi);
            this.Controls.Add(this.cbxVoiceAction);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1255, 927);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1255, 927);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "音声認識RPA";
            this.tabMain.ResumeLayout(false);
            this.tabDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayList)).EndInit();
            this.tabExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.tabIE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIE)).EndInit();
            this.tabNow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNow)).EndInit();
            this.tabMouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMouse)).EndInit();
            this.tabDrag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrag)).EndInit();
            this.tabExcelAddin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelAddin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
