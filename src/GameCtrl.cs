/*
 * Sets the static isStart flag when Start runs; nothing here clears it.
 */
using UnityEngine;

public class GameCtrl : MonoBehaviour
{
    public static bool isStart;
    void Start()
    {
        isStart = true;
    }
}
