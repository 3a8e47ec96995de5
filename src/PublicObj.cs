/*
 * Copies scene references set in the Inspector into static fields during Awake. Static code such
 * as PublicFunction and myHelp can then reach the parents for sprites, UI, logs and other clones
 * without a scene lookup. Each public instance field is paired with a static g_ field. The statics
 * stay null until this Awake runs, so callers depend on it running first, and a second instance
 * would overwrite them.
 */
using UnityEngine;
/// <summary>
/// 全局变量
/// </summary>
public class
PublicObj : MonoBehaviour
{
    public GameObject G_UIClone;
    public static GameObject g_G_UIClone;

    public GameObject G_BattleScenesClone;
    public static GameObject g_G_BattleScenesClone;

    public GameObject G_ShouWeiSpriteClone;
    public static GameObject g_G_ShouWeiSpriteClone;

    public GameObject G_YouLiSpriteClone;
    public static GameObject g_G_YouLiSpriteClone;

    public GameObject G_HanBingSpriteClone;
    public static GameObject g_G_HanBingSpriteClone;

    public GameObject G_DaPaoBullteClone;
    public static GameObject g_G_DaPaoBullteClone;

    public GameObject G_Canvas;
    public static GameObject g_G_Canvas;

    public GameObject G_AudioControl;
    public static GameObject g_G_AudioControl;

    public GameObject G_LogTxt;
    public static GameObject g_G_LogTxt;

    public GameObject G_LogContent;
    public static GameObject g_G_LogContent;

    public GameObject G_EMWClone;
    public static GameObject g_G_EMWClone;

    void Awake()
    {
        g_G_UIClone = G_UIClone;
        g_G_BattleScenesClone = G_BattleScenesClone;
        g_G_ShouWeiSpriteClone = G_ShouWeiSpriteClone;
        g_G_YouLiSpriteClone = G_YouLiSpriteClone;
        g_G_HanBingSpriteClone = G_HanBingSpriteClone;
        g_G_DaPaoBullteClone = G_DaPaoBullteClone;
        g_G_Canvas = G_Canvas;
        g_G_AudioControl = G_AudioControl;
        g_G_LogTxt = G_LogTxt;
        g_G_LogContent = G_LogContent;
        g_G_EMWClone = G_EMWClone;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
