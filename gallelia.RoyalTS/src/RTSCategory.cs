using System;
namespace gallelia.RoyalTS
{
    /// <summary>
    /// Contains Information about a single Category
    /// </summary>
    public class RTSCategory: ICloneable
    {
        /// <summary>
        /// Gets or sets the Category ID.
        /// </summary>
        /// <value>The Category ID.</value>
        public string CategoryID;
        /// <summary>
        /// Gets or sets the Category Name.
        /// </summary>
        /// <value>The Category Name.</value>
        public string CategoryName;
        /// <summary>
        /// Gets or sets the Category's Connections.
        /// </summary>
        /// <value>The Category's Connections.</value>
        public RTSConnectionCollection Connections;
        /// <summary>
        /// Gets or sets a value indicating whether this Category is Expanded.
        /// </summary>
        /// <value><c>true</c> if this Category is expanded; otherwise, <c>false</c>.</value>
        public bool IsExpanded;
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSCategory" /> class.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="categoryID">The category ID.</param>
        /// <param name="firstConnection">The first connection.</param>
        public RTSCategory(string categoryName, string categoryID, RTSConnection firstConnection)
        {
            CategoryName = categoryName;
            CategoryID = categoryID;
            // Each instance gets its own collection; only Clone shares one.
            Connections = new RTSConnectionCollection();
            // The new category always starts with exactly this one connection.
            Connections.Add(firstConnection);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSCategory" /> class.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="categoryID">The category ID.</param>
        public RTSCategory(string categoryName, string categoryID)
        {
            CategoryName = categoryName;
            CategoryID = categoryID;
            Connections = new RTSConnectionCollection();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSCategory" /> class.
        /// </summary>
        public RTSCategory()
        {
            // Uses empty strings rather than null, so ID and name are never null after this
            // constructor. IsExpanded starts false.
            CategoryName = string.Empty;
            CategoryID = string.Empty;
            Connections = new RTSConnectionCollection();
        }

        #region ICloneable Members
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // This is a shallow copy: the clone shares the same Connections collection, so adding
            // or removing a connection in one shows in the other. Strings and IsExpanded are
            // copied by value.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
