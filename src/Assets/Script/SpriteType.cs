/*
 * Names three sprite kinds; YouLiSprite's Awake records its own kind here.
 */
namespace Assets.Script
{
    public enum SpriteType
    {
        ShouWeiSprite,
        YouLiSprite,
        HanBingSprite
    }
}
