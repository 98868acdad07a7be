/*
 * Shows a topmost keyboard of 28 Arabic letter buttons that builds a string of numbers in a text
 * box, one number per pressed letter, using the scheme picked by three radio buttons. Each letter
 * handler passes its position in the letter order (1 to 28) to abgd, which looks the number up in
 * gv or pv or, in SV mode, uses the position itself. Every edit of the text box runs convert2Nr,
 * which turns typed or pasted letters into numbers through Functions.gvChar. The Calc button and
 * the Send to Calc menu item hand the text to the open Form1 and run its calculator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OpenQuran
{
	/// <summary>
	/// Summary description for ABGD_Key.
	/// </summary>
	public class ABGD_Key : System.Windows.Forms.Form
	{
		/// <summary>
		/// Indexed by the letter position the click handlers pass (1 to 28); no button passes index
		/// 0. Position 11 (kBut) gives 20, position 28 (ghBut) gives 1000.
		/// </summary>
		int[] gv = {0,1,2,3,4,5,6,7,8,9,10,20,30,40,50,60,70,80,90,100,200,300,400,500,600,700,800,900,1000};
		/// <summary>
		/// Same indexing as gv: position 11 gives 6 here, while SV mode appends 11 itself.
		/// </summary>
		int[] pv =   {0,1,1,2,3,2,4,5,3,4,5,6,7,8,9,10,11,6,12,13,14,7,8,9,10,11,12,13,14};

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Button calcBut;
		private System.Windows.Forms.Button spaceBut;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button backBut;
		private System.Windows.Forms.Button ghBut;
		private System.Windows.Forms.Button chBut;
		private System.Windows.Forms.Button rBut;
		private System.Windows.Forms.Button a_But;
		private System.Windows.Forms.Button lBut;
		private System.Windows.Forms.Button h_But;
		private System.Windows.Forms.Button zz_But;
		private System.Windows.Forms.Button thBut;
		private System.Windows.Forms.Button qBut;
		private System.Windows.Forms.Button sBut;
		private System.Windows.Forms.Button kBut;
		private System.Windows.Forms.Button zBut;
		private System.Windows.Forms.Button ddBut;
		private System.Windows.Forms.Button tBut;
		private System.Windows.Forms.Button s_But;
		private System.Windows.Forms.Button nBut;
		private System.Windows.Forms.Button yBut;
		private System.Windows.Forms.Button wBut;
		private System.Windows.Forms.Button zzBut;
		private System.Windows.Forms.Button shBut;
		private System.Windows.Forms.Button fBut;
		private System.Windows.Forms.Button mBut;
		private System.Windows.Forms.Button t_But;
		private System.Windows.Forms.Button hBut;
		private System.Windows.Forms.Button dBut;
		private System.Windows.Forms.Button gBut;
		private System.Windows.Forms.Button bBut;
		private System.Windows.Forms.Button aBut;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem sendToCalcToolStripMenuItem;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components such as the tooltip and context menu are released only on an
			// explicit Dispose, not when called from the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.calcBut = new System.Windows.Forms.Button();
			this.spaceBut = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.sendToCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backBut = new System.Windows.Forms.Button();
			this.ghBut = new System.Windows.Forms.Button();
			this.chBut = new System.Windows.Forms.Button();
			this.rBut = new System.Windows.Forms.Button();
			this.a_But = new System.Windows.Forms.Button();
			this.lBut = new System.Windows.Forms.Button();
			this.h_But = new System.Windows.Forms.Button();
			this.zz_But = new System.Windows.Forms.Button();
			this.thBut = new System.Windows.Forms.Button();
			this.qBut = new System.Windows.Forms.Button();
			this.sBut = new System.Windows.Forms.Button();
			this.kBut = new System.Windows.Forms.Button();
			this.zBut = new System.Windows.Forms.Button();
			this.ddBut = new System.Windows.Forms.Button();
			this.tBut = new System.Windows.Forms.Button();
			this.s_But = new System.Windows.Forms.Button();
			this.nBut = new System.Windows.Forms.Button();
			this.yBut = new System.Windows.Forms.Button();
			this.wBut = new System.Windows.Forms.Button();
			this.zzBut = new System.Windows.Forms.Button();
			this.shBut = new System.Windows.Forms.Button();
			this.fBut = new System.Windows.Forms.Button();
			this.mBut = new System.Windows.Forms.Button();
			this.t_But = new System.Windows.Forms.Button();
			this.hBut = new System.Windows.Forms.Button();
			this.dBut = new System.Windows.Forms.Button();
			this.gBut = new System.Windows.Forms.Button();
			this.bBut = new System.Windows.Forms.Button();
			this.aBut = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioButton3.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.radioButton3.Location = new System.Drawing.Point(1, 44);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton3.Size = new System.Drawing.Size(40, 18);
			this.radioButton3.TabIndex = 38;
			this.radioButton3.Text = "PV";
			this.toolTip1.SetToolTip(this.radioButton3, "Parallel Values of Letters");
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioButton2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.radioButton2.Location = new System.Drawing.Point(1, 25);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton2.Size = new System.Drawing.Size(40, 18);
			this.radioButton2.TabIndex = 40;
			this.radioButton2.Text = "SV";
			this.toolTip1.SetToolTip(this.radioButton2, "Serial Values of Letters");
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioButton1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.radioButton1.Location = new System.Drawing.Point(0, 6);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton1.Size = new System.Drawing.Size(41, 18);
			this.radioButton1.TabIndex = 39;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "GV";
			this.toolTip1.SetToolTip(this.radioButton1, "Gematrical Values of Letters");
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// calcBut
			// 
			this.calcBut.Font = new System.Drawing.Font("Arabic Transparent", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.calcBut.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.calcBut.Location = new System.Drawing.Point(3, 153);
			this.calcBut.Name = "calcBut";
			this.calcBut.Size = new System.Drawing.Size(58, 29);
			this.calcBut.TabIndex = 37;
			this.calcBut.Text = "Calc";
			this.toolTip1.SetToolTip(this.calcBut, "Send to Calculator");
			this.calcBut.UseVisualStyleBackColor = true;
			this.calcBut.Click += new System.EventHandler(this.calcBut_Click);
			// 
			// spaceBut
			// 
			this.spaceBut.Font = new System.Drawing.Font("Arabic Transparent", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.spaceBut.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.spaceBut.Location = new System.Drawing.Point(63, 153);
			this.spaceBut.Name = "spaceBut";
			this.spaceBut.Size = new System.Drawing.Size(238, 29);
			this.spaceBut.TabIndex = 36;
			this.spaceBut.Text = "Space";
			this.spaceBut.UseVisualStyleBackColor = true;
			this.spaceBut.Click += new System.EventHandler(this.spaceBut_Click);
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.ContextMenuStrip = this.contextMenuStrip1;
			this.textBox1.Location = new System.Drawing.Point(46, 6);
			this.textBox1.MaxLength = 0;
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(255, 55);
			this.textBox1.TabIndex = 35;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator1,
            this.sendToCalcToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(181, 120);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.cutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.cutToolStripMenuItem.Text = "Cut";
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.pasteToolStripMenuItem.Text = "Paste";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
			// 
			// sendToCalcToolStripMenuItem
			// 
			this.sendToCalcToolStripMenuItem.Name = "sendToCalcToolStripMenuItem";
			this.sendToCalcToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.sendToCalcToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.sendToCalcToolStripMenuItem.Text = "Send to Calc";
			this.sendToCalcToolStripMenuItem.Click += new System.EventHandler(this.sendToCalcToolStripMenuItem_Click);
			// 
			// backBut
			// 
			this.backBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.backBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.backBut.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.backBut.Location = new System.Drawing.Point(243, 69);
			this.backBut.Name = "backBut";
			this.backBut.Size = new System.Drawing.Size(58, 26);
			this.backBut.TabIndex = 27;
			this.backBut.Text = "<---";
			this.backBut.UseVisualStyleBackColor = true;
			this.backBut.Click += new System.EventHandler(this.backBut_Click);
			// 
			// ghBut
			// 
			this.ghBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ghBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.ghBut.ForeColor = System.Drawing.Color.Brown;
			this.ghBut.Location = new System.Drawing.Point(3, 125);
			this.ghBut.Name = "ghBut";
			this.ghBut.Size = new System.Drawing.Size(28, 26);
			this.ghBut.TabIndex = 28;
			this.ghBut.Text = "غ";
			this.ghBut.UseVisualStyleBackColor = true;
			this.ghBut.Click += new System.EventHandler(this.ghBut_Click);
			// 
			// chBut
			// 
			this.chBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.chBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.chBut.ForeColor = System.Drawing.Color.Brown;
			this.chBut.Location = new System.Drawing.Point(123, 125);
			this.chBut.Name = "chBut";
			this.chBut.Size = new System.Drawing.Size(28, 26);
			this.chBut.TabIndex = 23;
			this.chBut.Text = "خ";
			this.chBut.UseVisualStyleBackColor = true;
			this.chBut.Click += new System.EventHandler(this.chBut_Click);
			// 
			// rBut
			// 
			this.rBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.rBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.rBut.Location = new System.Drawing.Point(243, 125);
			this.rBut.Name = "rBut";
			this.rBut.Size = new System.Drawing.Size(28, 26);
			this.rBut.TabIndex = 24;
			this.rBut.Text = "ر";
			this.rBut.UseVisualStyleBackColor = true;
			this.rBut.Click += new System.EventHandler(this.rBut_Click);
			// 
			// a_But
			// 
			this.a_But.Cursor = System.Windows.Forms.Cursors.Hand;
			this.a_But.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.a_But.ForeColor = System.Drawing.Color.RoyalBlue;
			this.a_But.Location = new System.Drawing.Point(63, 97);
			this.a_But.Name = "a_But";
			this.a_But.Size = new System.Drawing.Size(28, 26);
			this.a_But.TabIndex = 25;
			this.a_But.Text = "ع";
			this.a_But.UseVisualStyleBackColor = true;
			this.a_But.Click += new System.EventHandler(this.a_But_Click);
			// 
			// lBut
			// 
			this.lBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.lBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lBut.Location = new System.Drawing.Point(183, 97);
			this.lBut.Name = "lBut";
			this.lBut.Size = new System.Drawing.Size(28, 26);
			this.lBut.TabIndex = 32;
			this.lBut.Text = "ل";
			this.lBut.UseVisualStyleBackColor = true;
			this.lBut.Click += new System.EventHandler(this.lBut_Click);
			// 
			// h_But
			// 
			this.h_But.Cursor = System.Windows.Forms.Cursors.Hand;
			this.h_But.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.h_But.ForeColor = System.Drawing.Color.RoyalBlue;
			this.h_But.Location = new System.Drawing.Point(3, 69);
			this.h_But.Name = "h_But";
			this.h_But.Size = new System.Drawing.Size(28, 26);
			this.h_But.TabIndex = 33;
			this.h_But.Text = "ح";
			this.h_But.UseVisualStyleBackColor = true;
			this.h_But.Click += new System.EventHandler(this.h_But_Click);
			// 
			// zz_But
			// 
			this.zz_But.Cursor = System.Windows.Forms.Cursors.Hand;
			this.zz_But.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.zz_But.ForeColor = System.Drawing.Color.Brown;
			this.zz_But.Location = new System.Drawing.Point(33, 125);
			this.zz_But.Name = "zz_But";
			this.zz_But.Size = new System.Drawing.Size(28, 26);
			this.zz_But.TabIndex = 34;
			this.zz_But.Text = "ظ";
			this.zz_But.UseVisualStyleBackColor = true;
			this.zz_But.Click += new System.EventHandler(this.zz_But_Click);
			// 
			// thBut
			// 
			this.thBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.thBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.thBut.ForeColor = System.Drawing.Color.Brown;
			this.thBut.Location = new System.Drawing.Point(153, 125);
			this.thBut.Name = "thBut";
			this.thBut.Size = new System.Drawing.Size(28, 26);
			this.thBut.TabIndex = 29;
			this.thBut.Text = "ث";
			this.thBut.UseVisualStyleBackColor = true;
			this.thBut.Click += new System.EventHandler(this.thBut_Click);
			// 
			// qBut
			// 
			this.qBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.qBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.qBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.qBut.Location = new System.Drawing.Point(273, 125);
			this.qBut.Name = "qBut";
			this.qBut.Size = new System.Drawing.Size(28, 26);
			this.qBut.TabIndex = 30;
			this.qBut.Text = "ق";
			this.qBut.UseVisualStyleBackColor = true;
			this.qBut.Click += new System.EventHandler(this.qBut_Click);
			// 
			// sBut
			// 
			this.sBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.sBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.sBut.Location = new System.Drawing.Point(93, 97);
			this.sBut.Name = "sBut";
			this.sBut.Size = new System.Drawing.Size(28, 26);
			this.sBut.TabIndex = 31;
			this.sBut.Text = "س";
			this.sBut.UseVisualStyleBackColor = true;
			this.sBut.Click += new System.EventHandler(this.sBut_Click);
			// 
			// kBut
			// 
			this.kBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.kBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.kBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.kBut.Location = new System.Drawing.Point(213, 97);
			this.kBut.Name = "kBut";
			this.kBut.Size = new System.Drawing.Size(28, 26);
			this.kBut.TabIndex = 26;
			this.kBut.Text = "ك";
			this.kBut.UseVisualStyleBackColor = true;
			this.kBut.Click += new System.EventHandler(this.kBut_Click);
			// 
			// zBut
			// 
			this.zBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.zBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.zBut.ForeColor = System.Drawing.Color.Brown;
			this.zBut.Location = new System.Drawing.Point(33, 69);
			this.zBut.Name = "zBut";
			this.zBut.Size = new System.Drawing.Size(28, 26);
			this.zBut.TabIndex = 10;
			this.zBut.Text = "ز";
			this.zBut.UseVisualStyleBackColor = true;
			this.zBut.Click += new System.EventHandler(this.zBut_Click);
			// 
			// ddBut
			// 
			this.ddBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ddBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.ddBut.ForeColor = System.Drawing.Color.Brown;
			this.ddBut.Location = new System.Drawing.Point(63, 125);
			this.ddBut.Name = "ddBut";
			this.ddBut.Size = new System.Drawing.Size(28, 26);
			this.ddBut.TabIndex = 13;
			this.ddBut.Text = "ض";
			this.ddBut.UseVisualStyleBackColor = true;
			this.ddBut.Click += new System.EventHandler(this.ddBut_Click);
			// 
			// tBut
			// 
			this.tBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.tBut.ForeColor = System.Drawing.Color.Brown;
			this.tBut.Location = new System.Drawing.Point(183, 125);
			this.tBut.Name = "tBut";
			this.tBut.Size = new System.Drawing.Size(28, 26);
			this.tBut.TabIndex = 12;
			this.tBut.Text = "ت";
			this.tBut.UseVisualStyleBackColor = true;
			this.tBut.Click += new System.EventHandler(this.tBut_Click);
			// 
			// s_But
			// 
			this.s_But.Cursor = System.Windows.Forms.Cursors.Hand;
			this.s_But.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.s_But.ForeColor = System.Drawing.Color.RoyalBlue;
			this.s_But.Location = new System.Drawing.Point(3, 97);
			this.s_But.Name = "s_But";
			this.s_But.Size = new System.Drawing.Size(28, 26);
			this.s_But.TabIndex = 7;
			this.s_But.Text = "ص";
			this.s_But.UseVisualStyleBackColor = true;
			this.s_But.Click += new System.EventHandler(this.s_But_Click);
			// 
			// nBut
			// 
			this.nBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.nBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.nBut.Location = new System.Drawing.Point(123, 97);
			this.nBut.Name = "nBut";
			this.nBut.Size = new System.Drawing.Size(28, 26);
			this.nBut.TabIndex = 6;
			this.nBut.Text = "ن";
			this.nBut.UseVisualStyleBackColor = true;
			this.nBut.Click += new System.EventHandler(this.nBut_Click);
			// 
			// yBut
			// 
			this.yBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.yBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.yBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.yBut.Location = new System.Drawing.Point(243, 97);
			this.yBut.Name = "yBut";
			this.yBut.Size = new System.Drawing.Size(28, 26);
			this.yBut.TabIndex = 9;
			this.yBut.Text = "ي";
			this.yBut.UseVisualStyleBackColor = true;
			this.yBut.Click += new System.EventHandler(this.yBut_Click);
			// 
			// wBut
			// 
			this.wBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.wBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.wBut.ForeColor = System.Drawing.Color.Brown;
			this.wBut.Location = new System.Drawing.Point(63, 69);
			this.wBut.Name = "wBut";
			this.wBut.Size = new System.Drawing.Size(28, 26);
			this.wBut.TabIndex = 8;
			this.wBut.Text = "و";
			this.wBut.UseVisualStyleBackColor = true;
			this.wBut.Click += new System.EventHandler(this.wBut_Click);
			// 
			// zzBut
			// 
			this.zzBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.zzBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.zzBut.ForeColor = System.Drawing.Color.Brown;
			this.zzBut.Location = new System.Drawing.Point(93, 125);
			this.zzBut.Name = "zzBut";
			this.zzBut.Size = new System.Drawing.Size(28, 26);
			this.zzBut.TabIndex = 14;
			this.zzBut.Text = "ذ";
			this.zzBut.UseVisualStyleBackColor = true;
			this.zzBut.Click += new System.EventHandler(this.zzBut_Click);
			// 
			// shBut
			// 
			this.shBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.shBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.shBut.ForeColor = System.Drawing.Color.Brown;
			this.shBut.Location = new System.Drawing.Point(213, 125);
			this.shBut.Name = "shBut";
			this.shBut.Size = new System.Drawing.Size(28, 26);
			this.shBut.TabIndex = 20;
			this.shBut.Text = "ش";
			this.shBut.UseVisualStyleBackColor = true;
			this.shBut.Click += new System.EventHandler(this.shBut_Click);
			// 
			// fBut
			// 
			this.fBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.fBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.fBut.ForeColor = System.Drawing.Color.Brown;
			this.fBut.Location = new System.Drawing.Point(33, 97);
			this.fBut.Name = "fBut";
			this.fBut.Size = new System.Drawing.Size(28, 26);
			this.fBut.TabIndex = 19;
			this.fBut.Text = "ف";
			this.fBut.UseVisualStyleBackColor = true;
			this.fBut.Click += new System.EventHandler(this.fBut_Click);
			// 
			// mBut
			// 
			this.mBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.mBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.mBut.Location = new System.Drawing.Point(153, 97);
			this.mBut.Name = "mBut";
			this.mBut.Size = new System.Drawing.Size(28, 26);
			this.mBut.TabIndex = 22;
			this.mBut.Text = "م";
			this.mBut.UseVisualStyleBackColor = true;
			this.mBut.Click += new System.EventHandler(this.mBut_Click);
			// 
			// t_But
			// 
			this.t_But.Cursor = System.Windows.Forms.Cursors.Hand;
			this.t_But.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.t_But.ForeColor = System.Drawing.Color.RoyalBlue;
			this.t_But.Location = new System.Drawing.Point(273, 97);
			this.t_But.Name = "t_But";
			this.t_But.Size = new System.Drawing.Size(28, 26);
			this.t_But.TabIndex = 21;
			this.t_But.Text = "ط";
			this.t_But.UseVisualStyleBackColor = true;
			this.t_But.Click += new System.EventHandler(this.t_But_Click);
			// 
			// hBut
			// 
			this.hBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.hBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.hBut.Location = new System.Drawing.Point(93, 69);
			this.hBut.Name = "hBut";
			this.hBut.Size = new System.Drawing.Size(28, 26);
			this.hBut.TabIndex = 16;
			this.hBut.Text = "هـ";
			this.hBut.UseVisualStyleBackColor = true;
			this.hBut.Click += new System.EventHandler(this.hBut_Click);
			// 
			// dBut
			// 
			this.dBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dBut.ForeColor = System.Drawing.Color.Brown;
			this.dBut.Location = new System.Drawing.Point(123, 69);
			this.dBut.Name = "dBut";
			this.dBut.Size = new System.Drawing.Size(28, 26);
			this.dBut.TabIndex = 15;
			this.dBut.Text = "د";
			this.dBut.UseVisualStyleBackColor = true;
			this.dBut.Click += new System.EventHandler(this.dBut_Click);
			// 
			// gBut
			// 
			this.gBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.gBut.ForeColor = System.Drawing.Color.Brown;
			this.gBut.Location = new System.Drawing.Point(153, 69);
			this.gBut.Name = "gBut";
			this.gBut.Size = new System.Drawing.Size(28, 26);
			this.gBut.TabIndex = 18;
			this.gBut.Text = "ج";
			this.gBut.UseVisualStyleBackColor = true;
			this.gBut.Click += new System.EventHandler(this.gBut_Click);
			// 
			// bBut
			// 
			this.bBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.bBut.ForeColor = System.Drawing.Color.Brown;
			this.bBut.Location = new System.Drawing.Point(183, 69);
			this.bBut.Name = "bBut";
			this.bBut.Size = new System.Drawing.Size(28, 26);
			this.bBut.TabIndex = 17;
			this.bBut.Text = "ب";
			this.bBut.UseVisualStyleBackColor = true;
			this.bBut.Click += new System.EventHandler(this.bBut_Click);
			// 
			// aBut
			// 
			this.aBut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aBut.Font = new System.Drawing.Font("Arabic Transparent", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.aBut.ForeColor = System.Drawing.Color.RoyalBlue;
			this.aBut.Location = new System.Drawing.Point(213, 69);
			this.aBut.Name = "aBut";
			this.aBut.Size = new System.Drawing.Size(28, 26);
			this.aBut.TabIndex = 11;
			this.aBut.Text = "أ";
			this.aBut.UseVisualStyleBackColor = true;
			this.aBut.Click += new System.EventHandler(this.aBut_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 100;
			this.toolTip1.AutoPopDelay = 3000;
			this.toolTip1.InitialDelay = 20;
			this.toolTip1.ReshowDelay = 20;
			this.toolTip1.UseAnimation = false;
			// 
			// ABGD_Key
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(305, 186);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.calcBut);
			this.Controls.Add(this.spaceBut);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.backBut);
			this.Controls.Add(this.ghBut);
			this.Controls.Add(this.chBut);
			this.Controls.Add(this.rBut);
			this.Controls.Add(this.a_But);
			this.Controls.Add(this.lBut);
			this.Controls.Add(this.h_But);
			this.Controls.Add(this.zz_But);
			this.Controls.Add(this.thBut);
			this.Controls.Add(this.qBut);
			this.Controls.Add(this.sBut);
			this.Controls.Add(this.kBut);
			this.Controls.Add(this.zBut);
			this.Controls.Add(this.ddBut);
			this.Controls.Add(this.tBut);
			this.Controls.Add(this.s_But);
			this.Controls.Add(this.nBut);
			this.Controls.Add(this.yBut);
			this.Controls.Add(this.wBut);
			this.Controls.Add(this.zzBut);
			this.Controls.Add(this.shBut);
			this.Controls.Add(this.fBut);
			this.Controls.Add(this.mBut);
			this.Controls.Add(this.t_But);
			this.Controls.Add(this.hBut);
			this.Controls.Add(this.dBut);
			this.Controls.Add(this.gBut);
			this.Controls.Add(this.bBut);
			this.Controls.Add(this.aBut);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ABGD_Key";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ABGD";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.ABGD_Key_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion


		public ABGD_Key()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Appends the value of letter position x under the checked mode, e.g. x = 11 appends 20
		/// (GV), 11 (SV) or 6 (PV); the numbers are appended with no separator.
		/// </summary>
		private void abgd(int x)
		{
			string a = textBox1.Text;
			if (radioButton1.Checked)//gv
				textBox1.Text = a + gv[x].ToString();
			else if (radioButton2.Checked)//sv
				textBox1.Text = a + x.ToString();
			else if (radioButton3.Checked)//pv
				textBox1.Text = a + pv[x].ToString();
			// The new Text also raises TextChanged, so convert2Nr runs; it leaves a text of digits
			// alone.
			focused();
		}

		/// <summary>
		/// Assigning Text puts the caret back at the start, so the caret is moved to the end for
		/// the next key or typed character.
		/// </summary>
		private void focused()
		{
			textBox1.Focus();
			int i = textBox1.Text.Length;
			textBox1.SelectionStart = i;
		}

		private void sendToCalc()
		{
			// Looks the main window up by its Name; the cast and the calls below need that form to
			// be open.
			Form1 f1 = (Form1)Application.OpenForms["Form1"];
			f1.tabControl1.SelectedIndex = 3;
			f1.numBox.Text = textBox1.Text;
			f1.calc(4);
		}
		
		/// <summary>
		/// Replaces each Arabic letter in the text with its number from Functions.gvChar, keeping
		/// all other characters where they are.
		/// </summary>
		private void convert2Nr()
		{
			string a = textBox1.Text;
			string ret = "";
			try
			{
				// Text without a letter in this class is left untouched, which ends the nested
				// call caused by the assignment further down.
				if (System.Text.RegularExpressions.Regex.IsMatch(a, "[اء-ي]"))
				{
					string abgd = "abgd";
					if (radioButton2.Checked)//sv
						abgd = "abgd1";
					else if (radioButton3.Checked)//pv
						abgd = "abgd2";
					// The chosen mode is written to the saved settings before any letter is
					// converted: abgd for GV, abgd1 for SV, abgd2 for PV.
					Properties.Settings.Default.abgd = abgd;
					Properties.Settings.Default.Save();
					Functions func = new Functions();
					// Splitting on an empty pattern yields one element per character plus an empty
					// string at each end; those empties fall to the else branch and add nothing.
					string[] theArray = System.Text.RegularExpressions.Regex.Split(a, "");
					for (int i=0; i<theArray.Length; i++)
					{
						if (System.Text.RegularExpressions.Regex.IsMatch(theArray[i], "[اء-ي]"))
						{
							ret = ret + func.gvChar(theArray[i]);
						}
						else
							ret += theArray[i];
					}
					// This assignment raises TextChanged again and re-enters this method with the
					// converted text.
					textBox1.Text = ret;
					// The caret is put at the end so typing continues after the converted numbers.
					textBox1.SelectionStart = ret.Length;
				}
			}
			catch (System.ArgumentException)
			{
			}
		}

		private void aBut_Click(object sender, System.EventArgs e)
		{
			abgd(1);
		}

		private void bBut_Click(object sender, System.EventArgs e)
		{
			abgd(2);
		}

		private void gBut_Click(object sender, System.EventArgs e)
		{
			abgd(3);
		}

		private void dBut_Click(object sender, System.EventArgs e)
		{
			abgd(4);
		}

		private void hBut_Click(object sender, System.EventArgs e)
		{
			abgd(5);
		}

		private void wBut_Click(object sender, System.EventArgs e)
		{
			abgd(6);
		}

		private void zBut_Click(object sender, System.EventArgs e)
		{
			abgd(7);
		}

		private void h_But_Click(object sender, System.EventArgs e)
		{
			abgd(8);
		}

		private void t_But_Click(object sender, System.EventArgs e)
		{
			abgd(9);
		}

		private void yBut_Click(object sender, System.EventArgs e)
		{
			abgd(10);
		}

		private void kBut_Click(object sender, System.EventArgs e)
		{
			abgd(11);
		}

		private void lBut_Click(object sender, System.EventArgs e)
		{
			abgd(12);
		}

		private void mBut_Click(object sender, System.EventArgs e)
		{
			abgd(13);
		}

		private void nBut_Click(object sender, System.EventArgs e)
		{
			abgd(14);
		}

		private void sBut_Click(object sender, System.EventArgs e)
		{
			abgd(15);
		}

		private void a_But_Click(object sender, System.EventArgs e)
		{
			abgd(16);
		}

		private void fBut_Click(object sender, System.EventArgs e)
		{
			abgd(17);
		}

		private void s_But_Click(object sender, System.EventArgs e)
		{
			abgd(18);
		}

		private void qBut_Click(object sender, System.EventArgs e)
		{
			abgd(19);
		}

		private void rBut_Click(object sender, System.EventArgs e)
		{
			abgd(20);
		}

		private void shBut_Click(object sender, System.EventArgs e)
		{
			abgd(21);
		}

		private void tBut_Click(object sender, System.EventArgs e)
		{
			abgd(22);
		}

		private void thBut_Click(object sender, System.EventArgs e)
		{
			abgd(23);
		}

		private void chBut_Click(object sender, System.EventArgs e)
		{
			abgd(24);
		}

		private void zzBut_Click(object sender, System.EventArgs e)
		{
			abgd(25);
		}

		private void ddBut_Click(object sender, System.EventArgs e)
		{
			abgd(26);
		}

		private void zz_But_Click(object sender, System.EventArgs e)
		{
			abgd(27);
		}

		private void ghBut_Click(object sender, System.EventArgs e)
		{
			abgd(28);
		}

		/// <summary>
		/// A space separates numbers, since abgd appends them directly after one another.
		/// </summary>
		private void spaceBut_Click(object sender, System.EventArgs e)
		{
			string a = textBox1.Text;
			textBox1.Text = a + " ";
			focused();
		}

		private void backBut_Click(object sender, System.EventArgs e)
		{
			string a = textBox1.Text;
			// Drops the last character, or a final line break; empty text is left as it is.
			string b = System.Text.RegularExpressions.Regex.Replace(a, @"(\r\n|.)\z", "", System.Text.RegularExpressions.RegexOptions.Singleline);
			textBox1.Text = b;
			focused();
		}

		private void calcBut_Click(object sender, System.EventArgs e)
		{
			sendToCalc();
		}

		/// <summary>
		/// Gives the text box focus with the caret at its end as soon as the form loads.
		/// </summary>
		private void ABGD_Key_Load(object sender, System.EventArgs e)
		{
   			focused();
		}

		/// <summary>
		/// Runs on every change, including the ones made by the buttons, paste and convert2Nr
		/// itself.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
   			convert2Nr();
		}

		private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Focus comes first so the selection is shown in the text box.
			textBox1.Focus();
			textBox1.SelectAll();
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			textBox1.Copy();
		}

		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			textBox1.Cut();
		}

		private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			textBox1.Paste();
		}

		private void sendToCalcToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			sendToCalc();
		}
	}
}
