// The start, not the engine: makes the objects that the game's main scene would hold.
using System;
using Assets.GameData;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Canvas is kept in a static field because Player reads it after Build: PrintScreen walks only the
/// tree under it, and look skips that root.
/// </summary>
internal static class MainScene
{
    internal static GameObject Canvas;

    static GameObject Make(string name, GameObject parent, params Type[] components)
    {
        GameObject go = new GameObject(name, true);
        // A root is left inactive, so Awake and OnEnable wait for Build's last loop, which turns
        // every root on after all the fields below have been set.
        if (parent != null) go.transform.SetParent(parent.transform);
        else go.activeSelf = false;
        foreach (Type t in components)
        {
            // RectTransform goes through MakeRect instead of being attached. Every other type is
            // built by Activator.CreateInstance, which throws for a type with no public
            // parameterless constructor.
            if (t == typeof(RectTransform)) go.MakeRect();
            else go.Attach((Component)Activator.CreateInstance(t));
        }
        return go;
    }

    // a new start of the game: an empty world, the platform that a build target would set, the main scene
    internal static void Build(PLATFORM platform)
    {
        Engine.Reset();
        // This is set before the last loop wakes any script, so Awake and OnEnable already see the
        // chosen platform.
        SystemConfig.NowPlatform = platform;
        // GlobeDate's static lists and values lie outside the engine, so Engine.Reset leaves them
        // as they were. They are emptied and zeroed here so that a second Build in one process
        // starts from nothing.
        GlobeDate.g_MonsterList.Clear();
        GlobeDate.g_EatMonsterList.Clear();
        GlobeDate.g_ShouWeiSpriteList.Clear();
        GlobeDate.g_YouLiSpriteList.Clear();
        GlobeDate.g_HanBingSpriteList.Clear();
        GlobeDate.g_Bundle = null;
        GlobeDate.g_ShouWeiQuality = GlobeDate.g_YouLiQuality = GlobeDate.g_HanBingQuality = 0;

        GameObject main = Make("PublicObj", null, typeof(PublicObj));
        Canvas = Make("Canvas", null, typeof(RectTransform));
        GameObject ui = Make("UIClone", Canvas, typeof(RectTransform));
        GameObject logContent = Make("LogContent", Canvas, typeof(RectTransform));
        GameObject logTxt = Make("LogTxt", Canvas, typeof(RectTransform), typeof(Text));
        // Make does not switch off a child, so LogTxt, made under Canvas, is switched off here by
        // hand.
        logTxt.activeSelf = false;
        Make("Logo", Canvas, typeof(RectTransform), typeof(Image), typeof(LogoShow));

        GameObject audio = Make("AudioControl", null, typeof(AudioControl));
        AudioControl control = audio.GetComponent<AudioControl>();
        control.AllBGM = new[] { Make("MainMusic", audio, typeof(AudioSource)).GetComponent<AudioSource>(), Make("BattleMusic", audio, typeof(AudioSource)).GetComponent<AudioSource>() };
        control.AllSoundEffect = new[] { Make("AttackMonster", audio, typeof(AudioSource)).GetComponent<AudioSource>() };

        PublicObj p = main.GetComponent<PublicObj>();
        p.G_UIClone = ui;
        // These roots carry no components. Like every root they start inactive and are turned on
        // by the last loop together with the rest.
        p.G_BattleScenesClone = Make("BattleScenesClone", null);
        p.G_ShouWeiSpriteClone = Make("ShouWeiSpriteClone", null);
        p.G_YouLiSpriteClone = Make("YouLiSpriteClone", null);
        p.G_HanBingSpriteClone = Make("HanBingSpriteClone", null);
        p.G_DaPaoBullteClone = Make("DaPaoBullteClone", null);
        p.G_EMWClone = Make("EMWClone", null);
        p.G_Canvas = Canvas;
        p.G_AudioControl = audio;
        p.G_LogTxt = logTxt;
        p.G_LogContent = logContent;

        Make("ClientMain", null, typeof(ClientMain));
        Make("ResourcesDown", null, typeof(ResourcesDown));
        Make("NewBehaviourScript", null, typeof(NewBehaviourScript));
        Make("EventSystem", null, typeof(UnityEngine.EventSystems.EventSystem));

        // the scene loads: Awake and OnEnable, PublicObj first
        foreach (GameObject root in Engine.roots.ToArray()) root.SetActive(true);
    }
}
