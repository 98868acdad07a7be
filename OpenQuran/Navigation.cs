/*
 * Runs a small script of OQ commands against the main window Form1, one row at a time. At load,
 * sortItems takes the script from form1.txtBoxNav, expands the commandsDefinition blocks and their
 * commandNr references, drops // comments, splits the rest on unescaped semicolons and lists each
 * command as a grid row, ending with end_oq_code. runCode walks the rows from runCodeStart and
 * hands each one to Form1, the audio player or a dialog. A row that must wait sets statment,
 * isBusy, stopped or pauseChk, and runCode returns. The 500 ms timer and the audio position label
 * resume the walk when the wait ends, and the buttons start, stop, step and jump within it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Threading;
using OpenQuran.Classes;



namespace OpenQuran
{
    public partial class Navigation : Form
    {
        #region Definitions
        /// <summary>
        /// Wait flags that end a runCode pass after a row: statment waits for an event such as a
        /// page load, an audio position or a button; isBusy waits for Form1's background worker;
        /// stopped waits for the play button; pauseChk waits for a timed pause. endOfCode marks
        /// that the end row ran.
        /// </summary>
        public bool statment = false, isBusy = false, stopped = false, endOfCode = false,pauseChk=false;
        /// <summary>
        /// Found by form name among the open forms when this form is constructed. Every script
        /// command goes through this reference, so Form1 must be open before this form is created.
        /// </summary>
        Form1 form1 = (Form1)Application.OpenForms["Form1"];
        MCIPlayback mci = new MCIPlayback();
        someMethods someMeth = new someMethods();
        DownloadManager dlm = new DownloadManager();
        SQLiteDB _DB = new SQLiteDB();
        DataTable _DT = new DataTable();
        /// <summary>
        /// Command definitions as strings of the form "number§body", filled by commandsDef and read
        /// by getCommand.
        /// </summary>
        ArrayList comm = new ArrayList();
        /// <summary>
        /// Audio position in milliseconds, as text, at which currentPosLabel_TextChanged resumes
        /// the script; empty turns that wait off.
        /// </summary>
        string currentPos = "";
        /// <summary>
        /// runCodeStart is the grid row the next runCode pass starts from; paused is the remaining
        /// pause in ms, lowered by 500 each tick; mciDuration holds the stream length read in
        /// debug_audioStream.
        /// </summary>
        int runCodeStart = 0,paused=0,mciDuration=0;
        #endregion

        public Navigation()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Restored before the size and location are read, so a minimized or maximized window
            // saves its normal bounds.
            this.WindowState = FormWindowState.Normal;
            Properties.Settings.Default.navWidth = this.Width;
            Properties.Settings.Default.navHeight = this.Height;
            Properties.Settings.Default.navX = this.Location.X;
            Properties.Settings.Default.navY = this.Location.Y;
            Properties.Settings.Default.Save();
            // The player and the download dialog belong to this form and are released with it,
            // before the designer components.
            mci.Dispose();
            dlm.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Navigation_Load(object sender, EventArgs e)
        {
            // Milliseconds are the unit that pause, if_audio_position and the label comparison all
            // assume.
            mci.SetTimeFormat("ms");
            this.Width = Properties.Settings.Default.navWidth;
            this.Height = Properties.Settings.Default.navHeight;
            // The grid is built once, from the script text as it is when the form loads.
            sortItems();
            // The timer is enabled from the start, and this flag keeps it from running the script
            // until play is clicked.
            stopped = true;
        }
        #region Sortieren der Commands & Default
        private string commandsDef()        //Definierten Commands entfernen
        {
            string text = form1.txtBoxNav.Text;
            try
            {
                comm.Clear();
                // Matches a definition up to its first closing brace, so a body can't contain '}'.
                // Example: "commandsDefinition[2]{ pause:1; }" gives the entry "2§pause:1;".
                string regex = @"commandsDefinition\[\d+\](.|\s)+?}";
                Regex re = new Regex(regex);
                MatchCollection mc = re.Matches(text);
                for (int i = 0; i < mc.Count; i++)
                {
                    string tempMatch = mc[i].Value.Replace("commandsDefinition[", "");
                    string[] arrMatch = tempMatch.Split(']');
                    arrMatch[1] = Regex.Replace(arrMatch[1], @"({|})", "");
                    comm.Add(arrMatch[0].Trim() + "§" + arrMatch[1].Trim());
                }
                // The definitions are removed so their bodies do not become rows of their own.
                text = Regex.Replace(text, regex, "");
            }
            catch (Exception err)
            {
                // On failure the text comes back with the definitions still in it, and comm holds
                // only those added before the error.
                MessageBox.Show("There is some errors in your commandsDefinition\r\n" + err.ToString());
            }
            return text;
        }
        private string getCommand(string txt)   //Commands einsetzen
        {
            // A reference looks like "commandNr: 2 ;", with spaces allowed around the number.
            string regex = @"commandNr:[ ]*\d+[ ]*;";
            Regex re = new Regex(regex);
            MatchCollection mc = re.Matches(txt);
            try
            {
                for (int c = 0; c < comm.Count; c++)
                {
                    for (int m = 0; m < mc.Count; m++)
                    {
                        // Strips the reference down to its number, so "commandNr: 2 ;" becomes
                        // "2".
                        string cont_mc = Regex.Replace(mc[m].Value, @"(commandNr\:| |\;)+", "");
                        // All whitespace in the definition is removed, spaces inside the body
                        // included, before the number is compared and the body inserted.
                        string content = Regex.Replace(comm[c].ToString(), @"\r|\n|\s|\t", "");
                        string[] cont = content.Split('§');
                        if (cont_mc == cont[0])
                        {
                            // The matched text serves as the pattern, so every copy of the same
                            // reference is replaced at once.
                            txt = Regex.Replace(txt, mc[m].Value, cont[1].Trim());
                        }
                    }
                }
                // References with no matching definition are deleted.
                txt = Regex.Replace(txt, regex, "");
            }
            catch { }
            return txt;
        }

        private void sortItems()        //Datagridview füllen
        {
            string txt = commandsDef();
            txt = getCommand(txt);
            // The lookbehind keeps a "//" that follows a colon, so the slashes after "http:"
            // survive while a trailing // comment is dropped.
            txt = Regex.Replace(txt, @"(?<!:)//.*", "");
            // Splits on semicolons not preceded by a backslash; "\;" keeps a literal semicolon
            // inside a command and is turned back at the next step.
            string[] arr = Regex.Split(txt, @"(?<!\\);");
            int a = 0;
            for (a = 0; a < arr.Length; a++)
            {
                arr[a] = arr[a].Replace("\\;", ";");                  //Richtigen ; einstellen
                arr[a] = arr[a].TrimStart();
                // Empty pieces, such as the one after the last semicolon, are skipped; Nr holds
                // the piece's index, so skipped pieces leave gaps in the numbering.
                if (arr[a] != "")
                    dataGridView1.Rows.Add(a.ToString(), arr[a]);
            }
            // After the loop a equals arr.Length, so the end row gets arr.Length + 1: for "a;b;"
            // the pieces are "a", "b" and "", giving rows 0 and 1 and end row 4.
            dataGridView1.Rows.Add((a + 1).ToString(), "end_oq_code");
        }
        #endregion

        #region Position setzen
        private void setItemPosition() //Position des Audios einstellen
        {
            // The double-clicked row becomes the start row, so the clickPlay that follows runs
            // that row first.
            int cur = dataGridView1.CurrentCell.RowIndex;
            runCodeStart = cur;
            // Seeks only when audio is open, judged by a non-empty length.
            if (mci.GetLength() != "")
            {
                string cont = dataGridView1.Rows[cur].Cells[1].Value.ToString();
                if (Regex.IsMatch(cont, @"if_audio_position:"))
                {
                    string[] incont = cont.Split(':');
                    // Takes the number after the first colon; a value that is not a number throws
                    // here.
                    int newPos = int.Parse(incont[1].Trim());
                    mci.seekAndPlay(newPos);
                    currentPos = newPos.ToString();
                }
            }
            statment = false;
        }
        #endregion

        #region Debugging
        private string downloadsPath(string name)
        {
            // Every file the script names is resolved inside the downloads folder under the
            // application folder.
            string path = someMeth.AppFolder + "downloads\\" + name;
            try
            {
                string baseDir = Path.GetFullPath(someMeth.AppFolder + "downloads\\");
                string full = Path.GetFullPath(path);
                // A name that resolves outside that folder, such as "..\x.txt", gives null, as
                // does a name GetFullPath rejects; callers treat null like a missing file.
                if (!full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                    return null;
            }
            catch
            {
                return null;
            }
            return path;
        }
        public bool debug_playAudio(string x)
        {
            x = x.Trim();
            x = downloadsPath(x);
            // Becomes true only for an existing file; on false runCode makes the script wait and
            // start again from row 0.
            bool state = false;
            if (x != null && File.Exists(x))
            {
                state = true;
                mci.Stop();
                // The previous file is closed before the new one is opened on the same player;
                // "mpegvideo" is the MCI device type given for files and for streams here.
                mci.Close();
                mci.Open(x, "mpegvideo");
                mci.Play();
            }
            return state;
        }
        private bool webCheck(string url)
        {
            // Returns false when GetResponse throws; Create is outside the try, so a malformed URL
            // throws to the caller.
            WebRequest req = WebRequest.Create(url);
            try
            {
                req.GetResponse();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Disables the form while the stream opens. The length is read only after a 1.5 s sleep on
        /// the UI thread. The length becomes currentPos, so the script resumes at the end of the
        /// stream. Exceptions are ignored, and the form is enabled again.
        /// </summary>
        private void debug_audioStream(string url)
        {
            try
            {
                mci.Stop();
                mci.Close();
                this.Enabled = false;
                mci.Open(url, "mpegvideo");
                System.Threading.Thread.Sleep(1500);
                // Convert.ToInt32 throws on an empty or non-numeric length, which skips setting
                // currentPos and calling Play.
                mciDuration = Convert.ToInt32(mci.GetLength());
                currentPos=mci.GetLength();
                this.Enabled = true;
                mci.Play();
            }
            catch
            {
                this.Enabled = true;
            }


        }
        private void debug_setAudioPosition(string pos)
        {
            // A non-numeric position throws here before any seek.
            int p = int.Parse(pos);
            mci.seekAndPlay(p);
            mci.Play();
        }
        public bool debug_checkTranslation(string dbName)
        {
            dbName = dbName.Trim();
            string db_query = "SELECT * FROM translations ORDER BY sort";
            bool b = false;
            try
            {
                _DT = _DB.LoadData(db_query);
                foreach (DataRow row in _DT.Rows)
                {
                    // A row matches only when its first column equals the name exactly, case
                    // included.
                    if (row[0].ToString() == dbName)
                        b = true;
                }
            }
            catch
            {
                // A load failure shows this short message and leaves the result false, so
                // if_no_translation treats the translation as absent and the next download goes
                // ahead.
                MessageBox.Show("translations");
            }
            return b;
        }
        private void debug_gv(string gv)
        {
            gv = gv.Trim();
            // The keyword "selection" swaps in the text selected in the browser; any other text is
            // passed on as the value itself.
            if (gv == "selection")
            {
                gv = form1.browserSelection();
            }
            form1.gemValue(gv);
        }
        private void debug_searchOptions(string x)
        {
            x = x.Trim();
            // Each keyword sets a single option; "clear" unchecks only the regular-expression box,
            // and unknown keywords do nothing.
            switch (x)
            {
                case ("clear"):
                    form1.chkRegExp.Checked = false;
                    break;
                case ("browser_content"):
                    form1.radioBrowserContent.Checked = true;
                    break;
                case ("whole_quran"):
                    form1.radioWholeQuran.Checked = true;
                    break;
                case ("only_selected_suras"):
                    form1.radioOnlySelected.Checked = true;
                    break;
                case ("match_word"):
                    form1.chkMatchWord.Checked = true;
                    break;
                case ("case_sensitive"):
                    form1.chkCaseSensitive.Checked = true;
                    break;
                case ("regular_expressions"):
                    form1.chkRegExp.Checked = true;
                    break;
            }
        }

        private void debug_calc(string x)
        {
            x = x.Trim();           
            // Switches Form1's tab control to index 3 before numBox is filled.
            form1.tabControl1.SelectedIndex=3;           
            if (x == "selection")
            {
                form1.selectionToCalc();
            }
            else
            {
                form1.numBox.Text = x;
            }
        }
        private void runCalc(string x)
        {
            // With usual calculation checked, the operator argument is ignored.
            if (form1.usualCalcChk.Checked)
                form1.calcUsual();
            else
            {
                x = x.Trim();
                // c stays 0 for any operator not listed, so an unknown sign acts like "+"; "R" and
                // "r" both map to 4.
                int c = 0;
                switch (x)
                {
                    case ("+"):
                        c = 0;
                        break;
                    case ("-"):
                        c = 1;
                        break;
                    case ("/"):
                        c = 2;
                        break;
                    case ("*"):
                        c = 3;
                        break;
                    case ("R"):
                        c = 4;
                        break;
                    case ("r"):
                        c = 4;
                        break;
                }
                form1.calc(c);
            }        
        }
        private void debug_selectSuraNumber(string line)
        {
            // The argument still has the space that followed the colon, so the first piece is
            // empty and is skipped below.
            var tempSplit = line.Split(' ');
            // Holds at most 114 numbers, and slots after the last entry stay 0. Example: " 1 5-7
            // 9" fills 1, 5, 6, 7, 9.
            int[] sel = new int[114];
            int n = 0;
            for (int i = 0; i < tempSplit.Length; i++)
            {
                if (Regex.IsMatch(tempSplit[i], "-"))
                {
                    var tempSepa = tempSplit[i].Split('-');
                    int n1 = Convert.ToInt32(tempSepa[0]);
                    int n2 = Convert.ToInt32(tempSepa[1]);
                    // A range includes both ends; one written high to low, such as 7-5, adds
                    // nothing.
                    for (int nr = n1; nr <= n2; nr++)
                    {
                        sel[n] = nr;
                        n++;
                    }
                }
                else
                    if(tempSplit[i]!="")
                    {
                    sel[n] = Convert.ToInt32(tempSplit[i]);
                    n++;
                    }
            }
            form1.suraSelector(sel);
        }
        public bool debug_ifNoFile(string x)
        {
            x = x.Trim();
            bool quit = false;
            string path = downloadsPath(x);
            // True when the file exists; runCode stores this in quit, which makes the following
            // download rows do nothing.
            if (path != null && File.Exists(path))
                quit = true;
            return quit;
        }
        public void debug_pause(string x)
        {
            x = x.Trim();
            // Seconds become milliseconds: "pause: 3" gives 3000, which six ticks of 500 bring
            // down to 0, and the seventh tick clears pauseChk and resumes the script.
            paused = int.Parse(x) * 1000;
        }
        public void debug_download(string url, string target)
        {
            dlm.txtUrl.Text = url;
            dlm.txtPath.Text = target;
            // ShowDialog blocks runCode until the download dialog is closed.
            dlm.ShowDialog();

        }
        private void debug_txtToData(string transFile)
        {
            transFile = transFile.Trim();
            // The translation name is the file name without ".txt".
            string trans = transFile.Replace(".txt", "");
            if (!debug_checkTranslation(trans))
            {
                // The script stops whether or not the user imports, and resumes only through the
                // play button.
                stopped = true;
                DialogResult res = MessageBox.Show("Would you like to add the translation: ("+transFile+") to your database?    ", "New translation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                string transPath = downloadsPath(transFile);
                if(res==DialogResult.Yes && transPath != null)
                {
                    txtToData ttd = new txtToData();
                    ttd.openBox.Text = transPath;
                    ttd.readTxt();
                    ttd.ShowDialog();
                    ttd.Dispose();
                }
            }
        }
        private void debug_calcOptions(string x)
        {
            x = x.Trim();
            switch (x)
            {
                case ("only_sura_numbers"):
                    form1.suraNrToolStripMenuItem.Checked = true;
                    break;
                case ("only_verse_numbers"):
                    form1.verseNrToolStripMenuItem.Checked = true;
                    break;
                case ("set_counts_before"):
                    form1.setCountsBeforeToolStripMenuItem.Checked = true;
                    break;
                case ("set_counts_after"):
                    form1.setCountsAfterToolStripMenuItem.Checked = true;
                    break;
                case ("usual"):
                    form1.usualCalcChk.Checked = true;
                    break;
                case ("clear"):
                    form1.suraNrToolStripMenuItem.Checked = false;
                    form1.verseNrToolStripMenuItem.Checked = false;
                    form1.setCountsAfterToolStripMenuItem.Checked = false;
                    form1.setCountsBeforeToolStripMenuItem.Checked = false;
                    form1.usualCalcChk.Checked = false;
                    break;
            }
        }

        private void debug_messageBox(string msg)
        {
            // Only the prefix is removed, so colons inside the message are kept.
            msg = msg.Replace("messagebox:", "");
            msg = msg.TrimStart();
            DialogResult res = MessageBox.Show(msg, "OQ Message");
            // When the box returns OK, statment is cleared, so runCode goes on with the next row
            // in the same pass instead of waiting.
            if (res == DialogResult.OK)
            {
                statment = false;
            }
            else
                statment = true;
        }

        private void debug_openOQ(string fname)
        {
            string file = downloadsPath(fname);
            if (file != null && File.Exists(file))
            {
                StreamReader sr = new StreamReader(file);
                string js = sr.ReadToEnd().Trim();
                sr.Close();
                // The file's text replaces Form1's script, Form1 runs it, and this form is
                // disposed, which also saves its window bounds.
                form1.txtBoxNav.Text = js;
                form1.runNavContent();
                this.Dispose();
            }
            else
            {
                MessageBox.Show("There's no file called " + fname + " in your downloads folder!  ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region Debugging-Code
        private void runCode()
        {
            // Local to one pass: if_no_file, if_no_translation or a download row can set it, and
            // once true every later download row in the same pass does nothing.
            bool quit = false;       //Exit von downloads
            for (int a = runCodeStart; a < dataGridView1.Rows.Count; a++)
            {
                // Set before the row runs, so a row that throws is not run again at the next tick.
                runCodeStart = a + 1;
                string cont = dataGridView1.Rows[a].Cells[1].Value.ToString();
                int cur = int.Parse(dataGridView1.Rows[a].Cells[0].Value.ToString());
                dataGridView1.CurrentCell = dataGridView1.Rows[a].Cells[0];
                // A row with a parenthesized part, or a bracket of digits, spaces, colons and
                // dashes, is a navigation target, unless it is a count_search, searchbox or
                // messagebox row, whose text may contain such parts. Example: "[2:5-7]" is passed
                // on as "2:5-7".
                if (Regex.IsMatch(cont, @"\((.|\s)+?\)|\[(\d| |:|-)+\]") && !Regex.IsMatch(cont, @"(count_search|searchbox|messagebox):"))      //normale Navigation
                {
                        cont = Regex.Replace(cont, @"\[|\]", "");
                        form1.naviControl = cont;
                        form1.getNavigation();
                        // The pass ends and waits until Form1's background worker is idle.
                        isBusy = true;
                }
                else if (Regex.IsMatch(cont, @"(\w| )+:"))
                {
                    // Splitting on ':' cuts values that contain colons. So download,
                    // audio_stream, searchbox, send_to_calc and messagebox reread the whole row.
                    string[] myarr = cont.Split(':');
                    // The keyword before the first colon picks the action; keywords not listed are
                    // ignored.
                    switch (myarr[0])
                    {
                        case ("pause"):
                            debug_pause(myarr[1]);
                            pauseChk = true;
                            break;
                        case ("if_no_file"):
                            if (myarr[1].Trim() != "")
                                quit = debug_ifNoFile(myarr[1]);
                            else
                                MessageBox.Show("If no file is not set!", "ERROR");
                            break;
                        case ("download"): 
                            if (quit)
                            {
                            }
                            else if (Regex.IsMatch(myarr[1], "http"))
                            {
                                string url = cont.Replace("download:", "").Trim();
                                string file = "";                                
                                // The row after a download is checked for save_as; the end row
                                // always follows the last script row, so row a + 1 exists.
                                string n = dataGridView1.Rows[(a + 1)].Cells[1].Value.ToString();
                                if (Regex.IsMatch(n, @"save_as:"))
                                {
                                    string[] n2 = n.Split(':');
                                    file = n2[1].Trim();
                                }
                                else
                                {
                                    // Without save_as the file name is the last URL segment, e.g.
                                    // "a.mp3" for a URL ending in "/files/a.mp3".
                                    string[] n2 = url.Split('/');
                                    file = n2[n2.Length - 1].Trim();
                                }
                                string target = downloadsPath(file);
                                if (target == null)
                                {
                                    MessageBox.Show("Invalid file name: " + file, "ERROR");
                                }
                                else if(!File.Exists(target))
                                {
                                file = target;
                                debug_download(url, file);
                                // After the dialog closes, the script waits until statment is
                                // cleared, for example by a page load or the forward button.
                                statment = true;
                                }
                                quit = true;
                            }
                            break;
                        case ("save_as"):
                            // Consumed by the download row before it.
                            break;
                        case ("open_oq"):
                            // Set first, so this pass ends after the row.
                            stopped=true;
                            debug_openOQ(myarr[1].Trim());
                            break;
                        case ("play_audio"):
                            if (!debug_playAudio(myarr[1]))
                            {
                                statment = true;
                                // A missing file holds the script and makes the next pass start
                                // from row 0.
                                runCodeStart = 0;
                            }
                            break;
                        case ("audio_stream"):
                            string audio = cont.Replace("audio_stream:", "").Trim();
                            debug_audioStream(audio);
                            // The script waits here; currentPos, set inside debug_audioStream, is
                            // the position the label handler resumes on.
                            statment = true;
                            break;
                        case ("if_audio_position"):
                            // Waits until the played position reaches this value;
                            // currentPosLabel_TextChanged then clears statment and resumes.
                            statment = true;
                            currentPos = myarr[1].Trim();
                            break;
                        case ("set_audio_position"):
                            // currentPos also takes this value, so the label handler calls runCode
                            // when playback reaches it.
                            currentPos = myarr[1].Trim();
                            debug_setAudioPosition(myarr[1].Trim());
                            break;
                        case ("gematrical_value_from"):
                            debug_gv(myarr[1]);
                            isBusy = true;
                            break;
                        case ("select_translation"):
                            form1.selectSpecifiedTranslation(myarr[1].Trim());
                            break;
                        case ("if_no_translation"):
                            // quit becomes true when the translation already exists, so the next
                            // download is skipped.
                            quit = debug_checkTranslation(myarr[1]);
                            break;
                        case ("txt_to_data"):
                            debug_txtToData(myarr[1]);
                            break;
                        case ("select_sura_number"):
                            debug_selectSuraNumber(myarr[1]);
                            break;
                        case ("searchbox"):
                            // The whole text after the prefix is used, colons included.
                            myarr[1] = cont.Replace("searchbox:", "");
                            form1.tabControl1.SelectedIndex = 2;
                            form1.searchBox.Text = myarr[1];
                            break;
                        case ("search_options"):
                            debug_searchOptions(myarr[1]);
                            break;
                        case ("count_search"):
                            form1.tabControl1.SelectedIndex = 2;
                            // Wraps the argument in the search box, so "count_search: x" gives
                            // "count(x);".
                            form1.searchBox.Text = "count(" + myarr[1].TrimStart() + ");";
                            break;
                        case ("send_to_calc"):
                            debug_calc(cont.Replace("send_to_calc:", ""));
                            break;
                        case ("run_calc"):
                            runCalc(myarr[1]);
                            isBusy = true;
                            break;
                        case ("calc_options"):
                            debug_calcOptions(myarr[1]);
                            break;
                        case ("set_divider_to"):
                            // A non-numeric value throws here.
                            form1.divider = int.Parse(myarr[1].Trim());
                            break;
                        case ("messagebox"):
                            statment = true;
                            debug_messageBox(cont); 
                            break;
                        case ("show_basmalah"):
                            // "yes" unchecks the without-basmalah item; any other value checks it.
                            if (myarr[1].Trim() == "yes")
                                form1.withoutBasmalahToolStripMenuItem.Checked = false;
                            else
                                form1.withoutBasmalahToolStripMenuItem.Checked = true;
                            break;
                        case ("sura_info"):
                            // Only "yes" turns sura info on; any other value turns it off.
                            if (myarr[1].Trim() == "yes")
                                form1.suraInfoToolStripMenuItem.Checked = true;
                            else
                                form1.suraInfoToolStripMenuItem.Checked = false;
                            break;
                    }
                }
                else
                    switch (cont)
                    {
                        // Marker row that does nothing; an unknown bare keyword falls through and
                        // is ignored too.
                        case ("use_oq_code"):
                            break;
                        case ("stop"):
                            stopped = true;
                            break;
                        case ("openquran_info"):
                            // Stops the script before the modal info dialog opens.
                            stopped = true;
                            Info info = new Info();
                            info.ShowDialog();
                            info.Dispose();
                            break;
                        case ("pause_audio"):
                            mci.Pause();
                            // Pauses audio and waits until statment is cleared.
                            statment = true;
                            break;
                        case ("stop_audio"):
                            mci.Stop();
                            break;
                        case ("go_backward"):
                            // Cleared before navigating, so only the page load this step starts
                            // releases the wait in timer_Tick.
                            form1.webBrowserCompleted = false;
                            statment = true;
                            form1.browserChronicle("GoBack"); 
                            break;
                        case ("go_forward"):
                            form1.webBrowserCompleted = false;
                            statment = true;
                            form1.browserChronicle("GoForward");
                            break;
                        case ("select_all_text"):
                            form1.browserSelection();
                            break;
                        case ("sort_verse_numbers"):
                            form1.sortVerses(0);
                            break;
                        case ("sort_only_text"):
                            form1.sortVerses(1);
                            break;
                        case ("select_initialed_suras"):
                            form1.suraSelector(form1.initialed);
                            break;
                        case ("select_uninitialed_suras"):
                            form1.suraSelector(form1.uninitialed);
                            break;
                        case ("select_meccan_suras"):
                            form1.suraSelector(form1.meccan);
                            break;
                        case ("select_medinan_suras"):
                            form1.suraSelector(form1.medinan);
                            break;
                        case ("select_odd_suras"):
                            form1.suraSelector(form1.oddSuras);
                            break;
                        case ("select_even_suras"):
                            form1.suraSelector(form1.evenSuras);
                            break;
                        case ("show_selected_sura"):
                            form1.showSuraActivate();
                            isBusy = true;
                            break;
                        case ("run_search"):
                            form1.runSearch();
                            isBusy = true;
                            break;
                        case ("run_analyze"):
                            form1.runAnalyse();
                            isBusy = true;
                            break;
                        case ("end_oq_code"):
                            // clickStop sets runCodeStart to 0 after the loop moved it past this
                            // row, so the next play starts from the top.
                            this.clickStop();
                            endOfCode = true;
                            break;
                    }

                // The flags are checked in this order, and the first one set ends the pass;
                // endOfCode is reset here so the next pass is not cut short.
                if (endOfCode)
                {
                    endOfCode = false;
                    return;
                }
                else
                    if (statment)
                    {
                        // runCodeStart already points past this row from the top of the loop; the
                        // assignment repeats that value.
                        runCodeStart = a + 1;
                        return;
                    }
                    else if (isBusy)
                    {
                        runCodeStart = a + 1;
                        return;
                    }
                    else
                        if (stopped)
                        {
                            runCodeStart = a + 1;
                            // The play button blinks while the script is halted between rows,
                            // until clickPlay restores its normal image.
                            playBut.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", "blinkBut.gif"));
                            return;
                        }
                        else
                            if (pauseChk)
                            {
                                runCodeStart = a + 1;
                                return;
                            }
            } //Ende der for-schleife
        } //Ende von runCode()
        #endregion

        #region Timer, Events und Buttons

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                currentPosLabel.Text = mci.GetCurrentPosition();
                // Shows the player position in ms; reaching the length seeks back to the start, so
                // the audio repeats.
                if (mci.GetCurrentPosition() == mci.GetLength())
                {
                    mci.SeekToStart();
                }
                if (paused > 0)
                {
                    paused = paused - timer.Interval;
                }
                else
                    pauseChk = false;

                // Any completed page load clears statment, whatever row set it.
                if (form1.webBrowserCompleted)
                {
                    statment = false;
                    form1.webBrowserCompleted = false;
                }
                // The script advances only when Form1's worker is idle and no wait flag is set;
                // isBusy is cleared here because the idle worker means the busy step is done.
                if (!form1.backgroundWorker1.IsBusy && !statment && !stopped && !pauseChk) 
                {                  
                    isBusy = false;
                    runCode();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The position the label showed at the tick before.
        /// </summary>
        int lastPos = 0;

        /// <summary>
        /// Resumes the script when the played position enters the 500 ms window after currentPos,
        /// or passes currentPos since the tick before: a late tick jumps further than 500 ms. With
        /// currentPos 12000, label values from 12000 to 12500 fire. An empty currentPos turns this
        /// off.
        /// </summary>
        private void currentPosLabel_TextChanged(object sender, EventArgs e)
        {
            int previous = lastPos;
            // TryParse leaves lastPos at 0 for a non-number, so the next comparison treats the
            // earlier position as 0.
            int.TryParse(currentPosLabel.Text, out lastPos);
            if (currentPosLabel.Text != "" && currentPos != "")
            {
                int a = int.Parse(currentPosLabel.Text);
                int cPos = int.Parse(currentPos);
                if (cPos <= a && ((cPos + 500) >= a || previous < cPos))
                {
                    // The UI thread sleeps half a second before the script resumes.
                    Thread.Sleep(500);
                    statment = false;
                    // runCode is called directly, without the checks on stopped, pauseChk and the
                    // background worker that timer_Tick makes.
                    runCode();
                }
            }
        }

        private void pauseBut_Click(object sender, EventArgs e)
        {
            mci.Pause();
            // Holds the script until statment is cleared by a page load, the forward or back
            // button, play, or the audio position.
            statment = true;
        }

        private void stopBut_Click(object sender, EventArgs e)
        {
            clickStop();
        }
        private void clickStop()
        {
            // Only requests cancellation; while the worker is still busy, clickPlay does nothing.
            form1.backgroundWorker1.CancelAsync();
            mci.Stop();
            runCodeStart = 0;
            playBut.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", "navPlay.png"));
            dataGridView1.ClearSelection();
            // Row 0 is selected so the back button and the display start from the top.
            dataGridView1.Rows[0].Selected = true;
            stopped = true;
        }

        private void clickPlay()
        {
            // Play does nothing while Form1's background worker runs.
            if (!form1.backgroundWorker1.IsBusy)
            {
                stopped = false;
                statment = false;
                pauseChk = false;
                paused = 0;
                // A page completed before play would otherwise release the first wait at once.
                form1.webBrowserCompleted = false;
                // mci.Play runs after the first pass, resuming audio paused by pause_audio or the
                // pause button.
                runCode();
                    mci.Play();
            }

        }

        private void playBut_Click(object sender, EventArgs e)
        {
            clickPlay();
        }

        private void playBut_MouseHover(object sender, EventArgs e)
        {
            playBut.BackColor = Color.Gold;
        }

        private void playBut_MouseLeave(object sender, EventArgs e)
        {
            playBut.BackColor = Color.Transparent;
        }

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Starts at the double-clicked row; for an if_audio_position row the audio first moves
            // to that position.
            setItemPosition();
            clickPlay();
        }

        private void Navigation_FormClosed(object sender, FormClosedEventArgs e)
        {
            mci.Dispose(); 
        }

        private void forBut_Click(object sender, EventArgs e)
        {
            // Releases only a statment wait; the other flags stay as they are, so while stopped is
            // still set each click runs one row and returns.
            statment=false;
            runCode();
        }

        /// <summary>
        /// Steps back one row from the selected row and runs from there.
        /// </summary>
        private void backBut_Click(object sender, EventArgs e)
        {
            // Needs a selected row; runCode keeps the running row selected by setting CurrentCell
            // in full-row selection mode.
            int cont = dataGridView1.SelectedRows[0].Index;
            if (cont > 0)
            {
                dataGridView1.ClearSelection();
                dataGridView1.Rows[cont - 1].Selected = true;
                runCodeStart = cont - 1;
                statment = false;
                runCode();
            }
        }

        #endregion
    }
}
