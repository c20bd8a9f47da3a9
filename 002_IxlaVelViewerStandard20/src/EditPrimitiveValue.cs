/*
 * A modal dialog that edits one primitive value as text. One of two internal constructors takes
 * the name, type and current value from a tree node's data, and the private constructor shows
 * them. The OK handler passes the typed text through ConvertText to turn it back into the value's
 * type. Callers read Cancelled and NewValue after the dialog closes. ConvertText is static and
 * internal, so other code can also convert text without opening the dialog.
 */
namespace IxlaVel.Viewer.Standard20 {
    using IxlaVel.Runtime.Standard20;
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Edits one primitive value, a property or a collection item, as text. NewValue holds the text
    /// converted to the value's type; Cancelled stays true unless OK converted it.
    /// </summary>
    public class EditPrimitiveValue : Form {
        private Label lblName;
        private TextBox txtValue;
        private Button btnOK;
        private Button btnCancel;
        private Type m_ValueType;
        private bool m_Cancelled = true;
        private object m_NewValue;

        /// <summary>
        /// Reads the property's current value from its parent object through reflection, so the box
        /// starts with what is stored now.
        /// </summary>
        internal EditPrimitiveValue(SimpleViewer.TreeNodeDataPrimitive data)
            : this(data.PropInfo.Name, data.PropInfo.PropertyType, data.PropInfo.GetValue(data.ObjParent, null)) {
        }

        /// <summary>
        /// The label shows the position, e.g. index 3 gives "Item[3]".
        /// </summary>
        internal EditPrimitiveValue(SimpleViewer.TreeNodeDataPrimitiveInCol data)
            : this("Item[" + data.Index + "]", SimpleViewer.GetTypeInCollection(data.ObjParentCol), data.ObjectData) {
        }

        private EditPrimitiveValue(string name, Type valueType, object value) {
            InitializeComponent();
            m_ValueType = valueType;
            lblName.Text = name + " (" + valueType.Name + ")";
            // BinaryData is shown as hex and everything else in invariant form, the same forms
            // ConvertText reads. This lets unchanged text convert back to the same value, e.g. 1.5
            // shows as "1.5" under any locale.
            txtValue.Text = (value == null) ? "" : ((value is BinaryData) ? ((BinaryData)value).HexEncoded : Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public bool Cancelled {
            get { return m_Cancelled; }
        }

        public object NewValue {
            get { return m_NewValue; }
        }

        /// <summary>
        /// Text to the value's type (or the type under a Nullable): enums by member name, runtime
        /// dates, durations and binary data (hex) by their own parsers, numbers in invariant form,
        /// anything else through its static Parse(string).
        /// </summary>
        internal static object ConvertText(string text, Type valueType) {
            // A Nullable<int> is edited and parsed as a plain int.
            Type type = Nullable.GetUnderlyingType(valueType) ?? valueType;

            if (type.Equals(typeof(string))) {
                return text;
            } else if (type.IsEnum) {
                // Enum.Parse also accepts a numeric string or comma-separated names. It must run
                // before the IConvertible branch, since enums are IConvertible but
                // Convert.ChangeType cannot produce them.
                return Enum.Parse(type, text);
            } else if (type.Equals(typeof(XmlDateTimeSpan))) {
                XmlDateTimeSpan span = new XmlDateTimeSpan();
                span.ParseXSDDuration(text);
                return span;
            } else if (type.Equals(typeof(BinaryData))) {
                return new BinaryData(text, BinaryData.Encoding.Hex);
            } else if (typeof(IConvertible).IsAssignableFrom(type)) {
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }

            // Catches types such as TimeSpan that are not IConvertible but have a public static
            // Parse(string).
            MethodInfo parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string) }, null);
            if (parse == null) {
                throw new Exception("Values of type " + type.Name + " can not be edited as text");
            }

            // A parser's own exception reaches the caller wrapped in a TargetInvocationException.
            return parse.Invoke(null, new object[] { text });
        }

        private void InitializeComponent() {
            this.lblName = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Size = new System.Drawing.Size(376, 16);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(8, 28);
            this.txtValue.Size = new System.Drawing.Size(376, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(228, 56);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(309, 56);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // EditPrimitiveValue
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 87);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Value";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A value that does not convert keeps the dialog open with the reason shown.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            try {
                m_NewValue = ConvertText(txtValue.Text, m_ValueType);
            } catch (Exception ex) {
                MessageBox.Show(this, SimpleViewer.GetExceptionText(ex), "Invalid value");
                return;
            }

            // Cleared only after conversion succeeded, so closing by Cancel or on error leaves
            // Cancelled true.
            m_Cancelled = false;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
