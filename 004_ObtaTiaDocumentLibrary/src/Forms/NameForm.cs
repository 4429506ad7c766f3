using NativeLibrary;

namespace ObtaTia.DocumentLibrary.Forms
{
  public partial class NameForm : DialogFormBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NameForm"/> class.
    /// </summary>
    public NameForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Gets or sets the selected name.
    /// </summary>
    /// <value>
    /// The selected name.
    /// </value>
    public string SelectedName
    {
      get
      {
          return this.textEditName.Text;
      }
      set
      {
        this.textEditName.Text = value;
      }
    }

    /// <summary>
    /// Gets or sets the type of the name.
    /// </summary>
    /// <value>
    /// The type of the name.
    /// </value>
    public int NameType
    {
      // Index of the combo item. Only the two items loaded in InitializeComponent, 0 and 1, map to
      // an item type in SelectedItem.
      get { return comboBoxType.SelectedIndex; }
      set { comboBoxType.SelectedIndex = value; }
    }

    /// <summary>
    /// Gets or sets the selected item.
    /// </summary>
    /// <value>
    /// The selected item.
    /// </value>
    public NetworkItem SelectedItem
    {
      get
      {
        // Any other index, including no selection, gives null.
        switch (NameType)
        {
          case 0:
            return new NetComputerItem(SelectedName);
          case 1:    
            return new NetDomainItem(SelectedName);
        }

        return null;
      }
      set
      {
        // The type is set before the name. ItemType must be a valid combo index.
        NameType = value.ItemType;
        SelectedName = value.ToString();
      }
    }
  }
}
