/*
 * Static helpers for cloning prefabs under a parent, creating empty children and UI, splitting
 * underscore-separated names and measuring angles between positions on the x-z plane. The clone
 * helpers set local transform values after SetParent, so the values they receive are relative to
 * the parent. CreateUI needs PublicObj.g_G_UIClone, which PublicObj.Awake sets.
 */
using UnityEngine;

public class myHelp : MonoBehaviour
{
    /// <summary>
    /// 克隆自身并设置父物体(传入克隆目标，传入父物体，传入位置，旋转Q，缩放比)
    /// </summary>
    public static GameObject CloneAndSetParent(GameObject CloneTarget, GameObject parent, Vector3 position, Quaternion Q, Vector3 scale)
    {
        // Position and rotation are applied first as world values at instantiation and then as
        // local values after parenting; the local values are what remain.
        GameObject targetObj = GameObject.Instantiate(CloneTarget, position, Q);
        targetObj.transform.SetParent(parent.transform);
        targetObj.transform.localPosition = position;
        targetObj.transform.localRotation = Q;
        targetObj.transform.localScale = scale;
        return targetObj;
    }

    /// <summary>
    /// 克隆自身并设置父物体(传入克隆目标，传入父物体)
    /// </summary>
    public static GameObject CloneAndSetParent(GameObject CloneTarget, GameObject parent)
    {
        // Scale and rotation are read from the source and restored as local values after
        // parenting, because SetParent keeps world values and would alter them under a scaled or
        // rotated parent.
        Vector3 scale = CloneTarget.transform.localScale;
        Quaternion Q = CloneTarget.transform.localRotation;
        GameObject targetObj = GameObject.Instantiate(CloneTarget);
        targetObj.transform.SetParent(parent.transform);
        targetObj.transform.localPosition = new Vector3(0, 0, 0);
        targetObj.transform.localRotation = Q;
        targetObj.transform.localScale = scale;
        return targetObj;
    }

    /// <summary>
    /// 分割字符串
    /// </summary>
    /// <param name="source">分割字符</param>
    /// <param name="count">字符个数</param>
    /// <param name="index">取得位置</param>
    /// <returns></returns>
    public static string SplitString(string source, int count, int index)
    {
        // Splits on '_' only. For example, ("Monster_Fire_02", n, 1) returns "Fire", and an index
        // past the last part throws IndexOutOfRangeException.
        string[] str = source.Split('_');
        return str[index];
    }

    /// <summary>
    /// 求AB两个物体之间的弧度
    /// </summary>
    /// <param name="A"></param>
    /// <param name="B"></param>
    /// <returns></returns>
    public static float angleAB(GameObject A, GameObject B)
    {
        float R;
        float X,Z;
        // Returns radians from +z in 0..2π: the acos of the z difference over the full 3D
        // distance, mirrored when B lies at smaller x. For example, B directly along +x from A
        // gives π/2.
        Z = (B.transform.position.z - A.transform.position.z);
        X = Vector3.Distance(B.transform.position, A.transform.position);
        R = Z / X;
        if (B.transform.position.x < A.transform.position.x)
        {
            return 2 * Mathf.PI - Mathf.Acos(R);
        }
        else
        {
            return Mathf.Acos(R);
        }
    }

    /// <summary>
    /// 创建游戏物体
    /// </summary>
    /// <param name="name">物体名称</param>
    /// <param name="par">父物体</param>
    /// <returns></returns>
    public static GameObject createGameObject(string name, GameObject par)
    {
        // The local transform is reset after parenting, so the object sits at the parent's origin
        // with no rotation and unit scale.
        GameObject go = new GameObject();
        go.transform.SetParent(par.transform);
        go.transform.localPosition = new Vector3(0, 0, 0);
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = new Vector3(1, 1, 1);
        go.name = name;

        return go;
    }

    /// <summary>
    /// 创建UI
    /// </summary>
    /// <param name="targetUI">对照UI位置创建</param>
    /// <returns></returns>
    public static GameObject CreateUI(GameObject targetUI)
    {
        GameObject UI = GameObject.Instantiate(targetUI);
        UI.transform.SetParent(PublicObj.g_G_UIClone.transform);
        UI.transform.localRotation = Quaternion.identity;
        UI.transform.localScale = new Vector3(1, 1, 1);
        UI.transform.localPosition = targetUI.transform.localPosition;
        // Zeroing both offsets makes the rect's edges match its anchors, so stretched anchors fill
        // the parent.
        UI.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
        UI.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);

        UI.SetActive(true);
        return UI;
    }

    /// <summary>
    /// Heading from a to b in degrees on the x-z plane, 0 toward +z and growing toward +x. For
    /// example, b along +x gives 90, along -z gives 180, along -x gives 270, and identical points
    /// give 90.
    /// </summary>
    public static float GetAngleY(Vector3 a, Vector3 b)
    {
        float angle;

        if (b.z > a.z)
        {
            if (b.x > a.x)
            {
                angle = Mathf.Atan((b.x - a.x) / (b.z - a.z)) * 180 / Mathf.PI;
            }
            else
            {
                // When b.x equals a.x in this branch, the result is 360 rather than 0.
                angle = 360 + Mathf.Atan((b.x - a.x) / (b.z - a.z)) * 180 / Mathf.PI;
            }
        }
        else if (b.z == a.z)
        {
            angle = b.x < a.x ? 270 : 90;
        }
        else
        {
            angle = 180 + Mathf.Atan((b.x - a.x) / (b.z - a.z)) * 180 / Mathf.PI;
        }

        return angle;
    }

}
