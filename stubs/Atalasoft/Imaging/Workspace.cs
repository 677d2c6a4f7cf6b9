// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): Workspace, which holds
// the current image, opens and saves it and applies image commands to it.
using System;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing;

namespace Atalasoft.Imaging
{
    public class Workspace : IDisposable
    {
        public AtalaImage Image { get; set; }

        public void Open(string fileName)
        {
            Image = new AtalaImage(fileName);
        }

        public void ApplyCommand(ImageCommand command)
        {
            Image = command.Apply(Image).Image;
        }

        public void Save(string fileName, ImageEncoder encoder)
        {
            Image.Save(fileName, encoder, null);
        }

        public void Dispose()
        {
            // Image.Resolution stays readable: it is kept apart from the bitmap.
            if (Image != null)
                Image.Bitmap.Dispose();
        }
    }
}
