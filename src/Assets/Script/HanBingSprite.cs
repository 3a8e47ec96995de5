/*
 * Sets attack to 5 and marks the sprite as the HanBingSprite type when it wakes.
 */
using UnityEngine;

namespace Assets.Script
{
    /// <summary>
    /// 寒冰精灵
    /// </summary>
    class HanBingSprite : BaseSprite
    {
        void Awake()
        {
            Att = 5;
            spriteType = Assets.Script.SpriteType.HanBingSprite;
        }
    }
}
