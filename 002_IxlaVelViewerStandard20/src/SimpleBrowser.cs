namespace IxlaVel.Viewer.Standard20 {
    using System.Windows.Forms;

    /// <summary>
    /// A window with a web browser on the given address (the viewer's help page).
    /// </summary>
    public class SimpleBrowser : Form {
        private WebBrowser webBrowser;

        public SimpleBrowser(string url) {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser);
            this.Text = url;
            this.ResumeLayout(false);

            webBrowser.Navigate(url);
        }
    }
}
