/*
 * Main window that holds the voice-command grids and connects them to the database and to
 * recognition. The constructor reads the VoiceMouse and ExcelAddin tables through clsSqlite, fills
 * the add-in combo box and InstallAddinList, and replaces dgvDrag's start and end columns with
 * combo columns that list the saved mouse names. It then creates the recognizer and has clsVoiceDB
 * load every grid after that column swap. The update button writes every grid back before
 * resetting recognition, and changing the selected add-in reloads the add-in grid.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SQLite;
using System.Collections.Generic;

namespace VoiceRPA
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created in the constructor with this form; btnDisplayUpdateClick resets it after all
        /// grids have been saved.
        /// </summary>
        clsVoiceRec clsVoiceAction;
        /// <summary>
        /// Loads each grid from the database and writes it back; it is assigned only after the drag
        /// combo columns are in place.
        /// </summary>
        clsVoiceDB clsDBSet;

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabDisplay;
        /// <summary>
        /// Public so clsAction can read and write cells by column name. The Application column is
        /// the lookup key, and the Hundle column holds the saved handle as decimal text.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvDisplayList;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListApplication;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmDisplayListVoiceCheck;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceGet;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceGetKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceChange;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceChangeKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceMax;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListVoiceMaxKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListTitle;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListGet;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListHundle;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDisplayListType;
        private System.Windows.Forms.TabPage tabExcel;
        public System.Windows.Forms.DataGridView dgvExcel;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelApp;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmExcelVoice;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelVoiceHiragana;     
          private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelVoiceKatakana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelVoiceDescription;
        private System.Windows.Forms.TabPage tabIE;
        public System.Windows.Forms.DataGridView dgvIE;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmIEApp;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmIEVoice;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmIEVoiceHiragana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmIEVoiceKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmIEDescription;
        private System.Windows.Forms.TabPage tabNow;
        public System.Windows.Forms.DataGridView dgvNow;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmNowApp;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmNowVoice;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmNowHiragana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmNowKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmNowDescription;
        private System.Windows.Forms.TabPage tabMouse;
        /// <summary>
        /// Public for clsAction. clmMouseApp is the key matched by the mouse commands, and
        /// clmMouseX and clmMouseY hold coordinates as text that is parsed with int.Parse.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvMouse;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseApp;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmMouseVoice;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseX;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseY;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseGet;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseGetKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseSet;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseSetKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseClick;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseClickKana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseDblClick;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmMouseDblClickKana;
        private System.Windows.Forms.TabPage tabDrag;
        /// <summary>
        /// Rows are keyed on the full drag command text. The From and To columns hold dgvMouse key
        /// names and are swapped for combo columns in the constructor.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvDrag;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDragApp;
          private System.Windows.Forms.DataGridViewCheckBoxColumn clmDragVoice;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDragHiragana;
          private System.Windows.Forms.DataGridViewTextBoxColumn clmDragKatakana;
          private System.Windows.Forms.DataGridViewComboBoxColumn clmDragMouseFrom;
          private System.Windows.Forms.DataGridViewComboBoxColumn clmDragMouseTo;

          private System.Windows.Forms.TabPage tabExcelAddin;
            private System.Windows.Forms.Label lblAddin;
            public System.Windows.Forms.ComboBox cbxAddInList;
            public System.Windows.Forms.DataGridView dgvExcelAddin;
            private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelAddInFileName;
            private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelAddInMacroID;
            private System.Windows.Forms.DataGridViewCheckBoxColumn clmExcelAddInVoice;
            private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelAddInHiragana;
            private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelAddInKana;
            private System.Windows.Forms.DataGridViewTextBoxColumn clmExcelAddInDescription;

        /// <summary>
        /// Built by the constructor from the ExcelAddin table in row order;
        /// clsAction.ActionExcelAddin finds entries in it by AddinName.
        /// </summary>
        public List<InstallAddin> InstallAddinList;

        public System.Windows.Forms.TextBox txtMessage;
        public System.Windows.Forms.Label lblHyozi;
        public System.Windows.Forms.Button btnDisplayUpdate;
        public System.Windows.Forms.CheckBox cbxVoiceAction;
        public System.Windows.Forms.NotifyIcon notifyIconVoice;

        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            // Must run first, because every step below uses the grids and the combo box that it
            // creates.
            InitializeComponent();

            // マウス操作組立の位置一覧
            clsSqlite DB = new clsSqlite();
            // Two separate column objects are needed, because one column instance cannot be
            // inserted into the grid twice.
            DataGridViewComboBoxColumn dgvMouseFrom = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn dgvMouseTo = new DataGridViewComboBoxColumn();

            DB.Open();
            // Offers every saved mouse name in both combo columns, sorted by name.
            SQLiteDataReader dtlReader = DB.RecordSet("select * from VoiceMouse order by Mouse");

            while (dtlReader.Read())
            {
              dgvMouseFrom.Items.Add(dtlReader["Mouse"].ToString());
              dgvMouseTo.Items.Add(dtlReader["Mouse"].ToString());
            }

            // ExcelAddIn連携
            cbxAddInList.Items.Clear();
            // The combo box and the list are filled from the same rows in the same order, so item
            // n of the combo matches entry n of the list.
            InstallAddinList = new List<InstallAddin>();
            dtlReader = DB.RecordSet("select * from ExcelAddin");

            while (dtlReader.Read())
            {
                cbxAddInList.Items.Add(dtlReader["AddInName"].ToString());
                InstallAddinList.Add(new InstallAddin(dtlReader["AddInName"].ToString()
                                                     , dtlReader["AddInFileName"].ToString()
                                                     , dtlReader["InstallCheckName"].ToString()));
            }

            // With an empty ExcelAddin table nothing is selected, and the combo box stays blank.
            if (cbxAddInList.Items.Count > 0)
                cbxAddInList.SelectedIndex = 0;
            DB.Close();

            // マウス操作組立の終了位置
            dgvMouseTo.DataPropertyName = dgvDrag.Columns["clmDragMouseTo"].DataPropertyName;
            // The combo column takes over the designer column's DataPropertyName and position, so
            // bound data lands in the same place as before.
            dgvDrag.Columns.Insert(dgvDrag.Columns["clmDragMouseTo"].Index, dgvMouseTo);
            dgvDrag.Columns.Remove("clmDragMouseTo");
            // Named only after Remove, so Remove("clmDragMouseTo") deletes the designer column
            // rather than the new one. MouseDrag then finds the combo column under the same name.
            dgvMouseTo.Name = "clmDragMouseTo";
            dgvMouseTo.HeaderText = "終了位置";

            // マウス操作組立の開始位置
            dgvMouseFrom.DataPropertyName = dgvDrag.Columns["clmDragMouseFrom"].DataPropertyName;
            // The start column goes through the same swap: same data property and position, then
            // renamed once the designer column is gone.
            dgvDrag.Columns.Insert(dgvDrag.Columns["clmDragMouseFrom"].Index, dgvMouseFrom);
            dgvDrag.Columns.Remove("clmDragMouseFrom");
            dgvMouseFrom.Name = "clmDragMouseFrom";
            dgvMouseFrom.HeaderText = "開始位置";

            // 音声認識
            clsVoiceAction = new clsVoiceRec(this);
            clsDBSet = new clsVoiceDB();
            // Grids load after the column swap, so the drag rows bind to the combo columns and
            // show names from the VoiceMouse list.
            clsDBSet.dtlDesktop(this);
            clsDBSet.dtlExcel(this);
            clsDBSet.dtlIE(this);
            clsDBSet.dtlNow(this);
            clsDBSet.dtlMouse(this);
            clsDBSet.dtlDrag(this);
            clsDBSet.dtlExcelAddin(this);
        }

        public void DragMouseAdd()
        {

        }

        private void btnDisplayUpdateClick(object sender, EventArgs e)
        {
            // Each grid is written back first; RecognizeReset runs last, after every grid has been
            // saved.
            clsDBSet.UpdateAction(this);
            clsDBSet.UpdateDisplay(this);
            clsDBSet.UpdateMouse(this);
            clsDBSet.UpdateDrag(this);
            clsDBSet.UpdateExcelAddin(this);
            clsVoiceAction.RecognizeReset();
        }

        private void CbxAddInListSelectedIndexChanged(object sender, EventArgs e)
        {
            // コンストラクタのSelectedIndex = 0ではclsDBSetがまだないので、最後のdtlExcelAddinで読む
            clsDBSet?.dtlExcelAddin(this);
        }
    }
}
