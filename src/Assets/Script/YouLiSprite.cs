/*
 * On Awake, sets the inherited Att to 15 and spriteType to SpriteType.YouLiSprite.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Script
{
    internal class YouLiSprite:BaseSprite
    {
        void Awake()
        {
            this.Att = 15;
            this.spriteType =  SpriteType.YouLiSprite;
        }
    }
}
