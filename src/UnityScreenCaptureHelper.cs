using UnityEngine;

public class UnityScreenCaptureHelper : AndroidJavaProxy
{
    // Constructor for your class that inherits from AndroidJavaProxy
    public UnityScreenCaptureHelper() : base("com.tj.sdk.UnityScreenCaptureHelper")
    {
    }

    // Method to capture the screenshot and save it to the Unity's persistentDataPath directory
    public string CaptureScreenshot(string filename)
    {
        // Construct the full path where the screenshot will be saved
        string screenshotPath = Application.persistentDataPath + "/" + filename;
        // Remove any older file first, or the wait loop below would see it and return before the
        // new capture is written.
        if (System.IO.File.Exists(screenshotPath))
        {
            System.IO.File.Delete(screenshotPath);
        }
        // Capture the screenshot and save it to the specified filename
        Application.CaptureScreenshot(filename);
        // Blocks the Java thread, polling every 50 ms, until the file's size holds; null after 5 s.
        long size = -1;
        int polls = 0;
        while (!System.IO.File.Exists(screenshotPath) || size != (size = new System.IO.FileInfo(screenshotPath).Length))
        {
            if (++polls > 100)
            {
                return null;
            }
            System.Threading.Thread.Sleep(50);
        }

        return screenshotPath;
    }
}
