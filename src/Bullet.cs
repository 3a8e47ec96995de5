/*
 * Damages Monster_Eat objects on contact and plays their particle effect. When a hit drops a
 * monster's blood to zero or below, the monster leaves the shared eaten list and the player gains
 * one hun. One sprite is then spawned at the bullet's position for each sprite the monster had
 * eaten.
 */
using UnityEngine;
using System.Collections.Generic;

public class Bullet : MonoBehaviour {

    public float Att = 10000f;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider collider)
    {
        if(collider.tag == "Monster_Eat")
        {
            collider.gameObject.GetComponent<MonsterMove>().bloodValue -= Att;
            collider.gameObject.GetComponent<ParticleSystem>().Play();
            // The bullet is destroyed only on a killing hit; a hit that leaves blood above zero
            // lets it carry on.
            if (collider.gameObject.GetComponent<MonsterMove>().bloodValue <= 0)
            {
                GlobeDate.RemoveEatMonsterList(collider.gameObject);
                GlobeDate.g_AllHun++;
                BattleUI.SetAllHun();
                // Unity defers Destroy to the end of the frame, so the monster's EatMonster
                // component and this bullet's position can still be read below.
                Destroy(collider.gameObject);
                Destroy(gameObject);
                Dictionary<int, int> DicHasEat = collider.GetComponent<EatMonster>().DicHasEat;
                // Keys 1 and 2 hold the YouLi and HanBing counts kept by EatMonsterMouth. Example:
                // {1:2, 2:1} spawns two YouLi sprites and one HanBing sprite.
                int youLiNum = DicHasEat[1];
                int hanBingNum = DicHasEat[2];
                for (int i = 0; i < youLiNum; i++)
                {
                    PublicFunction.CreateSprite(Assets.Script.SpriteType.YouLiSprite, transform.position, new Vector3(6, 6, 6), 1);
                }
                for (int i = 0; i < hanBingNum; i++)
                {
                    PublicFunction.CreateSprite(Assets.Script.SpriteType.HanBingSprite, transform.position, new Vector3(6, 6, 6), 1);
                }
            }
        }
    }
}
