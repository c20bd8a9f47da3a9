namespace IxlaVel.Viewer.Standard20 {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user pick the concrete type to create for a class property or a collection item.
    /// SelectedType stays null when the dialog is cancelled.
    /// </summary>
    public class SelectClass : Form {
        private ListBox lstTypes;
        private Button btnOK;
        private Button btnCancel;
        private Type m_SelectedType;

        public SelectClass(Type baseType, Assembly asm) {
            InitializeComponent();

            foreach (Type type in GetDerivedClasses(baseType, asm)) {
                lstTypes.Items.Add(type);
            }

            if (lstTypes.Items.Count > 0) {
                lstTypes.SelectedIndex = 0;
            }
        }

        public Type SelectedType {
            get { return m_SelectedType; }
        }

        /// <summary>
        /// The base type itself when it can be created, then every concrete subclass of it in asm.
        /// A null baseType (a collection with no typed Add) gives an empty list.
        /// </summary>
        public static ArrayList GetDerivedClasses(Type baseType, Assembly asm) {
            ArrayList types = new ArrayList();

            if (baseType == null) {
                return types;
            }

            if (CanCreate(baseType)) {
                types.Add(baseType);
            }

            foreach (Type type in asm.GetTypes()) {
                if (type.IsSubclassOf(baseType) && CanCreate(type)) {
                    types.Add(type);
                }
            }

            return types;
        }

        /// <summary>
        /// Value types and strings can always be created (Insert Item gives a value type its
        /// default when it has no starting value of its own); any other type needs a public
        /// parameterless constructor.
        /// </summary>
        private static bool CanCreate(Type type) {
            if (type.IsAbstract || type.IsInterface || type.IsGenericTypeDefinition) {
                return false;
            }

            return type.IsValueType || type.Equals(typeof(string)) || (type.GetConstructor(Type.EmptyTypes) != null);
        }

        private void InitializeComponent() {
            this.lstTypes = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstTypes
            // 
            this.lstTypes.Location = new System.Drawing.Point(8, 8);
            this.lstTypes.Size = new System.Drawing.Size(376, 212);
            this.lstTypes.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(228, 228);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(309, 228);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // SelectClass
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 259);
            this.Controls.Add(this.lstTypes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select the class to create";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            m_SelectedType = (Type)lstTypes.SelectedItem;
            if (m_SelectedType != null) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
