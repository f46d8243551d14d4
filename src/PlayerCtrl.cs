using UnityEngine;
using UnityEngine.EventSystems;

public class PlayerCtrl : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Camera TargetCamera;
    public Rigidbody Target;
    public Transform Role;
    bool touching;
    Vector3 TouchPos;
    float Speed = 3;
    /// <summary>
    /// Clears the press so re-enabling the object does not resume movement from a stale touch.
    /// </summary>
    void OnDisable(){
        touching = false;
    }
    void Update()
    {
        if (touching && GameCtrl.isStart)
        {
            // Offset from the press point to the current pointer, both in world space; its x and y
            // become x and z on the ground.
            Vector3 dir = TargetCamera.ScreenToWorldPoint(Input.mousePosition) - TouchPos;
            // Offsets of 0.2 world units or less act as a dead zone and stop the body.
            if (dir.magnitude > 0.2)
            {
                if (GameScene.instance.TeachCG.alpha == 1)
                {
                    GameScene.instance.FadeOutTeach();
                }
                dir = dir.normalized;
                // Vector3.Angle is unsigned, so the sign comes from x: a leftward offset (-1, 0)
                // gives 90 degrees, turned to -90.
                DateSetting.SetEulerAnglesY(Role, Vector3.Angle(new Vector3(dir.x, 0, dir.y), Vector3.forward) * (dir.x < 0 ? -1 : 1));
                Target.velocity = new Vector3(dir.x, 0, dir.y) * Speed;
            }
            else 
            {
                Target.velocity = Vector3.zero;
            }
        }
        else 
        {
            Target.velocity = Vector3.zero;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        TouchPos = TargetCamera.ScreenToWorldPoint(Input.mousePosition);

        touching = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        touching = false;
        Target.velocity = Vector3.zero;
    }
}
