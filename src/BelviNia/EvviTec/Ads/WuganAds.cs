/*
 * Creates the native Android ad object once, schedules one re-init 30 minutes later, and sets up a
 * Reyun analytics client that registers, logs in and records both init events.
 */
using System.Collections;
using BelviNia.EvviTec.Analyze;
using UnityEngine;

namespace BelviNia.EvviTec.Ads
{
    public class WuganAds : AdsBase
    {
        public override void Init(params string[] key)
        {
            // Setup runs only while jo is null, so later calls do nothing.
            if (jo == null)
            {
                jo = new AndroidJavaObject("com.wugan.Main");
                jo.Call("init");
                // The coroutine yields before touching reyun, so the assignment below happens
                // first.
                TJSDKBase.Instance.StartCoroutine(WaitForCheck());
                reyun = new AnalyzeReyun();
                var reyunKey = string.Empty;
                try
                {
                    reyunKey = jo.Call<string>("getReyunKey");
                }
                catch
                {
                    reyunKey = "REYUN_APP_KEY_PLACEHOLDER";
                }
                finally
                {
                    // Runs with either the native key or the fallback.
                    reyun.Init(reyunKey, "xiaomi");
                }

                reyun.Register();
                reyun.Login();
                reyun.Event("Wugan Init", null);
            }
        }

        private IEnumerator WaitForCheck()
        {
            // 1800 seconds is 30 minutes; there is no loop, so this fires once.
            yield return new WaitForSeconds(1800f);
            jo.Call("init");
            reyun.Event("Wugan Reinit", null);
        }

        private AnalyzeReyun reyun;
    }
}
