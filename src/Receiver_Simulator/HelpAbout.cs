using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// About box: program name and version; hidden by OK and shown again on the next Help|About
    /// </summary>
    public partial class HelpAbout : Form
    {
        public HelpAbout()
        {
            InitializeComponent();
            VersionLabel.Text = "Version " + Application.ProductVersion;
        }
    }
}
