using System.Drawing;
using System.IO;
using System.Text;

namespace WindowsFormsApp22
{
    public class Asci
    {

        string imageLocation;
        public Asci(string ImageLocation)
        {
            imageLocation = ImageLocation;
        }
        public void Go(string saveLocation)
        {
            string ramp = "@%#*+=-:. ";
            StringBuilder text = new StringBuilder();
            Bitmap image = new Bitmap(imageLocation);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    text.Append(ramp[(int)(image.GetPixel(x, y).GetBrightness() * (ramp.Length - 1))]);
                }
                text.AppendLine();
            }
            image.Dispose();
            File.WriteAllText(saveLocation, text.ToString());
        }
        private class Program
        {
        }
    }
}
