using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.GameData;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A start of the Player within the tests: its scene, its commands, the printed screen captured.
class Play
{
    readonly List<string> output = new List<string>();
    internal readonly Player Player;

    internal Play(PLATFORM platform = PLATFORM.TV, bool firstLaunch = true)
    {
        if (firstLaunch) File.Delete(PlayerPrefs.FilePath);
        UnityEngine.Random.rng = new System.Random(7);
        Engine.Output = line => { lock (output) output.Add(line); };
        Player = new Player(platform);
    }

    internal string Screen { get { lock (output) return string.Join("\n", output); } }

    internal void Do(params string[] commands)
    {
        foreach (string c in commands) Player.Execute(c);
    }

    // the logo's second, then the select screen; a click starts level n
    internal void Battle(int level = 1)
    {
        Do("wait 1.2", "click " + (level - 1), "wait 0.1");
    }

    internal static GameObject Find(string path)
    {
        foreach (GameObject root in Engine.roots.ToArray())
            foreach (GameObject go in root.Tree())
                if (Player.Named(go, path)) return go;
        return null;
    }

    internal static T Get<T>(string path) where T : class { return Find(path).GetComponent<T>(); }

    internal static string Text(string path) { return Get<UnityEngine.UI.Text>(path).text; }

    internal static bool Shown(string path) { GameObject go = Find(path); return go != null && go.activeInHierarchy; }

    // a monster of the prefab, placed and registered as MainLogic places one
    internal static GameObject Monster(string prefab, Vector3 at)
    {
        // a monster reads its wave's health and attack: before the first wave, read the first
        if (GlobeDate.g_NowBoCi < 0) GlobeDate.g_NowBoCi = 0;
        GameObject m = myHelp.CloneAndSetParent(Resources.Load("Prefabs/Monsters/" + prefab) as GameObject, GlobeDate.g_NowSceneObj.GetComponent<MainLogic>().G_MonsterClone);
        m.name = prefab;
        m.transform.position = at;
        if (prefab == "Monster_Eat") GlobeDate.AddEatMonsterList(m);
        else GlobeDate.g_MonsterList.Add(m);
        return m;
    }

    internal void Frames(int n) { for (int i = 0; i < n; i++) Player.Frame(); }
}
