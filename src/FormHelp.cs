using System.Diagnostics;
using System.Windows.Forms;

namespace RegistryControlUtility
{
    /// <summary>
    /// Hover help window. Form1 creates one per topic and shows and hides it many times.
    /// </summary>
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Caption above the knowledge-base link; "" shows none.
        /// </summary>
        public string Subtitle
        {
            get { return lblSubtitle.Text; }
            set { lblSubtitle.Text = value; }
        }

        /// <summary>
        /// Text of the knowledge-base link; "" shows none.
        /// </summary>
        public string KBArticle
        {
            get { return linkKBArticle.Text; }
            set { linkKBArticle.Text = value; }
        }

        /// <summary>
        /// Address that the knowledge-base link opens.
        /// </summary>
        public string URL { get; set; }

        private void linkKBArticle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(URL);
        }

        /// <summary>
        /// The close box only hides the window, so that the next hover can show it again.
        /// </summary>
        private void FormHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
