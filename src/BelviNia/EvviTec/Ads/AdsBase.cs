/*
 * Abstract base whose subclasses implement Init and share a protected Java object.
 */
using UnityEngine;

namespace BelviNia.EvviTec.Ads
{
    public abstract class AdsBase
    {
        public abstract void Init(params string[] key);

        protected AndroidJavaObject jo;
    }
}
