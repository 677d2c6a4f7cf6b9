using System;
using System.Collections.Generic;

namespace ThumbnailViewer
{
    /// <summary>
    /// Represents an application.  Has one or many images.
    /// </summary>
    public class Application
    {

        #region events

        /// <summary>
        /// Fired when an image has been added to the collection of images this
        /// application has.
        /// </summary>
        public event EventHandler ImageCollectionChanged;

        #endregion

        #region properties

        /// <summary>
        /// Gets the guid that uniquely identifies this application.
        /// </summary>
        public Guid ID { get; private set; }

        /// <summary>
        /// Gets or sets the form ID.  If this is 0 it is a Supporting Document.
        /// If it is a positive it is the FormID of this permit.
        /// If it is -1 it is a Barcode that hasn't been resolved
        /// </summary>
        public int FormID { get; private set; }

        /// <summary>
        /// Gets or sets image paths.
        /// </summary>
        public List<string> ImagePaths { get; private set; }

        /// <summary>
        /// Gets X location of this barcode.
        /// </summary>
        public int BarcodeX { get; private set; }

        /// <summary>
        /// Gets Y location of this barcode.
        /// </summary>
        public int BarcodeY { get; private set; }

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="formID"></param>
        /// <param name="imagePath"></param>
        /// <param name="barcodeX"></param>
        /// <param name="barcodeY"></param>
        public Application(int formID, string imagePath, int barcodeX, int barcodeY)
        {
            // A fresh Guid per instance, so two applications built from the same form ID and path
            // still differ.
            this.ID = System.Guid.NewGuid();
            this.FormID = formID;
            this.BarcodeX = barcodeX;
            this.BarcodeY = barcodeY;
            // The list starts with exactly one path; index 0 is the application's first page,
            // which the holder treats specially.
            this.ImagePaths = new List<string>();
            this.ImagePaths.Add(imagePath);
        }

        /// <summary>
        /// Constructor, for an application whose barcode location is not known.
        /// </summary>
        /// <param name="formID"></param>
        /// <param name="imagePath"></param>
        public Application(int formID, string imagePath)
            : this(formID, imagePath, 0, 0)
        {
        }

        /// <summary>
        /// Adds an image to this application.  This is how sub types are built.  If position is -1, assumes append.
        /// otherwise inserts it at position.
        /// </summary>
        /// <param name="imagePath"></param>
        public void AddImage(string imagePath, int position)
        {
            // Any negative position appends, not just -1. A position above Count makes List.Insert
            // throw before the event fires.
            if (position < 0)
                this.ImagePaths.Add(imagePath);
            else
                this.ImagePaths.Insert(position, imagePath);

            // Raised after the list has changed, so subscribers redraw from the new contents.
            if (ImageCollectionChanged != null)
                ImageCollectionChanged(this, EventArgs.Empty);
        }

        public void RemoveImage(string imagePath)
        {
            // Only the first matching path is removed, and the event fires even when nothing
            // matched.
            this.ImagePaths.Remove(imagePath);

            if (ImageCollectionChanged != null)
                ImageCollectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the ID of this application.
        /// </summary>
        /// <param name="id"></param>
        public void SetFormID(int id)
        {
            this.FormID = id;

            // The holder's background colour depends on FormID, so this event also makes it
            // repaint.
            if (ImageCollectionChanged != null)
                ImageCollectionChanged(this, EventArgs.Empty);
        }
    }
}
