using UnityEngine;

namespace Assets.GameData
{
    /// <summary>
    /// The table is read as [level - 1, column], levels starting at 1. Upgrades stop at the row
    /// count less one, so the last row is the cap.
    /// </summary>
    public class DaPaoData
    {
        public DaPaoData()
        {
        }
        /// <summary>
        /// [,0] 为炮弹伤害  [,1] 为攻击速度(攻击间隔为 1.1 减去此值)
        /// </summary>
        public static float[,] DaPaoProp = new float[4, 2]
        {
            {10, 0.3f},
            {20, 0.5f},
            {30, 0.7f},
            {40, 0.9f}
        };
    }
}
