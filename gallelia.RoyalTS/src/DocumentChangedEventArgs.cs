/*
 * Carries the data for a document-change event: the selected item's ID and, optionally, the
 * changed item's ID plus a flag that limits the update to its icon.
 */
using System;

namespace gallelia.RoyalTS
{
	public class DocumentChangedEventArgs: EventArgs
	{
    private string itemID;

    private string selectedItemID;

    private bool updateIconOnly = false;

    public DocumentChangedEventArgs (string @selectedItemID, string @itemID, bool @updateIconOnly)
    {
      this.SelectedItemID = @selectedItemID;
      this.ItemID = @itemID;
      this.UpdateIconOnly = @updateIconOnly;
    }

    /// <summary>
    /// With only the selected ID given, ItemID stays null and UpdateIconOnly stays false.
    /// </summary>
    public DocumentChangedEventArgs (string @selectedItemID)
    {
      this.SelectedItemID = @selectedItemID;
    }

    public string ItemID
    {
      get { return itemID; }
      set { itemID = value; }
    }

    public string SelectedItemID
    {
      get { return selectedItemID; }
      set { selectedItemID = value; }
    }

    public bool UpdateIconOnly
    {
      get { return updateIconOnly; }
      set { updateIconOnly = value; }
    }
	}
}
