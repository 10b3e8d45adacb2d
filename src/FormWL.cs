/*
 * Shows and saves the header attributes of a word list XML file. On load it fills the form from
 * the root element of the file whose path is in Global.Temp, or keeps the defaults for a new list
 * when Global.Temp is empty. OK writes listName, level, creator, url and version onto that root,
 * saves the file and leaves the saved path in Global.Temp for the caller, while Cancel leaves
 * Global.Temp empty. LoadList serves both steps, so a new list starts from an empty dbDataSet root
 * and an existing one keeps its body.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace vocabtest
{
    // Word list properties: edits the header of the list Global.Temp names, or makes a new list when it is "".
    public partial class FormWL : Form
    {
        public FormWL()
        {
            InitializeComponent();
        }

        private void FormWL_Load(object sender, EventArgs e)
        {
            comboBoxLevel.SelectedIndex = 0;
            textBoxVersion.Text = "1";
            // An empty Global.Temp means a new list, so the defaults set above stay.
            if (Global.Temp == "")
                return;
            XmlElement root = LoadList(Global.Temp).DocumentElement;
            textBoxName.Text = root.GetAttribute("listName");
            int level = 0;
            // TryParse leaves 0 when the attribute is missing or not a number, which selects the
            // first level.
            int.TryParse(root.GetAttribute("level"), out level);
            comboBoxLevel.SelectedIndex = level;
            textBoxCreator.Text = root.GetAttribute("creator");
            textBoxUrl.Text = root.GetAttribute("url");
            textBoxVersion.Text = root.GetAttribute("version");
        }

        private XmlDocument LoadList(string path)
        {
            XmlDocument doc = new XmlDocument();
            if (path == "")
                doc.LoadXml("<dbDataSet />");
            else
                doc.Load(path);
            return doc;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (name == "")
            {
                Global.MsgBox("Please enter a name for the word list.", true);
                return;
            }
            // A new list is named after its trimmed name in the application folder, while an
            // edited list keeps its own path.
            string path = Global.Temp == "" ? Path.Combine(Global.appPath, name + ".vtl") : Global.Temp;
            if (Global.Temp == "" && File.Exists(path))
            {
                Global.MsgBox("A word list named '" + name + "' already exists. Please enter another name.", true);
                return;
            }
            // The existing file is loaded again so that only the header attributes change and its
            // words are saved back with it.
            XmlDocument doc = LoadList(Global.Temp);
            doc.DocumentElement.SetAttribute("listName", name);
            doc.DocumentElement.SetAttribute("level", comboBoxLevel.SelectedIndex.ToString());
            doc.DocumentElement.SetAttribute("creator", textBoxCreator.Text);
            doc.DocumentElement.SetAttribute("url", textBoxUrl.Text);
            doc.DocumentElement.SetAttribute("version", textBoxVersion.Text);
            doc.Save(path);
            Global.Temp = path;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Global.Temp = "";
            Close();
        }
    }
}
