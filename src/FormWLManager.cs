/*
 * Lists the word lists found as .vtl files in the application folder together with those published
 * on a sharing website, and lets the user open, create, edit, duplicate, delete, upload or
 * remotely remove them. Both sources fill one details ListView, and each row carries its data in
 * tags. The item Tag is "Local" or "Web", SubItems[1].Tag holds the list's URL and SubItems[2].Tag
 * holds the file path, local or remote. Every action reads the first selected row and branches on
 * those tags. Creating and editing hand a path to and from FormWL through the shared Global.Temp
 * string.
 */
namespace vocabtest
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using System.Text;
	using System.Net;
	using System.Xml;


	public class FormWLManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// In-memory index document used by add2List and LoadLocalFilesOld, rooted at a wordlists
		/// element that each list appends an fvt child to.
		/// </summary>
		XmlDocument localFiles = new XmlDocument ();
		XmlDocument webFiles = new XmlDocument ();
		/// <summary>
		/// Created in FormWLManager_Load and installed as the ListView's sorter, so it is null
		/// until the form has loaded.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button buttonDup;
		private System.Windows.Forms.Button buttonUpload;
		private System.Windows.Forms.Button buttonOpenFolder;
		private System.Windows.Forms.Button buttonModify;
		private System.Windows.Forms.Button buttonDel;
		private System.Windows.Forms.Button buttonNewWL;
		private System.Windows.Forms.ListView listViewWordLists;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Button buttonImport;
		private System.Windows.Forms.Button buttonRemRemote;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;

		public FormWLManager ()
		{
			InitializeComponent ();
		}

		private void buttonImport_Click (object sender, System.EventArgs e)
		{
			OnImport ();
		}

		/// <summary>
		/// Passes the selected row's path, name and local flag to the owning FormMain, then closes
		/// this manager; with no selection it only shows a prompt.
		/// </summary>
		private void OnImport ()
		{
			if (listViewWordLists.SelectedItems.Count > 0) {
				string listName = listViewWordLists.SelectedItems [0].Text;
				// SubItems[2].Tag is a local file path for local rows and the server-side path for
				// web rows, as set by the two load methods.
				string filePath = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
				// The cast requires this form to have been shown with a FormMain as its owner; any
				// other owner makes it throw InvalidCastException.
				FormMain f = (FormMain)Owner;
				// An empty path leaves the form open and nothing is loaded.
				if (filePath != "") {
					f.open (filePath, listName, listViewWordLists.SelectedItems [0].Tag.Equals ("Local"));
					Close ();
				}
			} else {
				Global.MsgBox ("Please select a wordlist to open!", false);
			}
		}

		private void buttonOpenFolder_Click (object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start (Global.appPath);
		}

		/// <summary>
		/// Shows FormWL as a modal dialog to create a list, then reads the saved file back and
		/// inserts a selected row for it at the top before opening it at once through OnImport.
		/// </summary>
		private void buttonNewWL_Click (object sender, System.EventArgs e)
		{
			FormWL f = new FormWL ();
			// Global.Temp is cleared before the dialog so that a value still empty afterwards
			// means nothing was saved.
			Global.Temp = "";
			f.ShowDialog (this);
			string savedPath = Global.Temp;
			// savedPath must name a readable XML file; doc.Load throws otherwise and nothing here
			// catches it.
			if (savedPath != "") {
				ListViewItem lvi = new ListViewItem ();
				XmlDocument doc = new XmlDocument ();
				doc.Load (savedPath);
				lvi.Text = doc.DocumentElement.GetAttribute ("listName");
				lvi.SubItems.Add ("0");
				int level = 0;
				// A missing or non-numeric level attribute makes Convert throw, and the empty
				// catch leaves level at 0, so such lists show as Elementary.
				try {
					level = Convert.ToInt32 (doc.DocumentElement.GetAttribute ("level"));
				} catch {
				}
				string[] lvls = new String[3] { "Elementary", "Intermediate", "Advanced" };
				// level indexes the three-name array, so only 0, 1 and 2 map to a name; the level
				// subitem's Tag carries the file path that OnImport, edit, delete and duplicate
				// read back.
				lvi.SubItems.Add (lvls [level]).Tag = savedPath;
				// The URL lives in the Tag of the word-count subitem, which is where the selection
				// handler reads it for the link label.
				lvi.SubItems [1].Tag = doc.DocumentElement.GetAttribute ("url");
				linkLabel1.Text = doc.DocumentElement.GetAttribute ("url");
				lvi.SubItems.Add (doc.DocumentElement.GetAttribute ("creator"));
				lvi.SubItems.Add (doc.DocumentElement.GetAttribute ("version"));
				lvi.Tag = "Local";
				lvi.Selected = true;
				listViewWordLists.Items.Insert (0, lvi);
				OnImport ();
			}
		}

		/// <summary>
		/// Shows the selected row's URL in the link label and enables Edit, Duplicate and Delete
		/// only for rows tagged "Local"; a change that leaves nothing selected keeps the previous
		/// state.
		/// </summary>
		private void listViewWordLists_SelectedIndexChanged (object sender, System.EventArgs e)
		{
			if (listViewWordLists.SelectedItems.Count > 0) {
				ListViewItem item = listViewWordLists.SelectedItems [0];
				linkLabel1.Text = item.SubItems [1].Tag.ToString ();
				// Comparing the Tag's string form works for both load paths, since each stores the
				// plain string "Local" or "Web".
				buttonModify.Enabled = item.Tag.ToString () == "Local";
				buttonDup.Enabled = item.Tag.ToString () == "Local";
				buttonDel.Enabled = item.Tag.ToString () == "Local";
			}
		}

		private void listViewWordLists_DoubleClick (object sender, System.EventArgs e)
		{
			OnImport ();
		}

		/// <summary>
		/// Returns the first selected row, or shows a prompt and returns null so callers can simply
		/// return.
		/// </summary>
		private ListViewItem selectedList ()
		{
			if (listViewWordLists.SelectedItems.Count > 0) {
				return listViewWordLists.SelectedItems [0];
			} else {
				Global.MsgBox ("Please select a word list.", false);
				return null;
			}
		}

		/// <summary>
		/// Opens FormWL on the selected file and, if the dialog leaves a non-empty Global.Temp,
		/// refreshes the row's name, level, URL, creator and version from that file.
		/// </summary>
		private void buttonModify_Click (object sender, System.EventArgs e)
		{
			if (selectedList () == null)
				return;

			// Global.Temp carries the path into FormWL here, the reverse of the new-list flow
			// where it starts empty.
			Global.Temp = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
			string localpath = Global.Temp;
			FormWL f = new FormWL ();
			f.ShowDialog (this);
			string savedPath = Global.Temp;
			if (savedPath != "") {
				ListViewItem lvi = listViewWordLists.SelectedItems [0];
				XmlDocument doc = new XmlDocument ();
				// The row is reloaded from the original path kept in localpath, not from whatever
				// the dialog left in Global.Temp.
				doc.Load (localpath);
				lvi.Text = doc.DocumentElement.GetAttribute ("listName");
				int level = 0;
				try {
					level = Convert.ToInt32 (doc.DocumentElement.GetAttribute ("level"));
				} catch {
				}
				string[] lvls = new String[3] { "Elementary", "Intermediate", "Advanced" };
				lvi.SubItems [2].Text = lvls [level];
				lvi.SubItems [2].Tag = localpath;
				lvi.SubItems [1].Tag = doc.DocumentElement.GetAttribute ("url");
				linkLabel1.Text = doc.DocumentElement.GetAttribute ("url");
				lvi.SubItems [3].Text = doc.DocumentElement.GetAttribute ("creator");
				lvi.SubItems [5].Text = doc.DocumentElement.GetAttribute ("version");
				lvi.Tag = "Local";
			}
		}

		/// <summary>
		/// Deletes the selected list's file from disk after a Yes/No confirmation, removes its row,
		/// and moves the selection to a neighbouring row.
		/// </summary>
		private void buttonDel_Click (object sender, System.EventArgs e)
		{
			if (selectedList () == null)
				return;

			string filePath = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
			// The index is captured before removal so that a neighbour can be selected afterwards;
			// for example, deleting index 2 of 3 rows leaves 2 rows, index 2 is not below 2, so
			// index 1 is selected.
			int index = listViewWordLists.SelectedItems [0].Index;
			if (filePath != "") {
				
				try {
					// File and UI errors raised inside the try, such as a locked file, are
					// reported through Global.ShowError rather than propagating.
					if (MessageBox.Show ("Are you sure you want to delete '" + listViewWordLists.SelectedItems [0].Text + "' from your computer?",
							"", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
						System.IO.File.Delete (filePath);
						listViewWordLists.SelectedItems [0].Remove ();
						if (listViewWordLists.Items.Count > 0) {
							if (index < listViewWordLists.Items.Count) {
								listViewWordLists.Items [index].Selected = true;
							} else {
								listViewWordLists.Items [index - 1].Selected = true;
							}
						}
						listViewWordLists.Focus ();
					}
				} catch (System.Exception ex) {
					Global.ShowError (ex.Message);
				}
			}
		}

		/// <summary>
		/// Runs when the asynchronous upload finishes; e.Error carries any failure from the upload,
		/// since such failures cannot surface as exceptions in buttonUpload_Click.
		/// </summary>
		private void webClient_UploadFileCompleted (object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			if (e.Error != null)
				Global.ShowError (e.Error.Message);
			else
				MessageBox.Show("Upload completed! Thank you for sharing your word list with others.", "Upload Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Resets the button text that the progress handler kept overwriting with percentages.
			buttonUpload.Text = "Upload";
		}

		/// <summary>
		/// Copies the selected list's file to the first free numbered name in the same folder and
		/// inserts a row for the copy.
		/// </summary>
		private void buttonDup_Click (object sender, System.EventArgs e)
		{
			ListViewItem slist = selectedList ();
			if (slist == null)
				return;

			string filePath = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
			string fileName = Path.GetFileNameWithoutExtension (filePath);
			string dirPath = Path.GetDirectoryName (filePath);
			// Numbering starts at 2 and counts up until a free name is found; for example, for
			// list.vtl with list2.vtl already present, the copy becomes list3.vtl.
			int index = 2;
			string newFileName = dirPath + "\\" + fileName + index + ".vtl";
			while (File.Exists (newFileName)) {
				index ++;
				newFileName = dirPath + "\\" + fileName + index + ".vtl";
			}

			File.Copy (filePath, newFileName);
			// The clone keeps the displayed texts, and the two tags the other handlers depend on
			// are then set explicitly, with the path pointing at the new copy.
			ListViewItem lvi = (ListViewItem)slist.Clone ();
			lvi.SubItems [1].Tag = slist.SubItems [1].Tag;
			lvi.SubItems [2].Tag = newFileName;
			// Inserting at the original's index places the copy just above it.
			listViewWordLists.Items.Insert (slist.Index, lvi);
		}

		/// <summary>
		/// Asks for confirmation, then uploads the selected local, non-empty list file to the
		/// website as an asynchronous POST.
		/// </summary>
		private void buttonUpload_Click (object sender, System.EventArgs e)
		{
			ListViewItem slist = selectedList ();
			if (slist == null)
				return;

			if (System.Windows.Forms.MessageBox.Show ("Are you sure you want to upload '" + listViewWordLists.SelectedItems [0].Text + "' to the website?",
					"", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				// Both conditions must hold: the row is local and its word-count column is not the
				// text "0".
				if (slist.Tag.ToString () == "Local" && slist.SubItems [1].Text != "0") {
					string localPath = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
					try {
						buttonUpload.Text = "Uploading...";
						// The progress and completion handlers are attached before the upload
						// starts so that no event is missed; the call returns immediately.
						WebClient webClient = new WebClient ();
						webClient.UploadFileCompleted += new UploadFileCompletedEventHandler (webClient_UploadFileCompleted);
						webClient.UploadProgressChanged += new UploadProgressChangedEventHandler (webClient_UploadProgressChanged);
						webClient.UploadFileAsync (new Uri ("http://wordlist-share.example/upload_wl.php"), "POST", localPath);
					} catch (System.Exception ex) {
						Global.ShowError (ex.Message);
					}
				} else {
					// The empty-list message takes precedence, so an empty web row reports
					// emptiness rather than not being local.
					if (slist.SubItems [1].Text == "0") {
						Global.MsgBox ("This wordlist is empty, please add some words to it and then upload it. " +
							"\nTo add words to it first open it.", true);
						return;
					}

					Global.MsgBox ("Please select a local word list to upload. The list you selected is not a LOCAL list.", false);
				}
			}
		}

		/// <summary>
		/// Shows upload progress as a whole percentage on the upload button itself.
		/// </summary>
		private void webClient_UploadProgressChanged (object sender, UploadProgressChangedEventArgs e)
		{
			buttonUpload.Text = e.ProgressPercentage.ToString () + "%";
		}

		/// <summary>
		/// Asks the server to delete the selected web list, then reloads both sources and shows the
		/// server's reply text.
		/// </summary>
		private void buttonRemRemote_Click (object sender, System.EventArgs e)
		{
			ListViewItem slist = selectedList ();
			if (slist == null)
				return;

			string filePath = listViewWordLists.SelectedItems [0].SubItems [2].Tag.ToString ();
			// The remote path is percent-escaped so characters such as spaces or ampersands stay
			// within the single file query parameter.
			string uri = "http://wordlist-share.example/remfile.php?action=yes&file=" + Uri.EscapeDataString (filePath);
			if (System.Windows.Forms.MessageBox.Show ("This will delete the remote file '" + filePath + "'. \n Are you sure you want to continue?",
				 "Warning",
				 MessageBoxButtons.YesNo,
				 MessageBoxIcon.Warning) == DialogResult.No) {
				return;
			}

			// The confirmation comes first, so a local row is still asked about before it is
			// rejected here.
			if (slist.Tag.ToString () != "Web") {
				Global.MsgBox ("You must select a remote file. ", true);
				return;
			}

			// The request is synchronous, so the form does not respond until the server answers;
			// exceptions from it are not caught here.
			WebRequest req = WebRequest.Create (uri);
			WebResponse res = req.GetResponse ();

			Stream ioStream = res.GetResponseStream ();
			string chunk = null;
			int bytesRead = 0;
			StringBuilder strBuild = new StringBuilder ();
			byte[] buffer = new byte[300];
			// Reads the response in 300-byte chunks until Read returns 0 and decodes each chunk as
			// ASCII, so bytes above 127 do not come through as their original characters.
			do {
				bytesRead = ioStream.Read (buffer, 0, buffer.Length);
				if (bytesRead != 0) {
					chunk = Encoding.ASCII.GetString (buffer, 0, bytesRead);
					strBuild.Append (chunk);
				}
			} while (bytesRead > 0);
			res.Close ();
			// The list is rebuilt from scratch so the removed web row disappears, and any
			// selection is lost.
			listViewWordLists.Items.Clear ();
			LoadLocalFiles ();
			LoadWebFiles ();
			Global.MsgBox (strBuild.ToString (), false);
		}

		/// <summary>
		/// Appends an fvt element carrying the path and word-count attributes, with the list name
		/// as its text, to the in-memory index, and saves the index at once.
		/// </summary>
		private void add2List (string localPath, string listName, string wordsnum)
		{
			XmlNode ne = localFiles.CreateNode (XmlNodeType.Element, "fvt", "");
			XmlAttribute attr = localFiles.CreateAttribute ("path");
			attr.Value = localPath;
			ne.Attributes.Append (attr);
			attr = localFiles.CreateAttribute ("words");
			attr.Value = wordsnum;
			ne.Attributes.Append (attr);
			ne.InnerText = listName;
			XmlElement root = localFiles.DocumentElement;
			root.AppendChild (ne);
			// Requires localFiles to have a document element already, which LoadLocalFilesOld
			// guarantees by loading the file or creating an empty wordlists root.
			localFiles.Save (Global.appPath + "\\LocalFiles.xml");
		}

		/// <summary>
		/// Adds one light-blue row per .vtl file in the application folder, reading the name, word
		/// count, level, creator, URL and version from each file's root element.
		/// </summary>
		private void LoadLocalFiles ()
		{
			XmlDocument doc = new XmlDocument ();
			// The extension test is case-sensitive, so a file ending in .VTL is skipped.
			foreach (string f in Directory.GetFiles (Global.appPath)) {
				if (!f.EndsWith (".vtl"))
					continue;
				// One XmlDocument is reused, with each Load replacing its previous content; a
				// malformed file throws and stops the scan, since nothing here catches it.
				doc.Load (f);
				ListViewItem lvi = new ListViewItem ();
				string listName = doc.DocumentElement.GetAttribute ("listName");
				// An empty or missing listName attribute falls back to the file name after the
				// last backslash, extension included.
				if (listName == "")  {
					lvi.Text = f.Substring (f.LastIndexOf ('\\') + 1);
				} else {
					lvi.Text = listName;
				}
				// The word count is the number of child nodes under the root, so every child node
				// of any kind counts as a word.
				lvi.SubItems.Add (doc.DocumentElement.ChildNodes.Count.ToString ());
				int level = 0;
				try {
					level = Convert.ToInt32 (doc.DocumentElement.GetAttribute ("level"));
				} catch {
				}
				string[] lvls = new String[3] { "Elementary", "Intermediate", "Advanced" };
				lvi.SubItems.Add (lvls [level]).Tag = f;
				lvi.SubItems.Add (doc.DocumentElement.GetAttribute ("creator"));
				string version = "1";
				if (doc.DocumentElement.HasAttribute ("version")) {
					version = doc.DocumentElement.GetAttribute ("version");
				}

				string url = "N/A";
				if (doc.DocumentElement.HasAttribute ("url")) {
					url = doc.DocumentElement.GetAttribute ("url");
					if (url.Trim ().StartsWith ("http://")) {
						lvi.SubItems.Add ("Yes");
					} else {
						lvi.SubItems.Add ("No");
					}
				} else {
					lvi.SubItems.Add ("No");
				}

				// The same column order is used by LoadWebFiles, so the subitem indices read by
				// the handlers mean the same thing for both row kinds.
				lvi.SubItems [1].Tag = url;
				lvi.SubItems.Add (version);
				lvi.SubItems.Add ("Local");
				lvi.Tag = "Local";
				listViewWordLists.Items.Add (lvi).BackColor = Color.FromArgb (230, 240, 250);
			}
		}

		/// <summary>
		/// Builds rows from the LocalFiles.xml index instead of scanning files, loading it into
		/// localFiles; when the index is absent it only initialises an empty wordlists root.
		/// </summary>
		private void LoadLocalFilesOld ()
		{
			string filePath = Global.appPath + @"\LocalFiles.xml";
			if (!File.Exists (filePath)) {
				localFiles.LoadXml ("<wordlists></wordlists>");
				return;
			}

			// FileShare.ReadWrite lets the index be opened while another handle has it open for
			// writing.
			FileStream fs = new FileStream (filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			localFiles.Load (fs);
			for (int i = 0; i < localFiles.DocumentElement.ChildNodes.Count; i++) {
				ListViewItem lvi = new ListViewItem ();
				lvi.Text = localFiles.DocumentElement.ChildNodes [i].InnerText;
				// Each fvt element must carry words and path attributes, because a missing one
				// makes the Attributes lookup return null and throw.
				lvi.SubItems.Add (localFiles.DocumentElement.ChildNodes [i].Attributes ["words"].Value);
				lvi.SubItems.Add ("Local").Tag = localFiles.DocumentElement.ChildNodes [i].Attributes ["path"].Value;
				lvi.Tag = "Local";
				listViewWordLists.Items.Add (lvi).BackColor = Color.FromArgb (240, 230, 220);
			}
			fs.Close ();
		}

		/// <summary>
		/// Downloads the website's listing and adds one light-green row per listed element, tagged
		/// "Web"; any failure, including a malformed entry, is shown through Global.ShowError and
		/// stops adding further rows.
		/// </summary>
		void LoadWebFiles ()
		{
			XmlDocument doc = new XmlDocument ();
			try {
				XmlReaderSettings settings = new XmlReaderSettings ();
				// DTD processing is prohibited, so a response containing a DOCTYPE makes XmlReader
				// throw instead of loading.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				using (XmlReader reader = XmlReader.Create ("http://wordlist-share.example/listwl.php", settings)) {
					doc.Load (reader);
				}
				if (listViewWordLists != null && !listViewWordLists.IsDisposed) {
					// When called off the UI thread it re-invokes itself on the UI thread, and
					// that call downloads the listing again before filling the list.
					if (listViewWordLists.InvokeRequired) {
						listViewWordLists.Invoke (new MethodInvoker (LoadWebFiles));
					} else {
						for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++) {
							ListViewItem lvi = new ListViewItem ();
							lvi.Text = doc.DocumentElement.ChildNodes [i].InnerText;
							lvi.SubItems.Add (doc.DocumentElement.ChildNodes [i].Attributes ["words"].Value);
							string[] lvls = new String[3] { "Elementary", "Intermediate", "Advanced" };
							// Unlike the local loader, a non-numeric level here throws and ends
							// the loop through the outer catch.
							int level = Convert.ToInt32 (doc.DocumentElement.ChildNodes [i].Attributes ["level"].Value);
							// Each element must have words, level, path, creator, version and url
							// attributes; a missing one yields a null attribute and a
							// NullReferenceException.
							lvi.SubItems.Add (lvls [level]).Tag = doc.DocumentElement.ChildNodes [i].Attributes ["path"].Value;
							lvi.SubItems.Add (doc.DocumentElement.ChildNodes [i].Attributes ["creator"].Value);
							string version = doc.DocumentElement.ChildNodes [i].Attributes ["version"].Value;
							// An empty version shows as 1, matching the default the local loader
							// uses when the attribute is absent.
							if (version == "") {
								version = "1";
							}
							string url = doc.DocumentElement.ChildNodes [i].Attributes ["url"].Value;
							if (url == "")  {
								url = "N/A";
								lvi.SubItems.Add ("No");
							} else if (url.Trim ().StartsWith ("http://")) {
								lvi.SubItems.Add ("Yes");
							} else {
								lvi.SubItems.Add ("No");
							}
							lvi.SubItems [1].Tag = url;
							lvi.SubItems.Add (version);
							lvi.SubItems.Add ("Web");
							lvi.Tag = "Web";
							listViewWordLists.Items.Add (lvi).BackColor = Color.FromArgb (220, 240, 230);
						}
					}
				}
			} catch (System.Exception e) {
				Global.ShowError (e.Message);
			}
		}

		/// <summary>
		/// Clears all rows before reloading, because both loaders only append and would otherwise
		/// duplicate rows.
		/// </summary>
		private void buttonRefresh_Click (object sender, System.EventArgs e)
		{
			listViewWordLists.Items.Clear ();
			LoadLocalFiles ();
			LoadWebFiles ();
		}

		/// <summary>
		/// Centres the form, installs the column sorter, reveals the admin-only buttons for one
		/// configured email, and fills the list with local rows first, then web rows.
		/// </summary>
		private void FormWLManager_Load (object sender, System.EventArgs e)
		{
			Rectangle sc = Screen.GetBounds (this.Bounds);
			// The position is half the screen size minus half the client size; for example, a
			// 1920x1080 screen and the 811x493 client give (555, 294) with integer division.
			Location = new Point (sc.Width / 2 - ClientSize.Width / 2, sc.Height / 2 - ClientSize.Height / 2);
			lvwColumnSorter = new ListViewColumnSorter ();
			lvwColumnSorter.SortColumn = 0;
			lvwColumnSorter.Order = SortOrder.Ascending;
			listViewWordLists.ListViewItemSorter = lvwColumnSorter;

			// Only this exact Global.Email value shows the remove-from-website and check-website
			// buttons, which the designer code hides by default.
			if (Global.Email == "admin@wordlist-share.example") {
				buttonRemRemote .Visible = true;
				buttonRefresh .Visible = true;
			}
			LoadLocalFiles ();
			LoadWebFiles ();
		}

		/// <summary>
		/// Clicking the current sort column flips between ascending and descending; clicking
		/// another column sorts it ascending.
		/// </summary>
		private void listViewWordLists_ColumnClick (object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (e.Column == lvwColumnSorter.SortColumn) {
				if (lvwColumnSorter.Order == SortOrder.Ascending)
					lvwColumnSorter.Order = SortOrder.Descending;
				else
					lvwColumnSorter.Order = SortOrder.Ascending;
			} else {
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}
			// Sort re-applies the installed sorter using the updated column and order.
			listViewWordLists.Sort ();
		}

		/// <summary>
		/// Disposes the designer component container when disposing explicitly, then lets the base
		/// form release its handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the controls, lays them out at fixed positions and wires their event handlers.
		/// </summary>
		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(FormWLManager));
			this.buttonDup = new System.Windows.Forms.Button ();
			this.buttonUpload = new System.Windows.Forms.Button ();
			this.buttonOpenFolder = new System.Windows.Forms.Button ();
			this.buttonModify = new System.Windows.Forms.Button ();
			this.buttonDel = new System.Windows.Forms.Button ();
			this.buttonNewWL = new System.Windows.Forms.Button ();
			this.listViewWordLists = new System.Windows.Forms.ListView ();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader ();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader ();
			this.buttonRefresh = new System.Windows.Forms.Button ();
			this.buttonImport = new System.Windows.Forms.Button ();
			this.buttonRemRemote = new System.Windows.Forms.Button ();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel ();
			this.label1 = new System.Windows.Forms.Label ();
			this.SuspendLayout ();
			// 
			// buttonDup
			// 
			this.buttonDup.BackColor = System.Drawing.Color.Wheat;
			this.buttonDup.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonDup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDup.Location = new System.Drawing.Point (645, 437);
			this.buttonDup.Name = "buttonDup";
			this.buttonDup.Size = new System.Drawing.Size (72, 23);
			this.buttonDup.TabIndex = 21;
			this.buttonDup.Text = "Duplicate";
			this.buttonDup.UseVisualStyleBackColor = false;
			this.buttonDup.Click += new System.EventHandler (this.buttonDup_Click);
			// 
			// buttonUpload
			// 
			this.buttonUpload.BackColor = System.Drawing.Color.Honeydew;
			this.buttonUpload.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonUpload.Location = new System.Drawing.Point (5, 437);
			this.buttonUpload.Name = "buttonUpload";
			this.buttonUpload.Size = new System.Drawing.Size (212, 23);
			this.buttonUpload.TabIndex = 20;
			this.buttonUpload.Text = "Upload to the website";
			this.buttonUpload.UseVisualStyleBackColor = false;
			this.buttonUpload.Click += new System.EventHandler (this.buttonUpload_Click);
			// 
			// buttonOpenFolder
			// 
			this.buttonOpenFolder.BackColor = System.Drawing.Color.Wheat;
			this.buttonOpenFolder.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOpenFolder.Location = new System.Drawing.Point (702, 4);
			this.buttonOpenFolder.Name = "buttonOpenFolder";
			this.buttonOpenFolder.Size = new System.Drawing.Size (104, 23);
			this.buttonOpenFolder.TabIndex = 19;
			this.buttonOpenFolder.Text = "Open Folder";
			this.buttonOpenFolder.UseVisualStyleBackColor = false;
			this.buttonOpenFolder.Click += new System.EventHandler (this.buttonOpenFolder_Click);
			// 
			// buttonModify
			// 
			this.buttonModify.BackColor = System.Drawing.Color.Wheat;
			this.buttonModify.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonModify.Location = new System.Drawing.Point (510, 436);
			this.buttonModify.Name = "buttonModify";
			this.buttonModify.Size = new System.Drawing.Size (59, 23);
			this.buttonModify.TabIndex = 18;
			this.buttonModify.Text = "Edit";
			this.buttonModify.UseVisualStyleBackColor = false;
			this.buttonModify.Click += new System.EventHandler (this.buttonModify_Click);
			// 
			// buttonDel
			// 
			this.buttonDel.BackColor = System.Drawing.Color.Wheat;
			this.buttonDel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDel.Location = new System.Drawing.Point (575, 436);
			this.buttonDel.Name = "buttonDel";
			this.buttonDel.Size = new System.Drawing.Size (64, 23);
			this.buttonDel.TabIndex = 17;
			this.buttonDel.Text = "Delete";
			this.buttonDel.UseVisualStyleBackColor = false;
			this.buttonDel.Click += new System.EventHandler (this.buttonDel_Click);
			// 
			// buttonNewWL
			// 
			this.buttonNewWL.BackColor = System.Drawing.Color.Wheat;
			this.buttonNewWL.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonNewWL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewWL.Location = new System.Drawing.Point (399, 436);
			this.buttonNewWL.Name = "buttonNewWL";
			this.buttonNewWL.Size = new System.Drawing.Size (105, 23);
			this.buttonNewWL.TabIndex = 16;
			this.buttonNewWL.Text = "New Word List";
			this.buttonNewWL.UseVisualStyleBackColor = false;
			this.buttonNewWL.Click += new System.EventHandler (this.buttonNewWL_Click);
			// 
			// listViewWordLists
			// 
			this.listViewWordLists.Columns.AddRange (new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader5,
            this.columnHeader7});
			this.listViewWordLists.Font = new System.Drawing.Font ("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewWordLists.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(150)))));
			this.listViewWordLists.FullRowSelect = true;
			// Keeping the selection visible without focus keeps the highlighted row visible when a
			// dialog or message box takes focus.
			this.listViewWordLists.HideSelection = false;
			this.listViewWordLists.Location = new System.Drawing.Point (5, 31);
			this.listViewWordLists.MinimumSize = new System.Drawing.Size (4, 50);
			this.listViewWordLists.Name = "listViewWordLists";
			this.listViewWordLists.Size = new System.Drawing.Size (802, 400);
			this.listViewWordLists.TabIndex = 15;
			this.listViewWordLists.UseCompatibleStateImageBehavior = false;
			this.listViewWordLists.View = System.Windows.Forms.View.Details;
			// Column order is Name, # of Words, Level, Creator, Include Passage, Version,
			// Location, which matches subitem indices 0 to 6 as the loaders add them.
			this.listViewWordLists.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler (this.listViewWordLists_ColumnClick);
			this.listViewWordLists.SelectedIndexChanged += new System.EventHandler (this.listViewWordLists_SelectedIndexChanged);
			this.listViewWordLists.DoubleClick += new System.EventHandler (this.listViewWordLists_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Word list Name";
			this.columnHeader1.Width = 210;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "# of Words";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 125;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Level";
			this.columnHeader3.Width = 133;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Creator";
			this.columnHeader4.Width = 90;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Include Passage";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 130;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Version";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 44;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Location";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.BackColor = System.Drawing.Color.Wheat;
			this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRefresh.Location = new System.Drawing.Point (5, 464);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size (212, 23);
			this.buttonRefresh.TabIndex = 14;
			this.buttonRefresh.Text = "Check lists in the website";
			this.buttonRefresh.UseVisualStyleBackColor = false;
			// Hidden until FormWLManager_Load recognises the admin email.
			this.buttonRefresh.Visible = false;
			this.buttonRefresh.Click += new System.EventHandler (this.buttonRefresh_Click);
			// 
			// buttonImport
			// 
			this.buttonImport.BackColor = System.Drawing.Color.Wheat;
			this.buttonImport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImport.Location = new System.Drawing.Point (735, 437);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Size = new System.Drawing.Size (72, 23);
			this.buttonImport.TabIndex = 13;
			this.buttonImport.Text = "Open ";
			this.buttonImport.UseVisualStyleBackColor = false;
			this.buttonImport.Click += new System.EventHandler (this.buttonImport_Click);
			// 
			// buttonRemRemote
			// 
			this.buttonRemRemote.BackColor = System.Drawing.Color.Honeydew;
			this.buttonRemRemote.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.buttonRemRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRemRemote.Location = new System.Drawing.Point (223, 436);
			this.buttonRemRemote.Name = "buttonRemRemote";
			this.buttonRemRemote.Size = new System.Drawing.Size (160, 24);
			this.buttonRemRemote.TabIndex = 22;
			this.buttonRemRemote.Text = "Remove from the website";
			this.buttonRemRemote.UseVisualStyleBackColor = false;
			this.buttonRemRemote.Visible = false;
			this.buttonRemRemote.Click += new System.EventHandler (this.buttonRemRemote_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point (2, 474);
			this.linkLabel1.Name = "linkLabel1";
			// Starts with zero width and grows through AutoSize as the selection handlers put a
			// URL into it.
			this.linkLabel1.Size = new System.Drawing.Size (0, 13);
			this.linkLabel1.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point (2, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size (372, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Word lists on your computer (Click \'Check lists in the website\' to get more lists" +
			")";
			// 
			// FormWLManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			// This client size is what FormWLManager_Load uses to centre the form on the screen.
			this.ClientSize = new System.Drawing.Size (811, 493);
			this.Controls.Add (this.label1);
			this.Controls.Add (this.linkLabel1);
			this.Controls.Add (this.buttonRemRemote);
			this.Controls.Add (this.buttonDup);
			this.Controls.Add (this.buttonUpload);
			this.Controls.Add (this.buttonOpenFolder);
			this.Controls.Add (this.buttonModify);
			this.Controls.Add (this.buttonDel);
			this.Controls.Add (this.buttonNewWL);
			this.Controls.Add (this.listViewWordLists);
			this.Controls.Add (this.buttonRefresh);
			this.Controls.Add (this.buttonImport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWLManager";
			this.Text = "Word List Manager";
			// Loading and centring run on the Load event, after this method has built every
			// control.
			this.Load += new System.EventHandler (this.FormWLManager_Load);
			this.ResumeLayout (false);
			this.PerformLayout ();

		}
	}
}
