/*
 * Shows a table of support contacts, one name and one phone number per row, read from a text file
 * that sits beside the entry executable. On load it first applies the current culture,
 * right-to-left layout and translated captions, then fills the list from the file. When the file
 * is missing, the list stays empty.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace JalriVia
{
    public partial class FormCustomerSupport : Form
    {
        public FormCustomerSupport()
        {
            InitializeComponent();
        }

        private void FormCustomerSupport_Load(object sender, EventArgs e)
        {
            PopulateLanguageValues();            
            ListViewItem lvItem;
            string[] lvColumns = { "", "" };

            // retrieve data from supporters file
            string dataFile = Assembly.GetEntryAssembly().Location;
            // The data file is the executable path with ".exe" replaced by ".txt", for example
            // C:\App\Tool.exe becomes C:\App\Tool.txt.
            dataFile = dataFile.Replace(".exe", ".txt");
            if (!File.Exists(dataFile))
            {
                return;
            }

            using (StreamReader sr = new StreamReader(dataFile))
            {
                string wData;
                while ((wData = sr.ReadLine()) != null)
                {
                    // Lets the form keep handling pending window messages while a long file is
                    // being read.
                    Application.DoEvents();
                    lvColumns = wData.Split(',');
                    // A line such as "Engineer A,123 456" becomes the row "Engineer A" / "123
                    // 456". Lines with fewer than two comma-separated fields are skipped, and any
                    // fields after the second are dropped.
                    if (lvColumns.Length >= 2)
                    {
                        lvItem = new ListViewItem(lvColumns[0]);
                        lvItem.SubItems.Add(lvColumns[1]);
                        listViewSupport.Items.Add(lvItem);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the culture from LanguageHelper and the captions from LanguageText. Any exception
        /// is swallowed, so the form keeps its designer captions.
        /// </summary>
        private void PopulateLanguageValues()
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = LanguageHelper.currentCulture;
                this.RightToLeft = LanguageHelper.currentCulture.TextInfo.IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
                this.RightToLeftLayout = LanguageHelper.currentCulture.TextInfo.IsRightToLeft;

                this.Text = LanguageText.textSupport;
                this.columnHeader1.Text = LanguageText.textEngineer;
                this.columnHeader2.Text = LanguageText.textPhone;
                this.buttonExit.Text = LanguageText.textExit;
            }
            catch
            {}
        }
    }
}
