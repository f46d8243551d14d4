/*
 * Sets only a transform's Y euler angle; X and Z are written back unchanged.
 */
using UnityEngine;

public static class DateSetting
{
    public static void SetEulerAnglesY(Transform target, float y)
    {
        Vector3 angles = target.eulerAngles;
        angles.y = y;
        target.eulerAngles = angles;
    }
}
