/*
 * Initialize stores the connection properties and copies their Data Source into the text box. From
 * then on, every text change writes the trimmed text back, and a file picked with Browse flows
 * through the same TextChanged path.
 */
using System;
using System.Windows.Forms;

namespace SqitelDataProvider
{
    /// <summary>
    /// The connection dialog's page for SQLite: the database file path, typed or browsed, which
    /// is the "Data Source" of the connection properties it is given.
    /// </summary>
    public class SqliteConnectionUIControl : UserControl
    {
        private Label label1;
        private TextBox dataSourceTextBox;
        private Button browseButton;
        /// <summary>
        /// Null until Initialize; while it is null, typed text stays in the box only.
        /// </summary>
        private SqliteConnectionProperties _connectionProperties;

        public SqliteConnectionUIControl()
        {
            InitializeComponent();
        }

        public void Initialize(SqliteConnectionProperties connectionProperties)
        {
            _connectionProperties = connectionProperties;
            LoadProperties();
        }

        public void LoadProperties()
        {
            // A missing or non-string value shows as empty, and setting Text here raises
            // TextChanged, which writes the value back trimmed.
            dataSourceTextBox.Text = _connectionProperties["Data Source"] as string ?? string.Empty;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dataSourceTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Text = "Database file name:";
            // 
            // dataSourceTextBox
            // 
            this.dataSourceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataSourceTextBox.Location = new System.Drawing.Point(0, 22);
            this.dataSourceTextBox.Size = new System.Drawing.Size(270, 20);
            this.dataSourceTextBox.TextChanged += new System.EventHandler(this.dataSourceTextBox_TextChanged);
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.Location = new System.Drawing.Point(276, 20);
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.Text = "&Browse...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // SqliteConnectionUIControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataSourceTextBox);
            this.Controls.Add(this.browseButton);
            this.Size = new System.Drawing.Size(351, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dataSourceTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_connectionProperties != null)
            {
                _connectionProperties["Data Source"] = dataSourceTextBox.Text.Trim();
            }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Select SQLite Database File";
                dialog.Filter = "SQLite Database Files (*.db;*.db3;*.sqlite)|*.db;*.db3;*.sqlite|All Files (*.*)|*.*";
                // The picker starts from whatever path the box holds.
                dialog.FileName = dataSourceTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Cancelling leaves the box as it was.
                    dataSourceTextBox.Text = dialog.FileName;
                }
            }
        }
    }
}
