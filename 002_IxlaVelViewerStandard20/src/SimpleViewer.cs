/*
 * Presents a root data object as an editable tree, above a tab pane that shows the selected
 * object's XML or the C# code that would construct it. The constructor stores the root object and
 * builds the controls. It then walks the root's public instance properties and hands each one to
 * the node builders in the helpers part, which recurse into nested objects and collections. The
 * context menu and main menu items are wired here to handlers that live in the helpers part.
 */
namespace IxlaVel.Viewer.Standard20 {
    using IxlaVel.Runtime.Standard20;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class SimpleViewer : System.Windows.Forms.Form {
        /// <summary>
        /// Root of the displayed object graph. The root tree node carries a null Tag, and the XML,
        /// code and validity routines read this field whenever they meet that null Tag.
        /// </summary>
        private XmlObjectInterface m_RootObj;
        private System.Windows.Forms.ContextMenu cmEdit;
        private System.Windows.Forms.MenuItem cmiInsertItem;
        private System.Windows.Forms.MenuItem cmiDeleteItem;
        private System.Windows.Forms.MenuItem cmiClsNullItem;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem cmiPrimSetNull;
        private System.Windows.Forms.MenuItem cmiPrimEditValue;
        private System.Windows.Forms.MenuItem cmiClsAddClass;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuShowBanner;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuHelpInfo;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView TreeViewCtrl;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.WebBrowser webBrowserXml;
        private System.ComponentModel.Container components;

        public SimpleViewer(XmlObjectInterface obj) {
            m_RootObj = obj;

            InitializeComponent();
            // Banner output is off from the start, which is why the Show Banner menu item begins
            // unchecked.
            XmlObjectBase.NoBanner = true;

            // Display all the top level items
            TreeNode tnRoot;

            tnRoot = TreeViewCtrl.Nodes.Add("Root Node");

            Type rootObjType = m_RootObj.GetType();

            foreach (PropertyInfo propInfo in rootObjType.GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                TreeNode tnInfo = null;

                // Each property is tested as primitive first, then class, then collection.
                // Read-only primitive properties are skipped. A primitive's optional IsValid
                // companion property is passed along so its node can show an unset value.
                if (IsPrimitive(propInfo.PropertyType)) {
                    if (!propInfo.CanWrite) {
                        continue;
                    }

                    // The companion is found by name alone, for example "IsValidPrice" for a
                    // property "Price"; it is null when no such public property exists.
                    PropertyInfo propIsValidInfo = rootObjType.GetProperty("IsValid" + propInfo.Name, BindingFlags.Instance | BindingFlags.Public);
                    tnInfo = CreatePrimitive(0, m_RootObj, propInfo, propIsValidInfo);
                } else if (IsClass(propInfo.PropertyType)) {
                    tnInfo = CreateClass(0, m_RootObj, propInfo);
                } else if (IsCollection(propInfo.PropertyType)) {
                    tnInfo = CreateCollection(0, m_RootObj, propInfo);
                }

                tnRoot.Nodes.Add(tnInfo);
            }

            // Colouring runs only after the whole tree exists, because it recurses through every
            // node and serializes the objects behind them.
            UpdateNodeValidity(TreeViewCtrl.Nodes);

            TreeViewCtrl.SelectedNode = tnRoot;
            // The XML pane is filled directly for the root node rather than left to the selection
            // handler.
            UpdateXmlWindow(tnRoot);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ResourceManager resources = new ResourceManager(typeof(SimpleViewer));
            this.cmEdit = new System.Windows.Forms.ContextMenu();
            this.cmiPrimSetNull = new System.Windows.Forms.MenuItem();
            this.cmiPrimEditValue = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.cmiInsertItem = new System.Windows.Forms.MenuItem();
            this.cmiDeleteItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.cmiClsNullItem = new System.Windows.Forms.MenuItem();
            this.cmiClsAddClass = new System.Windows.Forms.MenuItem();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuShowBanner = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuHelpInfo = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.TreeViewCtrl = new System.Windows.Forms.TreeView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.webBrowserXml = new System.Windows.Forms.WebBrowser();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmEdit
            // 
            this.cmEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmiPrimSetNull,
            this.cmiPrimEditValue,
            this.menuItem3,
            this.cmiInsertItem,
            this.cmiDeleteItem,
            this.menuItem2,
            this.cmiClsNullItem,
            this.cmiClsAddClass});
            // 
            // cmiPrimSetNull
            // 
            this.cmiPrimSetNull.Index = 0;
            this.cmiPrimSetNull.Text = "Set To Null";
            this.cmiPrimSetNull.Click += new System.EventHandler(this.cmiPrimSetNull_Click);
            // 
            // cmiPrimEditValue
            // 
            this.cmiPrimEditValue.Index = 1;
            this.cmiPrimEditValue.Text = "Edit Value";
            this.cmiPrimEditValue.Click += new System.EventHandler(this.cmiPrimEditValue_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            // 
            // cmiInsertItem
            // 
            this.cmiInsertItem.Index = 3;
            this.cmiInsertItem.Text = "Insert Item";
            this.cmiInsertItem.Click += new System.EventHandler(this.cmiInsertItem_Click);
            // 
            // cmiDeleteItem
            // 
            this.cmiDeleteItem.Index = 4;
            this.cmiDeleteItem.Text = "Delete Item";
            this.cmiDeleteItem.Click += new System.EventHandler(this.cmiDeleteItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // cmiClsNullItem
            // 
            this.cmiClsNullItem.Index = 6;
            this.cmiClsNullItem.Text = "Set to NULL";
            this.cmiClsNullItem.Click += new System.EventHandler(this.cmiClsNullItem_Click);
            // 
            // cmiClsAddClass
            // 
            this.cmiClsAddClass.Index = 7;
            this.cmiClsAddClass.Text = "Add Class";
            this.cmiClsAddClass.Click += new System.EventHandler(this.cmiClsAddClass_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem6,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuExit});
            this.menuItem1.Text = "File";
            // 
            // menuExit
            // 
            this.menuExit.Index = 0;
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 1;
            this.menuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuShowBanner});
            this.menuItem6.Text = "Options";
            // 
            // menuShowBanner
            // 
            this.menuShowBanner.Index = 0;
            this.menuShowBanner.Text = "Show Banner";
            this.menuShowBanner.Click += new System.EventHandler(this.menuShowBanner_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHelpInfo,
            this.menuAbout});
            this.menuItem4.Text = "Help";
            // 
            // menuHelpInfo
            // 
            this.menuHelpInfo.Index = 0;
            this.menuHelpInfo.Text = "Info";
            this.menuHelpInfo.Click += new System.EventHandler(this.menuHelpInfo_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Index = 1;
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 386);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1024, 4);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // TreeViewCtrl
            // 
            this.TreeViewCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewCtrl.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeViewCtrl.FullRowSelect = true;
            this.TreeViewCtrl.HideSelection = false;
            this.TreeViewCtrl.ImageIndex = -1;
            this.TreeViewCtrl.Indent = 21;
            this.TreeViewCtrl.Name = "TreeViewCtrl";
            this.TreeViewCtrl.SelectedImageIndex = -1;
            this.TreeViewCtrl.Size = new System.Drawing.Size(1024, 386);
            this.TreeViewCtrl.TabIndex = 6;
            this.TreeViewCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeViewCtrl_MouseDown);
            this.TreeViewCtrl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewCtrl_AfterSelect);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(0, 390);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1024, 200);
            this.tabControl.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.webBrowserXml);
            this.tabPage1.DockPadding.All = 7;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1016, 173);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "XML";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtCode);
            this.tabPage2.DockPadding.All = 7;
            this.tabPage2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1016, 173);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(7, 7);
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCode.Size = new System.Drawing.Size(1002, 159);
            this.txtCode.TabIndex = 0;
            this.txtCode.Text = "textBox1";
            // 
            // webBrowserXml
            // 
            this.webBrowserXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserXml.Location = new System.Drawing.Point(7, 7);
            this.webBrowserXml.Size = new System.Drawing.Size(1002, 159);
            this.webBrowserXml.TabIndex = 0;
            // 
            // SimpleViewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 13);
            this.ClientSize = new System.Drawing.Size(1024, 590);
            this.Controls.Add(this.TreeViewCtrl);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu = this.mainMenu1;
            this.Name = "SimpleViewer";
            this.Text = "IxlaVel - Simple Object Viewer";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
