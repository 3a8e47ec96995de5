/*
 * Holds two static 3-by-2 float tables. In ElectromagneticWaveAtt the first column rises 2, 5, 10
 * down the rows, in ElectromagneticWaveFrequency it falls 6, 4, 2, and both share the costs 20, 50
 * and 10000000.
 */
using UnityEngine;

namespace Assets.GameData
{
    public class ElectromagneticWaveData
    {
        public ElectromagneticWaveData()
        {
        }
        /// <summary>
        /// [,0] 为改变数值  [,1] 为花费的坩埚
        /// </summary>
        public static float[,] ElectromagneticWaveAtt = new float[3,2]
        {
            {2,20},
            {5,50 },
            {10,10000000f }
        };
        /// <summary>
        /// [,0] 为改变数值  [,1] 为花费的坩埚
        /// </summary>
        public static float[,] ElectromagneticWaveFrequency = new float[3, 2]
        {
            {6,20},
            {4,50 },
            {2,10000000f }
        };
    }
}
