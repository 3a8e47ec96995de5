/*
 * Acts as the mouth trigger of the EatMonster on its parent. Each Sprite-tagged object it touches
 * is destroyed, counted as YouLi or HanBing, and removed from the matching shared list. The counts
 * are then copied into the parent's DicHasEat for bullets to read.
 */
using UnityEngine;

public class EatMonsterMouth : MonoBehaviour {

    EatMonster eatMonster;
    // Use this for initialization
    void Start () {
        eatMonster = transform.parent.GetComponent<EatMonster>();
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider collider)
    {
        if (collider.tag == "Sprite")
        {
            Destroy(collider.gameObject);
            // Destroy is deferred to frame end, so the sprite's BaseSprite can still be read here.
            if (collider.gameObject.GetComponent<BaseSprite>().spriteType == Assets.Script.SpriteType.YouLiSprite)
            {
                eatMonster.HasEatYouLi++;

                GlobeDate.g_YouLiSpriteList.Remove(collider.gameObject);
            }else if ((collider.gameObject.GetComponent<BaseSprite>().spriteType == Assets.Script.SpriteType.HanBingSprite))
            {
                eatMonster.HasEatHanBing++;

                GlobeDate.g_HanBingSpriteList.Remove(collider.gameObject);
            }
            // The dictionary is resynced on every eaten sprite, even one of neither type.
            eatMonster.DicHasEat[1] = eatMonster.HasEatYouLi;
            eatMonster.DicHasEat[2] = eatMonster.HasEatHanBing;
        }
    }
}
