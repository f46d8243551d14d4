/*
 * Wraps one Java tracking object made by Init with an app key and channel; each other method
 * forwards a same-named call in lower case, so Init must run first or jo is still null.
 */
using UnityEngine;

namespace BelviNia.EvviTec.Analyze
{
    public class AnalyzeReyun
    {
        public void Init(string appKey, string channelId)
        {
            jo = new AndroidJavaObject("com.reyun.tracking.sdk.Tracking");
            jo.Call("init", appKey, channelId);
        }

        public void Register()
        {
            jo.Call("register");
        }

        public void Login()
        {
            jo.Call("login");
        }

        public void Event(string name, Dictionary<string, object> data)
        {
            jo.Call("event", name, data);
        }

        private AndroidJavaObject jo;
    }
}
