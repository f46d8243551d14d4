/*
 * Runs the game once from the command line: Awake then Start to each behaviour, one Update
 * dragging the player to the screen point in the first two arguments, printed state, then ads
 * started, the clock advanced 1800 seconds and the Java log and screenshot result printed.
 */
#:project ../src/Game.csproj
using BelviNia.EvviTec;
using BelviNia.EvviTec.Ads;
using UnityEngine;

// Plays the host's part.
var player = new PlayerCtrl { TargetCamera = new Camera(), Target = new Rigidbody(), Role = new Transform() };
MonoBehaviour[] scene = [new TJSDKBase(), new GameCtrl(), new GameScene { TeachCG = new CanvasGroup() }, player];
// All Awakes finish before any Start runs.
foreach (var message in new[] { "Awake", "Start" })
{
    foreach (var behaviour in scene)
    {
        behaviour.SendMessage(message);
    }
}
player.OnPointerDown(null);
Input.mousePosition = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0);
player.SendMessage("Update");
Console.WriteLine($"velocity {player.Target.velocity} facing {player.Role.eulerAngles.y} hint alpha {GameScene.instance.TeachCG.alpha}");
player.OnPointerUp(null);
if (args.Length > 2)
{
    AndroidJavaObject.Results["com.wugan.Main.getReyunKey"] = args[2];
}
new WuganAds().Init();
MonoBehaviour.Advance(1800);
AndroidJavaObject.Log.ForEach(Console.WriteLine);
Console.WriteLine(new UnityScreenCaptureHelper().CaptureScreenshot("shot.png"));
