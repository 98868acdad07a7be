/*
 * Groups text helpers with user-interface actions. Text is reshaped by regex and string
 * replacement, and file checks and downloads resolve names under the program's downloads folder.
 * Audio commands only relabel buttons on an open mp3Play form.
 */
using System;
using System.Text.RegularExpressions;
using OpenQuran;

namespace oqEditor {
	internal class NaviClass {
		public string cleanText(string x) {
			// Drops spaces and CRLF pairs after each semicolon, so "a;  \r\nb" becomes "a;b".
			x = Regex.Replace(x, @";( |\r\n)*", ";");
			return x;
		}
		public void pause(string x) {
			x = x.Trim();
			// Parse throws on non-integer text; "3" blocks this thread for 3000 ms.
			int t = Int32.Parse(x);
			System.Threading.Thread.Sleep(t * 1000);
		}

		public string comments(string x) {
			x = x.Trim();
			// Escaped parentheses become placeholders so the removal below spares them: "\(a\)(b)"
			// ends as "(a)b".
			x = x.Replace(@"\(", "+§");
			x = x.Replace(@"\)", "-§");
			x = x.Replace("(", "");
			x = x.Replace(")", "");
			x = x.Replace("+§", "(");
			x = x.Replace("-§", ")");
			return x;
		}

		public bool ifNoFile(string x) {
			x = x.Trim();
			bool t = false;
			if (System.IO.File.Exists(someMeth.progAdress() + @"downloads\" + x)) t = true;
			return t;
		}

		someMethods someMeth = new someMethods();
		DownloadManager dlm = new DownloadManager();
		mp3Play mp = new mp3Play();
		MCIPlayback mci = new MCIPlayback();

		public void download(string url, string path) {
			path = someMeth.progAdress() + @"downloads\" + path;
			// A window the user closed is disposed; a new one takes its place.
			if (dlm.IsDisposed) dlm = new DownloadManager();
			// The form must have direct child controls with these names.
			dlm.Controls["txtUrl"].Text = url;
			dlm.Controls["txtPath"].Text = path;
			dlm.Show();
		}

		public void pauseAudio() {
			mp3Play mp = (mp3Play)System.Windows.Forms.Application.OpenForms["mp3Play"];
			// Looks up the open form by name; with none open, nothing happens.
			if (mp != null) mp.Controls["pauseBut"].Text = "Paused   ";
		}
		public void stopAudio() {
			mp3Play mp = (mp3Play)System.Windows.Forms.Application.OpenForms["mp3Play"];
			if (mp != null) mp.Controls["stopBut"].Text = "Stoped  ";
		}
	}
}
