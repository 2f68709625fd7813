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
        }
        private class Program
        {
        }
    }
}
