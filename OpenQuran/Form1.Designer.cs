namespace OpenQuran
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportHtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screenshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutBasmalahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suraInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versNumberToRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suraNrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verseNrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setCountsBeforeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setCountsAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateExpressionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rootsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtBoxNav = new System.Windows.Forms.TextBox();
            this.navButton = new System.Windows.Forms.Button();
            this.suraList = new System.Windows.Forms.CheckedListBox();
            this.showSuraButton = new System.Windows.Forms.Button();
            this.searchBox = new System.Windows.Forms.TextBox();
            this.radioWholeQuran = new System.Windows.Forms.RadioButton();
            this.radioOnlySelected = new System.Windows.Forms.RadioButton();
            this.radioBrowserContent = new System.Windows.Forms.RadioButton();
            this.chkMatchWord = new System.Windows.Forms.CheckBox();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.chkRegExp = new System.Windows.Forms.CheckBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.analyseButton = new System.Windows.Forms.Button();
            this.numBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.subtractButton = new System.Windows.Forms.Button();
            this.divideButton = new System.Windows.Forms.Button();
            this.multiplyButton = new System.Windows.Forms.Button();
            this.remainderButton = new System.Windows.Forms.Button();
            this.usualCalcChk = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.linkMenuSelection = new System.Windows.Forms.ToolStripLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFD = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportTextToolStripMenuItem,
            this.exportHtmlToolStripMenuItem,
            this.printToolStripMenuItem,
            this.pageSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.screenshotToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exportTextToolStripMenuItem
            // 
            this.exportTextToolStripMenuItem.Name = "exportTextToolStripMenuItem";
            this.exportTextToolStripMenuItem.Text = "Export text";
            this.exportTextToolStripMenuItem.Click += new System.EventHandler(this.exportTextToolStripMenuItem_Click);
            // 
            // exportHtmlToolStripMenuItem
            // 
            this.exportHtmlToolStripMenuItem.Name = "exportHtmlToolStripMenuItem";
            this.exportHtmlToolStripMenuItem.Text = "Export HTML";
            this.exportHtmlToolStripMenuItem.Click += new System.EventHandler(this.exportHtmlToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Text = "Page setup";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Text = "Print preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // screenshotToolStripMenuItem
            // 
            this.screenshotToolStripMenuItem.Name = "screenshotToolStripMenuItem";
            this.screenshotToolStripMenuItem.Text = "Screenshot";
            this.screenshotToolStripMenuItem.Click += new System.EventHandler(this.screenshotToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withoutBasmalahToolStripMenuItem,
            this.suraInfoToolStripMenuItem,
            this.versNumberToRightToolStripMenuItem,
            this.calcOptionsToolStripMenuItem,
            this.reloadOptionsToolStripMenuItem,
            this.updateExpressionsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // withoutBasmalahToolStripMenuItem
            // 
            this.withoutBasmalahToolStripMenuItem.Name = "withoutBasmalahToolStripMenuItem";
            this.withoutBasmalahToolStripMenuItem.Text = "Without Basmalah";
            this.withoutBasmalahToolStripMenuItem.CheckOnClick = true;
            // 
            // suraInfoToolStripMenuItem
            // 
            this.suraInfoToolStripMenuItem.Name = "suraInfoToolStripMenuItem";
            this.suraInfoToolStripMenuItem.Text = "Sura info";
            this.suraInfoToolStripMenuItem.CheckOnClick = true;
            // 
            // versNumberToRightToolStripMenuItem
            // 
            this.versNumberToRightToolStripMenuItem.Name = "versNumberToRightToolStripMenuItem";
            this.versNumberToRightToolStripMenuItem.Text = "Verse number to the right";
            this.versNumberToRightToolStripMenuItem.CheckOnClick = true;
            // 
            // calcOptionsToolStripMenuItem
            // 
            this.calcOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suraNrToolStripMenuItem,
            this.verseNrToolStripMenuItem,
            this.setCountsBeforeToolStripMenuItem,
            this.setCountsAfterToolStripMenuItem});
            this.calcOptionsToolStripMenuItem.Name = "calcOptionsToolStripMenuItem";
            this.calcOptionsToolStripMenuItem.Text = "Calculator";
            // 
            // suraNrToolStripMenuItem
            // 
            this.suraNrToolStripMenuItem.Name = "suraNrToolStripMenuItem";
            this.suraNrToolStripMenuItem.Text = "Only sura numbers";
            this.suraNrToolStripMenuItem.CheckOnClick = true;
            // 
            // verseNrToolStripMenuItem
            // 
            this.verseNrToolStripMenuItem.Name = "verseNrToolStripMenuItem";
            this.verseNrToolStripMenuItem.Text = "Only verse numbers";
            this.verseNrToolStripMenuItem.CheckOnClick = true;
            // 
            // setCountsBeforeToolStripMenuItem
            // 
            this.setCountsBeforeToolStripMenuItem.Name = "setCountsBeforeToolStripMenuItem";
            this.setCountsBeforeToolStripMenuItem.Text = "Set counts before";
            this.setCountsBeforeToolStripMenuItem.CheckOnClick = true;
            // 
            // setCountsAfterToolStripMenuItem
            // 
            this.setCountsAfterToolStripMenuItem.Name = "setCountsAfterToolStripMenuItem";
            this.setCountsAfterToolStripMenuItem.Text = "Set counts after";
            this.setCountsAfterToolStripMenuItem.CheckOnClick = true;
            // 
            // reloadOptionsToolStripMenuItem
            // 
            this.reloadOptionsToolStripMenuItem.Name = "reloadOptionsToolStripMenuItem";
            this.reloadOptionsToolStripMenuItem.Text = "Reload options";
            this.reloadOptionsToolStripMenuItem.Click += new System.EventHandler(this.reloadOptionsToolStripMenuItem_Click);
            // 
            // updateExpressionsToolStripMenuItem
            // 
            this.updateExpressionsToolStripMenuItem.Name = "updateExpressionsToolStripMenuItem";
            this.updateExpressionsToolStripMenuItem.Text = "Update expressions";
            this.updateExpressionsToolStripMenuItem.Click += new System.EventHandler(this.updateExpressionsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootsToolStripMenuItem,
            this.commentsEditorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // rootsToolStripMenuItem
            // 
            this.rootsToolStripMenuItem.Name = "rootsToolStripMenuItem";
            this.rootsToolStripMenuItem.Text = "Roots";
            this.rootsToolStripMenuItem.Click += new System.EventHandler(this.rootsToolStripMenuItem_Click);
            // 
            // commentsEditorToolStripMenuItem
            // 
            this.commentsEditorToolStripMenuItem.Name = "commentsEditorToolStripMenuItem";
            this.commentsEditorToolStripMenuItem.Text = "Comments editor";
            this.commentsEditorToolStripMenuItem.Click += new System.EventHandler(this.commentsEditorToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(256, 400);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtBoxNav);
            this.tabPage1.Controls.Add(this.navButton);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Navigation";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.suraList);
            this.tabPage2.Controls.Add(this.showSuraButton);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Suras";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.searchBox);
            this.tabPage3.Controls.Add(this.radioWholeQuran);
            this.tabPage3.Controls.Add(this.radioOnlySelected);
            this.tabPage3.Controls.Add(this.radioBrowserContent);
            this.tabPage3.Controls.Add(this.chkMatchWord);
            this.tabPage3.Controls.Add(this.chkCaseSensitive);
            this.tabPage3.Controls.Add(this.chkRegExp);
            this.tabPage3.Controls.Add(this.searchButton);
            this.tabPage3.Controls.Add(this.analyseButton);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Search";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.numBox);
            this.tabPage4.Controls.Add(this.addButton);
            this.tabPage4.Controls.Add(this.subtractButton);
            this.tabPage4.Controls.Add(this.divideButton);
            this.tabPage4.Controls.Add(this.multiplyButton);
            this.tabPage4.Controls.Add(this.remainderButton);
            this.tabPage4.Controls.Add(this.usualCalcChk);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Calculator";
            // 
            // txtBoxNav
            // 
            this.txtBoxNav.Location = new System.Drawing.Point(6, 6);
            this.txtBoxNav.Name = "txtBoxNav";
            this.txtBoxNav.Size = new System.Drawing.Size(236, 120);
            this.txtBoxNav.Multiline = true;
            this.txtBoxNav.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // navButton
            // 
            this.navButton.Location = new System.Drawing.Point(6, 132);
            this.navButton.Name = "navButton";
            this.navButton.Size = new System.Drawing.Size(75, 23);
            this.navButton.Text = "Go";
            this.navButton.Click += new System.EventHandler(this.navButton_Click);
            // 
            // suraList
            // 
            this.suraList.Location = new System.Drawing.Point(6, 6);
            this.suraList.Name = "suraList";
            this.suraList.Size = new System.Drawing.Size(236, 300);
            this.suraList.CheckOnClick = true;
            this.suraList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // showSuraButton
            // 
            this.showSuraButton.Location = new System.Drawing.Point(6, 312);
            this.showSuraButton.Name = "showSuraButton";
            this.showSuraButton.Size = new System.Drawing.Size(75, 23);
            this.showSuraButton.Text = "Show";
            this.showSuraButton.Click += new System.EventHandler(this.showSuraButton_Click);
            // 
            // searchBox
            // 
            this.searchBox.Location = new System.Drawing.Point(6, 6);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(236, 20);
            this.searchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // radioWholeQuran
            // 
            this.radioWholeQuran.Location = new System.Drawing.Point(6, 32);
            this.radioWholeQuran.Name = "radioWholeQuran";
            this.radioWholeQuran.Size = new System.Drawing.Size(236, 20);
            this.radioWholeQuran.Text = "Whole Quran";
            this.radioWholeQuran.Checked = true;
            // 
            // radioOnlySelected
            // 
            this.radioOnlySelected.Location = new System.Drawing.Point(6, 52);
            this.radioOnlySelected.Name = "radioOnlySelected";
            this.radioOnlySelected.Size = new System.Drawing.Size(236, 20);
            this.radioOnlySelected.Text = "Only selected suras";
            // 
            // radioBrowserContent
            // 
            this.radioBrowserContent.Location = new System.Drawing.Point(6, 72);
            this.radioBrowserContent.Name = "radioBrowserContent";
            this.radioBrowserContent.Size = new System.Drawing.Size(236, 20);
            this.radioBrowserContent.Text = "Browser content";
            // 
            // chkMatchWord
            // 
            this.chkMatchWord.Location = new System.Drawing.Point(6, 96);
            this.chkMatchWord.Name = "chkMatchWord";
            this.chkMatchWord.Size = new System.Drawing.Size(236, 20);
            this.chkMatchWord.Text = "Match whole word";
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.Location = new System.Drawing.Point(6, 116);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(236, 20);
            this.chkCaseSensitive.Text = "Case sensitive";
            // 
            // chkRegExp
            // 
            this.chkRegExp.Location = new System.Drawing.Point(6, 136);
            this.chkRegExp.Name = "chkRegExp";
            this.chkRegExp.Size = new System.Drawing.Size(236, 20);
            this.chkRegExp.Text = "Regular expression";
            this.chkRegExp.Checked = true;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(6, 162);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // analyseButton
            // 
            this.analyseButton.Location = new System.Drawing.Point(87, 162);
            this.analyseButton.Name = "analyseButton";
            this.analyseButton.Size = new System.Drawing.Size(75, 23);
            this.analyseButton.Text = "Analyse";
            this.analyseButton.Click += new System.EventHandler(this.analyseButton_Click);
            // 
            // numBox
            // 
            this.numBox.Location = new System.Drawing.Point(6, 6);
            this.numBox.Name = "numBox";
            this.numBox.Size = new System.Drawing.Size(236, 60);
            this.numBox.Multiline = true;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(6, 72);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(40, 23);
            this.addButton.Text = "+";
            this.addButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // subtractButton
            // 
            this.subtractButton.Location = new System.Drawing.Point(52, 72);
            this.subtractButton.Name = "subtractButton";
            this.subtractButton.Size = new System.Drawing.Size(40, 23);
            this.subtractButton.Text = "-";
            this.subtractButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // divideButton
            // 
            this.divideButton.Location = new System.Drawing.Point(98, 72);
            this.divideButton.Name = "divideButton";
            this.divideButton.Size = new System.Drawing.Size(40, 23);
            this.divideButton.Text = "/";
            this.divideButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // multiplyButton
            // 
            this.multiplyButton.Location = new System.Drawing.Point(144, 72);
            this.multiplyButton.Name = "multiplyButton";
            this.multiplyButton.Size = new System.Drawing.Size(40, 23);
            this.multiplyButton.Text = "*";
            this.multiplyButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // remainderButton
            // 
            this.remainderButton.Location = new System.Drawing.Point(190, 72);
            this.remainderButton.Name = "remainderButton";
            this.remainderButton.Size = new System.Drawing.Size(40, 23);
            this.remainderButton.Text = "R";
            this.remainderButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // usualCalcChk
            // 
            this.usualCalcChk.Location = new System.Drawing.Point(6, 101);
            this.usualCalcChk.Name = "usualCalcChk";
            this.usualCalcChk.Size = new System.Drawing.Size(236, 20);
            this.usualCalcChk.Text = "Usual calculation";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkMenuSelection});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // linkMenuSelection
            // 
            this.linkMenuSelection.Name = "linkMenuSelection";
            this.linkMenuSelection.IsLink = true;
            this.linkMenuSelection.Click += new System.EventHandler(this.linkMenuSelection_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "OpenQuran";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exportTextToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exportHtmlToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem screenshotToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem withoutBasmalahToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem suraInfoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem versNumberToRightToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem calcOptionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem suraNrToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem verseNrToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem setCountsBeforeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem setCountsAfterToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem reloadOptionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem updateExpressionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rootsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem commentsEditorToolStripMenuItem;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TextBox txtBoxNav;
        private System.Windows.Forms.Button navButton;
        private System.Windows.Forms.CheckedListBox suraList;
        private System.Windows.Forms.Button showSuraButton;
        public System.Windows.Forms.TextBox searchBox;
        public System.Windows.Forms.RadioButton radioWholeQuran;
        public System.Windows.Forms.RadioButton radioOnlySelected;
        public System.Windows.Forms.RadioButton radioBrowserContent;
        public System.Windows.Forms.CheckBox chkMatchWord;
        public System.Windows.Forms.CheckBox chkCaseSensitive;
        public System.Windows.Forms.CheckBox chkRegExp;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Button analyseButton;
        public System.Windows.Forms.TextBox numBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button subtractButton;
        private System.Windows.Forms.Button divideButton;
        private System.Windows.Forms.Button multiplyButton;
        private System.Windows.Forms.Button remainderButton;
        public System.Windows.Forms.CheckBox usualCalcChk;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripLabel linkMenuSelection;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFD;
    }
}
