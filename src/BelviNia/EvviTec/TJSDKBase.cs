/*
 * Publishes itself as the static Instance on Awake; the latest Awake wins.
 */
using UnityEngine;

namespace BelviNia.EvviTec
{
    public class TJSDKBase : MonoBehaviour
    {
        private void Awake()
        {
            Instance = this;
        }

        public static TJSDKBase Instance;
    }
}
