// Stand-in for the downloaded program: says that it started.
class TalneZo
{
    static void Main()
    {
        System.Console.WriteLine("TalneZo started");
    }
}
