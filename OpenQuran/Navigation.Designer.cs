namespace OpenQuran
{
    partial class Navigation
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigation));
            this.pauseBut = new System.Windows.Forms.Button();
            this.forBut = new System.Windows.Forms.Button();
            this.backBut = new System.Windows.Forms.Button();
            this.stopBut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.playBut = new System.Windows.Forms.PictureBox();
            this.currentPosLabel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playBut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pauseBut
            // 
            this.pauseBut.BackColor = System.Drawing.Color.Transparent;
            this.pauseBut.BackgroundImage = global::OpenQuran.Properties.Resources.navPause;
            this.pauseBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pauseBut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pauseBut.FlatAppearance.BorderSize = 0;
            this.pauseBut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.pauseBut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.pauseBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pauseBut.Location = new System.Drawing.Point(135, 10);
            this.pauseBut.Name = "pauseBut";
            this.pauseBut.Size = new System.Drawing.Size(18, 18);
            this.pauseBut.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pauseBut, "Pause");
            this.pauseBut.UseVisualStyleBackColor = false;
            this.pauseBut.Click += new System.EventHandler(this.pauseBut_Click);
            // 
            // forBut
            // 
            this.forBut.BackColor = System.Drawing.Color.Transparent;
            this.forBut.BackgroundImage = global::OpenQuran.Properties.Resources.navfore;
            this.forBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.forBut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.forBut.FlatAppearance.BorderSize = 0;
            this.forBut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.forBut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.forBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.forBut.Location = new System.Drawing.Point(183, 10);
            this.forBut.Name = "forBut";
            this.forBut.Size = new System.Drawing.Size(18, 18);
            this.forBut.TabIndex = 0;
            this.toolTip1.SetToolTip(this.forBut, "Skip to next");
            this.forBut.UseVisualStyleBackColor = false;
            this.forBut.Click += new System.EventHandler(this.forBut_Click);
            // 
            // backBut
            // 
            this.backBut.BackColor = System.Drawing.Color.Transparent;
            this.backBut.BackgroundImage = global::OpenQuran.Properties.Resources.navBack;
            this.backBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.backBut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.backBut.FlatAppearance.BorderSize = 0;
            this.backBut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.backBut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.backBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backBut.Location = new System.Drawing.Point(87, 10);
            this.backBut.Name = "backBut";
            this.backBut.Size = new System.Drawing.Size(18, 18);
            this.backBut.TabIndex = 0;
            this.backBut.UseVisualStyleBackColor = false;
            this.backBut.Click += new System.EventHandler(this.backBut_Click);
            // 
            // stopBut
            // 
            this.stopBut.BackColor = System.Drawing.Color.Transparent;
            this.stopBut.BackgroundImage = global::OpenQuran.Properties.Resources.navStopp;
            this.stopBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.stopBut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.stopBut.FlatAppearance.BorderSize = 0;
            this.stopBut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.stopBut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.stopBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stopBut.Location = new System.Drawing.Point(111, 10);
            this.stopBut.Name = "stopBut";
            this.stopBut.Size = new System.Drawing.Size(18, 18);
            this.stopBut.TabIndex = 0;
            this.toolTip1.SetToolTip(this.stopBut, "Stop and reset");
            this.stopBut.UseVisualStyleBackColor = false;
            this.stopBut.Click += new System.EventHandler(this.stopBut_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::OpenQuran.Properties.Resources.leiste;
            this.groupBox1.Controls.Add(this.playBut);
            this.groupBox1.Controls.Add(this.currentPosLabel);
            this.groupBox1.Controls.Add(this.pauseBut);
            this.groupBox1.Controls.Add(this.stopBut);
            this.groupBox1.Controls.Add(this.forBut);
            this.groupBox1.Controls.Add(this.backBut);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 37);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // playBut
            // 
            this.playBut.BackColor = System.Drawing.Color.Transparent;
            this.playBut.Image = global::OpenQuran.Properties.Resources.navPlay;
            this.playBut.Location = new System.Drawing.Point(160, 11);
            this.playBut.Name = "playBut";
            this.playBut.Size = new System.Drawing.Size(16, 16);
            this.playBut.TabIndex = 2;
            this.playBut.TabStop = false;
            this.toolTip1.SetToolTip(this.playBut, "Run oq code");
            this.playBut.MouseLeave += new System.EventHandler(this.playBut_MouseLeave);
            this.playBut.Click += new System.EventHandler(this.playBut_Click);
            this.playBut.MouseHover += new System.EventHandler(this.playBut_MouseHover);
            // 
            // currentPosLabel
            // 
            this.currentPosLabel.AutoSize = true;
            this.currentPosLabel.BackColor = System.Drawing.Color.Transparent;
            this.currentPosLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.currentPosLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.currentPosLabel.Location = new System.Drawing.Point(6, 10);
            this.currentPosLabel.Name = "currentPosLabel";
            this.currentPosLabel.Size = new System.Drawing.Size(33, 15);
            this.currentPosLabel.TabIndex = 1;
            this.currentPosLabel.Text = "0000";
            this.currentPosLabel.TextChanged += new System.EventHandler(this.currentPosLabel_TextChanged);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nr,
            this.Action});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 37);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(355, 266);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // Nr
            // 
            this.Nr.FillWeight = 10F;
            this.Nr.HeaderText = "Nr";
            this.Nr.Name = "Nr";
            this.Nr.ReadOnly = true;
            // 
            // Action
            // 
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            // 
            // Navigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OpenQuran.Properties.Resources.leiste;
            this.ClientSize = new System.Drawing.Size(355, 303);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(221, 216);
            this.Name = "Navigation";
            this.Text = "Navigation";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Navigation_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Navigation_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playBut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button stopBut;
        private System.Windows.Forms.Button forBut;
        private System.Windows.Forms.Button pauseBut;
        private System.Windows.Forms.Button backBut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label currentPosLabel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Action;
        private System.Windows.Forms.PictureBox playBut;
    }
}
