namespace OpenQuran
{
    partial class TheBrowser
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TheBrowser));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.sortLettersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToExternalProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naviBox = new System.Windows.Forms.TextBox();
            this.mouseHookComponent1 = new Microsoft.Win32.MouseHookComponent(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.saveFD = new System.Windows.Forms.SaveFileDialog();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foreWardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSelectedSuraToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sortVersNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortOnlyTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gematricalValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionToCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchExpressionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.ContextMenuStrip = this.contextMenuStrip;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(12, 38);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(412, 281);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.contextMenuStrip.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backToolStripMenuItem,
            this.foreWardToolStripMenuItem,
            this.toolStripSeparator8,
            this.selectAllToolStripMenuItem3,
            this.copyToolStripMenuItem2,
            this.searchSelectedToolStripMenuItem1,
            this.toolStripSeparator2,
            this.rootToolStripMenuItem,
            this.showSelectedSuraToolStripMenuItem1,
            this.toolStripSeparator20,
            this.sortVersNumbersToolStripMenuItem,
            this.sortOnlyTextToolStripMenuItem,
            this.sortLettersToolStripMenuItem,
            this.toolStripSeparator1,
            this.gematricalValueToolStripMenuItem,
            this.selectionToCalcToolStripMenuItem,
            this.toolStripSeparator19,
            this.searchExpressionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.sendToExternalProgramToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip3";
            this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip.Size = new System.Drawing.Size(259, 370);
            this.contextMenuStrip.Text = "Menu";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(255, 6);
            // 
            // sortLettersToolStripMenuItem
            // 
            this.sortLettersToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.verstxt;
            this.sortLettersToolStripMenuItem.Name = "sortLettersToolStripMenuItem";
            this.sortLettersToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.sortLettersToolStripMenuItem.Text = "Sort Letters";
            this.sortLettersToolStripMenuItem.Click += new System.EventHandler(this.sortLettersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(255, 6);
            // 
            // sendToExternalProgramToolStripMenuItem
            // 
            this.sendToExternalProgramToolStripMenuItem.Name = "sendToExternalProgramToolStripMenuItem";
            this.sendToExternalProgramToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.sendToExternalProgramToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.sendToExternalProgramToolStripMenuItem.Text = "Send to external Program";
            this.sendToExternalProgramToolStripMenuItem.Click += new System.EventHandler(this.sendToExternalProgramToolStripMenuItem_Click);
            // 
            // naviBox
            // 
            // Mono takes time that grows with the square of the length to set a long text into a
            // single-line TextBox, and whole pages pass through naviBox.
            this.naviBox.Multiline = true;
            this.naviBox.Location = new System.Drawing.Point(149, 12);
            this.naviBox.Name = "naviBox";
            this.naviBox.Size = new System.Drawing.Size(275, 20);
            this.naviBox.TabIndex = 1;
            this.naviBox.TextChanged += new System.EventHandler(this.naviBox_TextChanged);
            // 
            // mouseHookComponent1
            // 
            this.mouseHookComponent1.MouseUp += new Microsoft.Win32.MouseHookEventHandler(this.mouseHookComponent1_MouseUp);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton8,
            this.toolStripButton6,
            this.toolStripButton7});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(8, 8);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(116, 22);
            this.toolStrip2.TabIndex = 2;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton4.Text = "Copy";
            this.toolStripButton4.ToolTipText = "Copy";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton5.Text = "Search selected";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton8.Text = "Send to NAV";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton6.Text = "Root";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton7.Text = "Gematrical Value";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Image = global::OpenQuran.Properties.Resources._106;
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.backToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.backToolStripMenuItem.Text = "Backward";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // foreWardToolStripMenuItem
            // 
            this.foreWardToolStripMenuItem.Image = global::OpenQuran.Properties.Resources._105;
            this.foreWardToolStripMenuItem.Name = "foreWardToolStripMenuItem";
            this.foreWardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.foreWardToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.foreWardToolStripMenuItem.Text = "foreWard";
            this.foreWardToolStripMenuItem.Click += new System.EventHandler(this.foreWardToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem3
            // 
            this.selectAllToolStripMenuItem3.Image = global::OpenQuran.Properties.Resources.all_obj;
            this.selectAllToolStripMenuItem3.Name = "selectAllToolStripMenuItem3";
            this.selectAllToolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.selectAllToolStripMenuItem3.Size = new System.Drawing.Size(258, 22);
            this.selectAllToolStripMenuItem3.Text = "Select all";
            this.selectAllToolStripMenuItem3.Click += new System.EventHandler(this.selectAllToolStripMenuItem3_Click);
            // 
            // copyToolStripMenuItem2
            // 
            this.copyToolStripMenuItem2.Image = global::OpenQuran.Properties.Resources.copy;
            this.copyToolStripMenuItem2.Name = "copyToolStripMenuItem2";
            this.copyToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem2.Size = new System.Drawing.Size(258, 22);
            this.copyToolStripMenuItem2.Text = "Copy";
            this.copyToolStripMenuItem2.Click += new System.EventHandler(this.copyToolStripMenuItem2_Click);
            // 
            // searchSelectedToolStripMenuItem1
            // 
            this.searchSelectedToolStripMenuItem1.Image = global::OpenQuran.Properties.Resources.searchSel;
            this.searchSelectedToolStripMenuItem1.Name = "searchSelectedToolStripMenuItem1";
            this.searchSelectedToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.searchSelectedToolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            this.searchSelectedToolStripMenuItem1.Text = "Search selected";
            this.searchSelectedToolStripMenuItem1.Click += new System.EventHandler(this.searchSelectedToolStripMenuItem1_Click);
            // 
            // rootToolStripMenuItem
            // 
            this.rootToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.roots;
            this.rootToolStripMenuItem.Name = "rootToolStripMenuItem";
            this.rootToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.rootToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.rootToolStripMenuItem.Text = "Root";
            this.rootToolStripMenuItem.Click += new System.EventHandler(this.rootToolStripMenuItem_Click);
            // 
            // showSelectedSuraToolStripMenuItem1
            // 
            this.showSelectedSuraToolStripMenuItem1.Image = global::OpenQuran.Properties.Resources.node_select_child;
            this.showSelectedSuraToolStripMenuItem1.Name = "showSelectedSuraToolStripMenuItem1";
            this.showSelectedSuraToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)));
            this.showSelectedSuraToolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            this.showSelectedSuraToolStripMenuItem1.Text = "ShowSelectedSura";
            this.showSelectedSuraToolStripMenuItem1.Click += new System.EventHandler(this.showSelectedSuraToolStripMenuItem1_Click);
            // 
            // sortVersNumbersToolStripMenuItem
            // 
            this.sortVersNumbersToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.versnum;
            this.sortVersNumbersToolStripMenuItem.Name = "sortVersNumbersToolStripMenuItem";
            this.sortVersNumbersToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.sortVersNumbersToolStripMenuItem.Text = "Sort Vers Numbers";
            this.sortVersNumbersToolStripMenuItem.Click += new System.EventHandler(this.sortVersNumbersToolStripMenuItem_Click);
            // 
            // sortOnlyTextToolStripMenuItem
            // 
            this.sortOnlyTextToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.clipping_text;
            this.sortOnlyTextToolStripMenuItem.Name = "sortOnlyTextToolStripMenuItem";
            this.sortOnlyTextToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.sortOnlyTextToolStripMenuItem.Text = "Sort only Text";
            this.sortOnlyTextToolStripMenuItem.Click += new System.EventHandler(this.sortOnlyTextToolStripMenuItem_Click);
            // 
            // gematricalValueToolStripMenuItem
            // 
            this.gematricalValueToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.gv1;
            this.gematricalValueToolStripMenuItem.Name = "gematricalValueToolStripMenuItem";
            this.gematricalValueToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.gematricalValueToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.gematricalValueToolStripMenuItem.Text = "Gematrical Value";
            this.gematricalValueToolStripMenuItem.Click += new System.EventHandler(this.gematricalValueToolStripMenuItem_Click);
            // 
            // selectionToCalcToolStripMenuItem
            // 
            this.selectionToCalcToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.calculator_icon;
            this.selectionToCalcToolStripMenuItem.Name = "selectionToCalcToolStripMenuItem";
            this.selectionToCalcToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.selectionToCalcToolStripMenuItem.Text = "Selection to Calc";
            this.selectionToCalcToolStripMenuItem.Click += new System.EventHandler(this.selectionToCalcToolStripMenuItem_Click);
            // 
            // searchExpressionsToolStripMenuItem
            // 
            this.searchExpressionsToolStripMenuItem.Image = global::OpenQuran.Properties.Resources.html;
            this.searchExpressionsToolStripMenuItem.Name = "searchExpressionsToolStripMenuItem";
            this.searchExpressionsToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.searchExpressionsToolStripMenuItem.Text = "Search Expressions";
            this.searchExpressionsToolStripMenuItem.Click += new System.EventHandler(this.searchExpressionsToolStripMenuItem_Click);
            // 
            // TheBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 342);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.naviBox);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TheBrowser";
            this.Text = "TheBrowser";
            this.Load += new System.EventHandler(this.TheBrowser_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        public System.Windows.Forms.TextBox naviBox;
        public System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem foreWardToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem searchSelectedToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem showSelectedSuraToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem sortVersNumbersToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortOnlyTextToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem gematricalValueToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem selectionToCalcToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem searchExpressionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem sendToExternalProgramToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        public System.Windows.Forms.ToolStripMenuItem rootToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortLettersToolStripMenuItem;
        private Microsoft.Win32.MouseHookComponent mouseHookComponent1;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.SaveFileDialog saveFD;
    }
}
