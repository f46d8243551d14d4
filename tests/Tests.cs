/*
 * xUnit tests of the game code on these UnityEngine classes; they share static state such as
 * Input, the Java log and the coroutine clock, and the ads test expects that log to start empty.
 */
#:package xunit.v3@4.0.3
#:project ../src/Game.csproj
using BelviNia.EvviTec;
using BelviNia.EvviTec.Ads;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void DragMovesOnceStartedAndHoldOrReleaseStops()
    {
        var scene = new GameScene { TeachCG = new CanvasGroup() };
        var player = new PlayerCtrl { TargetCamera = new Camera(), Target = new Rigidbody(), Role = new Transform() };
        // Moves the mouse, runs one Update and returns the resulting velocity.
        Vector3 Drag(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            player.SendMessage("Update");
            return player.Target.velocity;
        }
        scene.SendMessage("Awake");
        player.OnPointerDown(null);
        Assert.Equal(Vector3.zero, Drag(-300, 0));
        new GameCtrl().SendMessage("Start");
        Assert.Equal(Vector3.zero, Drag(10, 10));
        // Camera.ScreenToWorldPoint scales by 0.01, so the mouse at (-300, 0) maps to (-3, 0, 0)
        // in world units.
        Assert.Equal(new Vector3(-3, 0, 0), Drag(-300, 0));
        // Compares to three decimals; eulerAngles here keeps -90 as set.
        Assert.Equal(-90, player.Role.eulerAngles.y, 3);
        Assert.Equal(0, scene.TeachCG.alpha);
        player.OnPointerUp(null);
        Assert.Equal(Vector3.zero, Drag(-300, 0));
    }

    [Fact]
    public void WuganStartsOnceThenReinitsAfterHalfAnHour()
    {
        new TJSDKBase().SendMessage("Awake");
        var ads = new WuganAds();
        ads.Init();
        // The second Init adds no Java calls to the expected log.
        ads.Init();
        // The reinit calls appear only once the clock reaches 1800 seconds.
        MonoBehaviour.Advance(1799);
        const string reyun = "com.reyun.tracking.sdk.Tracking";
        string[] started = ["new com.wugan.Main", "com.wugan.Main.init()", "com.wugan.Main.getReyunKey()", "new " + reyun,
            reyun + ".init(REYUN_APP_KEY_PLACEHOLDER, xiaomi)", reyun + ".register()", reyun + ".login()", reyun + ".event(Wugan Init, )"];
        Assert.Equal(started, AndroidJavaObject.Log);
        MonoBehaviour.Advance(1);
        Assert.Equal([.. started, "com.wugan.Main.init()", reyun + ".event(Wugan Reinit, )"], AndroidJavaObject.Log);
    }

    [Fact]
    public void ScreenshotReplacesAnOlderFile()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        string path = Application.persistentDataPath + "/shot.png";
        File.WriteAllText(path, "old");
        Assert.Equal(path, new UnityScreenCaptureHelper().CaptureScreenshot("shot.png"));
        // The screenshot writes no bytes, so an empty file shows the old text was replaced.
        Assert.Empty(File.ReadAllBytes(path));
    }
}
