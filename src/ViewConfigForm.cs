using System;
using System.Windows.Forms;

namespace RFIDApp
{
    /// <summary>
    /// Shows the summary text the caller puts in datasummarytextBox. The print button returns OK,
    /// which the caller takes as "print"; closebtn returns Cancel.
    /// </summary>
    public partial class ViewConfigForm : Form
    {
        public ViewConfigForm()
        {
            InitializeComponent();
        }

        private void ViewConfigForm_Load(object sender, EventArgs e)
        {
            this.Text = MainForm.LangCVT[23];
            printbtn.Text = MainForm.LangCVT[45];
            closebtn.Text = MainForm.LangCVT[131];
        }
    }
}
