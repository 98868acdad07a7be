/*
 * Runs a Windows Forms dialog that keeps a SQLite table of roots, each row holding a root, its
 * word forms, verse references and a description. On load it reads its texts from an XML language
 * file, issues a CREATE TABLE, and fills the grid with the roots in sorted order. Choosing a grid
 * row loads that row into the edit boxes through viewItem and getRow. The Add/Update button
 * inserts or updates by root, and the delete and drop actions reload the grid. Every query
 * overwrites the shared _DT field, and menu actions pass the words or verses to the open Form1 for
 * search, analysis or navigation.
 */
using System;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using OpenQuran.Classes;
using System.Data.SQLite;
using System.ComponentModel;
using System.Threading;

namespace OpenQuran
{
	public class Roots : Form
	{
		private DataGridView dataGV;
		private TextBox wordsBox, versesBox, descBox, rootBox;
		private GroupBox groupBox1;
		private Label versesLbl, wordsLbl;
		private SQLiteDB _DB = new SQLiteDB();
		/// <summary>
		/// Each call to LoadData replaces this table, so its contents reflect only the last query
		/// made by any method.
		/// </summary>
		private DataTable _DT = new DataTable();
		private DataGridViewTextBoxColumn nr;
		private DataGridViewTextBoxColumn root;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem versesToNavToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem wordsToSearchToolStripMenuItem;
		private ToolStripMenuItem wordsToAnalyzeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem removeTableToolStripMenuItem;
		/// <summary>
		/// Looked up by form name when the dialog is built. If no Form1 is open this is null, and
		/// every use ends in sendToForm's catch.
		/// </summary>
		Form1 form1 = (Form1)Application.OpenForms["Form1"];
		someMethods getMethod = new someMethods();
		public Label label1, label2, label3;
		public Button button1;
		/// <summary>
		/// Only slots 0 to 13 are filled, by changeAppLang. Until that runs, or if it fails
		/// partway, the entries stay null.
		/// </summary>
		string[] msg = new string[19];
		/// <summary>
		/// Concatenated into every SQL statement as the table name.
		/// </summary>
		string dbName = "roots";
		string myWord = "";
		private Button button2;
		private IContainer components = null;

		public Roots()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Takes the language index, then for each tag uses the lg-th element with that tag, so
		/// languages.xml must list every tag once per language in the same order. Any error is
		/// swallowed. Texts set before the failure stay, and the rest keep their designer defaults
		/// or null.
		/// </summary>
		private void changeAppLang()
		{
			try
			{
				int lg = getMethod.getOptLang();

				XmlDocument xDoc = new XmlDocument();
				xDoc.Load(getMethod.AppFolder + "xml\\languages.xml");
				XmlNodeList xNodes = null;

				xNodes = xDoc.GetElementsByTagName("roots1");
				Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots2");
				label1.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots3");
				label2.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots4");
				label3.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots5");
				this.button1.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("Search");
				this.button2.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("View");
				this.viewToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("Save");
				this.saveToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("Options2");
				this.deleteToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots6");
				this.versesToNavToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots7");
				this.wordsToSearchToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots8");
				this.wordsToAnalyzeToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots9");
				this.refreshToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots10");
				this.removeTableToolStripMenuItem.Text = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots11");
				msg[0] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots12");
				msg[1] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots13");
				msg[2] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots14");
				msg[3] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots15");
				msg[4] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots16");
				msg[5] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots17");
				msg[6] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots18");
				msg[7] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots19");
				msg[8] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots20");
				msg[9] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots21");
				msg[10] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots22");
				msg[11] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots23");
				msg[12] = xNodes[lg].InnerText;
				xNodes = xDoc.GetElementsByTagName("roots24");
				msg[13] = xNodes[lg].InnerText;
			}
			catch { }
		}

		/// <summary>
		/// With x false the table is dropped only after the user answers Yes. With x true a CREATE
		/// TABLE is issued. Exceptions in either branch are swallowed without a message.
		/// </summary>
		private void createAccess(bool x)
		{
			try
			{
				if (x == false)
				{
					DialogResult dres;
					dres = MessageBox.Show(msg[0] + "    ", msg[1], MessageBoxButtons.YesNo, MessageBoxIcon.Information);
					if (dres == DialogResult.Yes)
					{
						this._DB.SingleQuery("DROP TABLE " + dbName);
					}
				}
				else
				{
					this._DB.SingleQuery("CREATE TABLE " + dbName + " (root VARCHAR(255) NOT NULL, words TEXT, verses TEXT, description TEXT)");
				}
			}
			catch { }
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
		/// a''b. Null is returned unchanged.
		/// </summary>
		private string sqlEscape(string x)
		{
			if (x == null) return x;
			return x.Replace("'", "''");
		}

		/// <summary>
		/// Chooses INSERT or UPDATE by asking checkItem before the SQL is built. The empty-root
		/// check comes later, so an empty root shows msg[4] and nothing is written. Word forms are
		/// de-duplicated only in the saved value, while the box keeps what was typed.
		/// </summary>
		private void addItem()
		{
			string itemRoot = rootBox.Text;
			string itemWords = delDoubles(wordsBox.Text);
			string itemVerses = versesBox.Text;
			string itemArticle = descBox.Text;
			string sql = "";

			bool containsItem = checkItem(itemRoot);
			if (containsItem == false)
			{
				sql = "INSERT INTO " + dbName + " (root, words, verses, description) VALUES ('" + sqlEscape(itemRoot) + "', '" + sqlEscape(itemWords) + "', '" + sqlEscape(itemVerses) + "', '" + sqlEscape(itemArticle) + "')";
			}
			else
			{
				sql = "UPDATE " + dbName + " SET words = '" + sqlEscape(itemWords) + "', verses = '" + sqlEscape(itemVerses) + "', description = '" + sqlEscape(itemArticle) + "' WHERE root = '" + sqlEscape(itemRoot) + "'";
			}

			try
			{
				if (itemRoot != "")
				{
					this._DB.SingleQuery(sql);
				}
				else
				{
					MessageBox.Show(msg[4]); 
					return;
				}
			}
			catch (Exception)
			{
				MessageBox.Show(msg[5], msg[6], MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (containsItem == false)
			{
				// Blocks the UI thread for one second before the grid is reloaded.
				Thread.Sleep(1000);
				getItems();

				DialogResult dresAdded = MessageBox.Show(itemRoot + " " + msg[7]);
				// Selects the new root in the reloaded grid once the user closes the message with
				// OK.
				if (dresAdded == DialogResult.OK) jumpToItem();
			}
			else
			{
				// The count calls also set the labels back to gray, clearing the red that the
				// TextChanged handlers set while editing.
				wordsLbl.Text = CountWords(wordsBox.Text).ToString();
				versesLbl.Text = CountVerses(versesBox.Text).ToString();
			}
		}

		/// <summary>
		/// Deletes by the text in rootBox, not by the grid selection. Any database error is shown
		/// with its full exception text.
		/// </summary>
		private void deleteItem()
		{
			string itemRoot = rootBox.Text;
			string sql = "DELETE FROM " + dbName + " WHERE root = '" + sqlEscape(itemRoot) + "'";

			try
			{
				if (itemRoot != "")
				{
					DialogResult dres;
					dres = MessageBox.Show(msg[8] + " '" + itemRoot + "' " + msg[9], msg[10] + " " + itemRoot, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if (dres == DialogResult.Yes)
					{
						this._DB.SingleQuery(sql);
						Thread.Sleep(1000);
						getItems();
					}
				}
				else
				{
					MessageBox.Show(msg[4]); 
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.ToString());
			}
		}

		/// <summary>
		/// A failed query is swallowed and gives false, so addItem then takes the INSERT path.
		/// </summary>
		private bool checkItem(string x)
		{
			string sql = "SELECT * FROM " + dbName + " WHERE root = '" + sqlEscape(x) + "'";
			bool found = false;

			try
			{
				this._DT = _DB.LoadData(sql);
				foreach (DataRow dtRow in this._DT.Rows)
				{
					if (dtRow[0] != (object)"")
					{
						found = true;
						break;
					}
				}
			}
			catch { }
			return found;
		}

		/// <summary>
		/// Numbers the rows from 1 in root order, so three roots show as 1, 2 and 3. An error
		/// leaves the grid empty after the clear.
		/// </summary>
		private void getItems()
		{
			string sql = "SELECT * FROM " + dbName + " ORDER BY root";
			int nr = 1;

			try
			{
				dataGV.Rows.Clear();
				this._DT = _DB.LoadData(sql);
				foreach (DataRow dtRow in this._DT.Rows)
				{
					dataGV.Rows.Add(nr.ToString(), dtRow[0]);
					nr = nr + 1;
				}
			}
			catch { }
		}

		/// <summary>
		/// If several rows share the root, the last one's values remain in the boxes. A root with
		/// no row leaves the boxes unchanged.
		/// </summary>
		private void getRow(string x)
		{
			string sql = "SELECT * FROM " + dbName + " WHERE root = '" + sqlEscape(x) + "'";
			int nr = 0;

			try
			{
				this._DT = _DB.LoadData(sql);
				foreach (DataRow dtRow in this._DT.Rows)
				{
					rootBox.Text = dtRow[0].ToString();
					string stw = delDoubles(dtRow[1].ToString());
					// A ي at the end of a word is shown as ى, but only in the box; the stored text
					// is not changed.
					if (Regex.IsMatch(stw, @"ي\b"))
					{
						stw = Regex.Replace(stw, @"ي\b", "ى");
						wordsBox.Text = stw;
					}
					else
					{
						wordsBox.Text = stw;
					}
					// Setting the box text already fired TextChanged and turned the label red.
					// CountWords turns it gray again, so the red test must come after this call.
					nr = CountWords(stw);
					wordsLbl.Text = nr.ToString();
					// Red here means stored duplicates were dropped, e.g. stored "a b a" shows 2
					// against 3.
					if (nr < CountWords(dtRow[1].ToString()))
					{
						wordsLbl.ForeColor = Color.Red;
					}
					versesBox.Text = dtRow[2].ToString();
					versesLbl.Text = CountVerses(dtRow[2].ToString()).ToString();
					descBox.Text = dtRow[3].ToString();
				}
			}
			catch { }
		}

		/// <summary>
		/// Runs on every change to rootBox. It selects and scrolls to the first row whose number
		/// cell, or else whose root cell, starts with the text, ignoring case. Typing 1 therefore
		/// matches row number 1 before any root is tried.
		/// </summary>
		private void jumpToItem()
		{
			string select = rootBox.Text;
			string number;
			
			try
			{
				if (select != "")
				{
					for (int i = 0; i < dataGV.Rows.Count; i++)
					{
						number = (string)dataGV.Rows[i].Cells[0].Value;
						if (number.StartsWith(select, StringComparison.CurrentCultureIgnoreCase))
						{
							dataGV.ClearSelection();
							dataGV.Rows[i].Selected = true;
							dataGV.FirstDisplayedScrollingRowIndex = i;
							myWord = number;
							break;
						}
						else
						{
							string root = (string)dataGV.Rows[i].Cells[1].Value;
							if (root.StartsWith(select, StringComparison.CurrentCultureIgnoreCase))
							{
								dataGV.ClearSelection();
								dataGV.Rows[i].Selected = true;
								dataGV.FirstDisplayedScrollingRowIndex = i;
								myWord = number;
								break;
							}
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Counts runs of word characters, e.g. "كتب كاتب" gives 2. As a side effect it always sets
		/// wordsLbl to gray, whatever text is counted.
		/// </summary>
		public int CountWords(string s)
		{
			MatchCollection collection = Regex.Matches(s, @"\w+");
			wordsLbl.ForeColor = Color.DimGray;
			return collection.Count;
		}

		/// <summary>
		/// Counts digit:digit pairs only, e.g. "2:255 3:7" gives 2 and "2:255-260" gives 1. Other
		/// text is ignored.
		/// </summary>
		public int CountVerses(string s)
		{
			MatchCollection collection = Regex.Matches(s, @"\d+:\d+");
			versesLbl.ForeColor = Color.DimGray;
			return collection.Count;
		}

		/// <summary>
		/// Reads the root from the row of the first selected cell. With no selection or an empty
		/// grid the lookup throws, and all four boxes are cleared.
		/// </summary>
		private void viewItem()
		{
			try
			{
				string currRoot = dataGV.Rows[dataGV.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
				getRow(currRoot);
			}
			catch
			{
				rootBox.Text = "";
				wordsBox.Text = "";
				versesBox.Text = "";
				descBox.Text = "";
			}
		}

		/// <summary>
		/// Splits on single spaces only, so words joined by a line break form one piece and are
		/// compared as one.
		/// </summary>
		private string delDoubles(string x)
		{
			x = x.Trim();
			string[] pa = x.Split(' ');
			string root = "";
			for (int i = 0; i < pa.Length; i++)
			{
				// Each piece is matched as written, brackets and all. A word is kept only if it is
				// not already present as a whole word, so "a b a" gives "a b".
				if (!Regex.IsMatch(root, @"\b" + Regex.Escape(pa[i]) + @"\b"))
					root = root + pa[i] + " ";
			}
			return root.Trim();
		}

		/// <summary>
		/// Turns "a b c" into \b(a|b|c)\b. The words are not escaped, so any regex characters in
		/// them act as syntax in Form1's search. It then switches Form1 to tab 2.
		/// </summary>
		private void toSearch()
		{
			string rt = wordsBox.Text;
			rt = rt.Trim();
			rt = rt.Replace(" ", "|");
			rt = @"\b(" + rt + @")\b";

			form1.tabControl1.SelectedIndex = 2;
			form1.searchBox.Text = rt;
		}

		/// <summary>
		/// An exec value other than the three handled does nothing. Any exception, such as Form1
		/// not being open, shows msg[11].
		/// </summary>
		private void sendToForm(string exec)
		{
			try
			{
				if (exec == "runsearch")
				{
					toSearch();
					form1.runSearch();
				}
				else if (exec == "runanalyze")
				{
					toSearch();
					form1.runAnalyse();
				}
				else if (exec == "nav")
				{
					form1.tabControl1.SelectedIndex = 0;
					form1.txtBoxNav.Text = versesBox.Text;
					form1.getNavigation();
				}
			}
			catch
			{
				MessageBox.Show(msg[11] + "      ", msg[6]);
			}
		}

		/// <summary>
		/// Both the typed word and each row pass through unifyCharShapes, so letters in different
		/// shapes still compare as equal. The untouched input is kept in wd for the not-found
		/// message.
		/// </summary>
		private void searchWords(string x)
		{
			string row = "";
			string found = "";
			string wd = x;

			x = new Functions().unifyCharShapes(x);
			x = x.Trim();

			string sql = "SELECT * FROM " + dbName;

			try
			{
				this._DT = _DB.LoadData(sql);
				foreach (DataRow dtRow in this._DT.Rows)
				{
					// The root and its forms are searched together, in the same unified letter
					// shapes as the word. When several rows match, the last one wins.
					row = new Functions().unifyCharShapes(dtRow[0].ToString() + " " + dtRow[1].ToString());
					if (Regex.IsMatch(row, @"\b" + Regex.Escape(x) + @"\b"))
					{
						found = dtRow[0].ToString();
						rootBox.Text = found;
					}
				}
				// Setting rootBox.Text above fired jumpToItem, which selected the first grid row
				// whose root starts with it. viewItem then reads that selection.
				if (found != "") viewItem();
				else MessageBox.Show(msg[12] + " " + wd + "    ", msg[13], MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch { }
		}

		// ------------------------
		// FORM's EVENTS AND ACTIONS
		// ------------------------
		private void Roots_Load(object sender, EventArgs e)
		{
			// Languages come first so msg is filled before any message box can appear, and the
			// table is created before it is read.
			changeAppLang();
			createAccess(true);
			getItems();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			addItem();
		}

		private void dataGV_MouseClick(object sender, MouseEventArgs e)
		{
			viewItem();
		}

		/// <summary>
		/// Selects the row under the pointer, so a right-click menu acts on that row. Over a header
		/// or empty space the index is -1 and the throw is swallowed after ClearSelection, which
		/// leaves nothing selected.
		/// </summary>
		private void dataGV_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				DataGridView.HitTestInfo hit = dataGV.HitTest(e.X, e.Y);
				dataGV.ClearSelection();
				dataGV.Rows[hit.RowIndex].Selected = true;
			}catch{}
		}

		private void rootBox_TextChanged(object sender, EventArgs e)
		{
			jumpToItem();
		}

		private void viewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			viewItem();
		}

		private void rootBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return) viewItem();
		}

		private void wordsBox_TextChanged(object sender, EventArgs e)
		{
			// The red count marks the box as edited since the last load or save.
			wordsLbl.ForeColor = Color.Red;
		}

		private void versesBox_TextChanged(object sender, EventArgs e)
		{
			versesLbl.ForeColor = Color.Red;
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Loads the selected row first because deleteItem deletes whatever root is in rootBox.
			viewItem();
			deleteItem();
		}

		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			getItems();
		}

		private void dataGV_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space) viewItem();
		}

		private void versesToNavToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Refreshes the boxes from the selected row before its verses are sent.
			viewItem();
			sendToForm("nav");
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			addItem();
		}

		private void wordsToSearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			viewItem();
			sendToForm("runsearch");
		}

		private void wordsToAnalyzeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			viewItem();
			sendToForm("runanalyze");
		}

		private void removeTableToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The drop asks for confirmation, while the create and the reload run whatever the
			// answer.
			createAccess(false);
			createAccess(true);
			getItems();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Matches the text against each root and all its stored word forms.
			searchWords(rootBox.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Text values set here are defaults that changeAppLang replaces on load. The same
		/// context menu is attached to both the grid and the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Roots));
			this.dataGV = new DataGridView();
			this.nr = new DataGridViewTextBoxColumn();
			this.root = new DataGridViewTextBoxColumn();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.viewToolStripMenuItem = new ToolStripMenuItem();
			this.saveToolStripMenuItem = new ToolStripMenuItem();
			this.deleteToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.versesToNavToolStripMenuItem = new ToolStripMenuItem();
			this.wordsToSearchToolStripMenuItem = new ToolStripMenuItem();
			this.wordsToAnalyzeToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.removeTableToolStripMenuItem = new ToolStripMenuItem();
			this.wordsBox = new TextBox();
			this.versesBox = new TextBox();
			this.descBox = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.button1 = new Button();
			this.rootBox = new TextBox();
			this.groupBox1 = new GroupBox();
			this.versesLbl = new Label();
			this.wordsLbl = new Label();
			this.button2 = new Button();
			((ISupportInitialize)(this.dataGV)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGV
			// 
			this.dataGV.AllowUserToDeleteRows = false;
			this.dataGV.AllowUserToResizeColumns = false;
			this.dataGV.AllowUserToResizeRows = false;
			this.dataGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGV.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
			this.dataGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGV.Columns.AddRange(new DataGridViewColumn[] { this.nr, this.root });
			this.dataGV.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGV.Cursor = Cursors.Arrow;
			this.dataGV.Location = new Point(12, 12);
			this.dataGV.MultiSelect = false;
			this.dataGV.Name = "dataGV";
			this.dataGV.ReadOnly = true;
			this.dataGV.RowHeadersVisible = false;
			this.dataGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGV.Size = new Size(205, 411);
			this.dataGV.TabIndex = 7;
			this.dataGV.MouseDown += new MouseEventHandler(this.dataGV_MouseDown);
			this.dataGV.MouseClick += new MouseEventHandler(this.dataGV_MouseClick);
			this.dataGV.KeyDown += new KeyEventHandler(this.dataGV_KeyDown);
			// 
			// nr
			// 
			this.nr.FillWeight = 30F;
			this.nr.HeaderText = "Nr";
			this.nr.MinimumWidth = 10;
			this.nr.Name = "nr";
			this.nr.ReadOnly = true;
			// 
			// root
			// 
			this.root.HeaderText = "Root";
			this.root.MinimumWidth = 10;
			this.root.Name = "root";
			this.root.ReadOnly = true;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.viewToolStripMenuItem,
				this.saveToolStripMenuItem,
				this.deleteToolStripMenuItem,
				this.toolStripSeparator3,
				this.versesToNavToolStripMenuItem,
				this.wordsToSearchToolStripMenuItem,
				this.wordsToAnalyzeToolStripMenuItem,
				this.toolStripSeparator1,
				this.refreshToolStripMenuItem,
				this.toolStripSeparator2,
				this.removeTableToolStripMenuItem });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(183, 198);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.ShortcutKeyDisplayString = "Space";
			this.viewToolStripMenuItem.Size = new Size(182, 22);
			this.viewToolStripMenuItem.Text = "View";
			this.viewToolStripMenuItem.Click += new EventHandler(this.viewToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
			this.saveToolStripMenuItem.Size = new Size(182, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "Del";
			this.deleteToolStripMenuItem.Size = new Size(182, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(179, 6);
			// 
			// versesToNavToolStripMenuItem
			// 
			this.versesToNavToolStripMenuItem.Name = "versesToNavToolStripMenuItem";
			this.versesToNavToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.V;
			this.versesToNavToolStripMenuItem.Size = new Size(182, 22);
			this.versesToNavToolStripMenuItem.Text = "Verses to Nav";
			this.versesToNavToolStripMenuItem.Click += new EventHandler(this.versesToNavToolStripMenuItem_Click);
			// 
			// wordsToSearchToolStripMenuItem
			// 
			this.wordsToSearchToolStripMenuItem.Name = "wordsToSearchToolStripMenuItem";
			this.wordsToSearchToolStripMenuItem.Size = new Size(182, 22);
			this.wordsToSearchToolStripMenuItem.Text = "Words to Search";
			this.wordsToSearchToolStripMenuItem.Click += new EventHandler(this.wordsToSearchToolStripMenuItem_Click);
			// 
			// wordsToAnalyzeToolStripMenuItem
			// 
			this.wordsToAnalyzeToolStripMenuItem.Name = "wordsToAnalyzeToolStripMenuItem";
			this.wordsToAnalyzeToolStripMenuItem.Size = new Size(182, 22);
			this.wordsToAnalyzeToolStripMenuItem.Text = "Words to Analyze";
			this.wordsToAnalyzeToolStripMenuItem.Click += new EventHandler(this.wordsToAnalyzeToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(179, 6);
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.ShortcutKeys = Keys.F5;
			this.refreshToolStripMenuItem.Size = new Size(182, 22);
			this.refreshToolStripMenuItem.Text = "Refresh";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(179, 6);
			// 
			// removeTableToolStripMenuItem
			// 
			this.removeTableToolStripMenuItem.Name = "removeTableToolStripMenuItem";
			this.removeTableToolStripMenuItem.Size = new Size(182, 22);
			this.removeTableToolStripMenuItem.Text = "Remove table";
			this.removeTableToolStripMenuItem.Click += new EventHandler(this.removeTableToolStripMenuItem_Click);
			// 
			// wordsBox
			// 
			this.wordsBox.Location = new Point(12, 67);
			this.wordsBox.Multiline = true;
			this.wordsBox.Name = "wordsBox";
			this.wordsBox.RightToLeft = RightToLeft.Yes;
			this.wordsBox.ScrollBars = ScrollBars.Vertical;
			this.wordsBox.Size = new Size(211, 61);
			this.wordsBox.TabIndex = 8;
			this.wordsBox.TextChanged += new EventHandler(this.wordsBox_TextChanged);
			// 
			// versesBox
			// 
			this.versesBox.Location = new Point(12, 151);
			this.versesBox.Multiline = true;
			this.versesBox.Name = "versesBox";
			this.versesBox.RightToLeft = RightToLeft.Yes;
			this.versesBox.ScrollBars = ScrollBars.Vertical;
			this.versesBox.Size = new Size(211, 51);
			this.versesBox.TabIndex = 8;
			this.versesBox.TextChanged += new EventHandler(this.versesBox_TextChanged);
			// 
			// descBox
			// 
			this.descBox.Location = new Point(12, 225);
			this.descBox.Multiline = true;
			this.descBox.Name = "descBox";
			this.descBox.RightToLeft = RightToLeft.Yes;
			this.descBox.ScrollBars = ScrollBars.Vertical;
			this.descBox.Size = new Size(211, 136);
			this.descBox.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 51);
			this.label1.Name = "label1";
			this.label1.Size = new Size(63, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Word forms";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(9, 135);
			this.label2.Name = "label2";
			this.label2.Size = new Size(39, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Verses";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(9, 209);
			this.label3.Name = "label3";
			this.label3.Size = new Size(60, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Description";
			// 
			// button1
			// 
			this.button1.Location = new Point(12, 374);
			this.button1.Name = "button1";
			this.button1.Size = new Size(211, 32);
			this.button1.TabIndex = 10;
			this.button1.Text = "Add / Update Root";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// rootBox
			// 
			this.rootBox.BackColor = Color.White;
			this.rootBox.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.rootBox.Location = new Point(75, 19);
			this.rootBox.Name = "rootBox";
			this.rootBox.RightToLeft = RightToLeft.Yes;
			this.rootBox.Size = new Size(148, 23);
			this.rootBox.TabIndex = 11;
			this.rootBox.TextChanged += new EventHandler(this.rootBox_TextChanged);
			this.rootBox.KeyDown += new KeyEventHandler(this.rootBox_KeyDown);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.versesLbl);
			this.groupBox1.Controls.Add(this.wordsLbl);
			this.groupBox1.Controls.Add(this.descBox);
			this.groupBox1.Controls.Add(this.rootBox);
			this.groupBox1.Controls.Add(this.wordsBox);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.versesBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(223, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(236, 415);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			// 
			// versesLbl
			// 
			this.versesLbl.AutoSize = true;
			this.versesLbl.ForeColor = SystemColors.ControlDarkDark;
			this.versesLbl.Location = new Point(82, 135);
			this.versesLbl.Name = "versesLbl";
			this.versesLbl.RightToLeft = RightToLeft.No;
			this.versesLbl.Size = new Size(13, 13);
			this.versesLbl.TabIndex = 12;
			this.versesLbl.Text = "0";
			// 
			// wordsLbl
			// 
			this.wordsLbl.AutoSize = true;
			this.wordsLbl.ForeColor = Color.DimGray;
			this.wordsLbl.Location = new Point(82, 51);
			this.wordsLbl.Name = "wordsLbl";
			this.wordsLbl.RightToLeft = RightToLeft.No;
			this.wordsLbl.Size = new Size(13, 13);
			this.wordsLbl.TabIndex = 12;
			this.wordsLbl.Text = "0";
			this.wordsLbl.TextAlign = ContentAlignment.TopRight;
			// 
			// button2
			// 
			this.button2.Location = new Point(12, 19);
			this.button2.Name = "button2";
			this.button2.Size = new Size(57, 23);
			this.button2.TabIndex = 13;
			this.button2.Text = "Search";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// Roots
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(469, 437);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dataGV);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Roots";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Roots Connection";
			this.Load += new EventHandler(this.Roots_Load);
			((ISupportInitialize)(this.dataGV)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
