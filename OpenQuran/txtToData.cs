/*
 * Shows a translation text file and copies its verses into the program's SQLite database. Code
 * sets openBox.Text to the path and calls readTxt, which fills lines; addBut_Click then inserts
 * from lines. Without readTxt it makes an empty table and still adds a translations row.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OpenQuran
{
    /// <summary>
    /// Imports a translation file, one verse a line as "sura|verse|text", into the database: a
    /// table named after the file holds the verses, and a row in translations names it.
    /// </summary>
    public class txtToData : Form
    {
        public TextBox openBox;
        private TextBox textBox1;
        private Label label1;
        private Button addBut;
        string[] lines = new string[0];
        someMethods someMeth = new someMethods();

        public txtToData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the file in openBox and shows its lines and how many there are.
        /// </summary>
        public void readTxt()
        {
            lines = File.ReadAllLines(openBox.Text);
            textBox1.Text = string.Join("\r\n", lines);
            label1.Text = lines.Length + " lines";
        }

        /// <summary>
        /// The table is named after the file without .txt; a name of other characters than
        /// letters, digits and _ is refused. Everything is written in one transaction, so a
        /// failure leaves the database as it was.
        /// </summary>
        private void addBut_Click(object sender, EventArgs e)
        {
            // Path splits names only at this system's separator.
            string name = Path.GetFileNameWithoutExtension(openBox.Text.Replace('\\', Path.DirectorySeparatorChar));
            // The name goes into the SQL text as a table name, which cannot be a parameter, so
            // only this pattern passes: trans_1 passes, my-file is refused.
            if (!Regex.IsMatch(name, "^[A-Za-z0-9_]+$"))
            {
                MessageBox.Show("The name " + name + " may hold only letters, digits and _.", "New translation");
                return;
            }
            try
            {
                string db = (someMeth.AppFolder + "data\\oq.db3").Replace('\\', Path.DirectorySeparatorChar);
                using (SQLiteConnection con = new SQLiteConnection("Data Source=" + db))
                {
                    con.Open();
                    using (SQLiteTransaction tr = con.BeginTransaction())
                    {
                        // If a table of that name already exists, this throws before any row is
                        // written.
                        new SQLiteCommand("CREATE TABLE " + name + " (sura INTEGER, verse INTEGER, text TEXT)", con, tr).ExecuteNonQuery();
                        SQLiteCommand cmd = new SQLiteCommand("INSERT INTO " + name + " (sura, verse, text) VALUES (@sura, @verse, @text)", con, tr);
                        foreach (string line in lines)
                        {
                            // Limit 3 keeps any | in the text: "2|255|a|b" gives 2, 255 and "a|b".
                            // A line with too few fields or a non-number throws, and leaving the
                            // using block uncommitted undoes the whole import.
                            string[] v = line.Split(new char[] { '|' }, 3);
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sura", int.Parse(v[0]));
                            cmd.Parameters.AddWithValue("@verse", int.Parse(v[1]));
                            cmd.Parameters.AddWithValue("@text", v[2]);
                            cmd.ExecuteNonQuery();
                        }
                        // Sort becomes one past the largest existing sort, or 1 when translations
                        // is empty; the title starts as the name.
                        cmd = new SQLiteCommand("INSERT INTO translations (name, title, sort) VALUES (@name, @name, (SELECT IFNULL(MAX(sort), 0) + 1 FROM translations))", con, tr);
                        cmd.Parameters.AddWithValue("@name", name);
                        cmd.ExecuteNonQuery();
                        tr.Commit();
                    }
                }
                // Reached only after the commit; on any error the form stays open and shows the
                // message.
                Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "New translation");
            }
        }

        private void InitializeComponent()
        {
            this.openBox = new TextBox();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.addBut = new Button();
            this.SuspendLayout();
            // 
            // openBox
            // 
            this.openBox.Location = new Point(12, 12);
            this.openBox.Name = "openBox";
            this.openBox.ReadOnly = true;
            this.openBox.Size = new Size(460, 20);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 38);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new Size(460, 260);
            this.textBox1.WordWrap = false;
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 309);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 20);
            // 
            // addBut
            // 
            this.addBut.Location = new Point(322, 304);
            this.addBut.Name = "addBut";
            this.addBut.Size = new Size(150, 25);
            this.addBut.Text = "Add to the database";
            this.addBut.Click += new EventHandler(this.addBut_Click);
            // 
            // txtToData
            // 
            this.ClientSize = new Size(484, 341);
            this.Controls.Add(this.openBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addBut);
            this.MinimizeBox = false;
            this.Name = "txtToData";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New translation";
            this.ResumeLayout(false);
        }
    }
}
