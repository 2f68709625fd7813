using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using WindowsFormsApp22;
using Xunit;

public class Tests
{
    string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    string Update(int status, byte[] body)
    {
        Directory.CreateDirectory(Path.Combine(home, "Desktop"));
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8765/");
        listener.Start();
        listener.BeginGetContext(result =>
        {
            HttpListenerResponse response = listener.EndGetContext(result).Response;
            response.StatusCode = status;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }, null);
        ProcessStartInfo start = new ProcessStartInfo("mono", "Program.exe http://127.0.0.1:8765/TalneZo.exe")
        {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
        };
        start.EnvironmentVariables["HOME"] = home;
        Process updater = Process.Start(start);
        updater.StandardInput.WriteLine();
        string output = updater.StandardOutput.ReadToEnd();
        listener.Close();
        return output;
    }

    [Fact]
    public void UpdateIsDownloadedAndStarted()
    {
        byte[] program = File.ReadAllBytes("TalneZo.exe");
        string output = Update(200, program);
        Assert.Contains("100% Downloaded", output);
        Assert.Equal(program, File.ReadAllBytes(Path.Combine(home, "Desktop", "TalneZo.exe")));
        Assert.Contains("TalneZo started", output);
    }

    [Fact]
    public void FailedDownloadSavesNothing()
    {
        Assert.Contains("Failed To Download Update", Update(404, new byte[0]));
        Assert.Empty(Directory.GetFiles(Path.Combine(home, "Desktop")));
    }

    [Fact]
    public void ImageBecomesAsciiArt()
    {
        string image = Path.GetTempFileName();
        Bitmap bitmap = new Bitmap(1, 3);
        bitmap.SetPixel(0, 0, Color.Black);
        bitmap.SetPixel(0, 1, Color.Gray);
        bitmap.SetPixel(0, 2, Color.White);
        bitmap.Save(image);
        new Asci(image).Go(image);
        Assert.Equal(new[] { "@", "+", " " }, File.ReadAllLines(image));
    }
}
