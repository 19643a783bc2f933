using System.Drawing;

namespace AppConstants
{
    public static class ImageHelper
    {
        /// <summary>
        /// The largest centred part of the image that has the target rectangle's shape.
        /// </summary>
        public static Rectangle GetCropRectangle(Image image, Rectangle target)
        {
            int width = image.Width;
            int height = image.Height;
            if ((long)width * target.Height > (long)height * target.Width) width = (int)((long)height * target.Width / target.Height);
            else height = (int)((long)width * target.Height / target.Width);
            return new Rectangle((image.Width - width) / 2, (image.Height - height) / 2, width, height);
        }

        /// <summary>
        /// That part of the image as a new image.
        /// </summary>
        public static Image CropImage(Image image, Rectangle rect)
        {
            Bitmap cropped = new Bitmap(rect.Width, rect.Height);
            using (Graphics graphics = Graphics.FromImage(cropped))
            {
                graphics.DrawImage(image, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
            return cropped;
        }
    }
}
