/*
 * Sets the static instance on Awake; FadeOutTeach zeroes TeachCG's alpha at once.
 */
using UnityEngine;

public class GameScene : MonoBehaviour
{
    public static GameScene instance;
    public CanvasGroup TeachCG;
    void Awake()
    {
        instance = this;
    }

    public void FadeOutTeach()
    {
        TeachCG.alpha = 0;
    }
}
