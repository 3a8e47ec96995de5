/*
 * Global static settings: the current PLATFORM, at its default until set, and StartHunCount,
 * starting at 150.
 */
using Assets.Script;
using UnityEngine;

namespace Assets.GameData
{
    class SystemConfig
    {
        public static PLATFORM NowPlatform;
        public static int StartHunCount = 150;
    }
}
