using System;
using System.Drawing;

namespace gallelia.RoyalTS.Controls
{
    /// <summary>
    /// The banner at the top of the dialogs: a ControlFormHeader that is set up in one call.
    /// </summary>
    public class Header : ControlFormHeader
    {
        /// <summary>
        /// Shows the image in the banner's picture box and the two lines of text beside it.
        /// </summary>
        /// <param name="image">The banner image.</param>
        /// <param name="title">The header line.</param>
        /// <param name="subtitle">The sub-header line; empty shows only the header line.</param>
        public void SetupHeader(Image image, string title, string subtitle)
        {
            Icon = image;
            HeaderText = title;
            SubHeaderText = subtitle;
        }
    }
}
