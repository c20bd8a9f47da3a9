/*
 * A modal dialog showing a title, a description and a read-only text box whose contents the user
 * can select and copy. The static Show builds the form from those three strings, shows it over
 * parent and disposes it.
 */
using System;
using System.Windows.Forms;

namespace IxlaVel.Licensing
{
  public partial class CopyableMsgBox : Form
  {
    /// <summary>
    /// The true flag makes any call from code a compile error, which leaves this constructor to the
    /// designer.
    /// </summary>
    [Obsolete("for designer", true)]
    public CopyableMsgBox()
    {
      InitializeComponent();
    }

    private CopyableMsgBox(string title, string description, string copyableData)
    {
      InitializeComponent();
      this.Text = title;
      DescriptionTxt.Text = description;
      CopyableTxt.Text = copyableData;
    }

    /// <summary>
    /// Blocks until the dialog closes; the using block then disposes the form.
    /// </summary>
    public static void Show(IWin32Window parent, string title, string description, string copyableData)
    {
      using (CopyableMsgBox msgBox = new CopyableMsgBox(title, description, copyableData))
      {
        msgBox.ShowDialog(parent);
      }
    }
  }
}
