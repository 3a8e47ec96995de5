/*
 * Flies a cannon bullet straight toward the point DaPao gave it and damages the first Monster_Eat
 * object it touches. A kill removes the monster from the eaten list, adds one hun and spawns the
 * sprites the monster had eaten. The bullet disappears when it hits something or when no camera
 * can see it any longer.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.GameData;

public class DaPaoBullte : MonoBehaviour {
    public Vector3 target;
    public float speed;
    public float Att;

	// Use this for initialization
	void Start () {
        // Start runs after DaPao has set target in the spawning frame, so the heading is fixed
        // from here on.
        transform.LookAt(target);
        // Damage comes from column 0 of the cannon table, at row g_DaPaoAttLv-1.
        Att = Assets.GameData.DaPaoData.DaPaoProp[GlobeDate.g_DaPaoAttLv - 1, 0];
        speed = 3.2f;

    }

    // Update is called once per frame
    void Update () {
        // Moves 3.2 units per frame along its own forward axis, so travel speed depends on frame
        // rate.
        transform.Translate(0, 0, speed);
    }

    void OnBecameInvisible()
    {
        Destroy(gameObject);
    }

    void OnTriggerEnter(Collider collider)
    {
        Debug.Log(collider.tag);
        if (collider.tag == "Monster_Eat")
        {
            // Unlike Bullet, this one is destroyed on any hit. Destroy is deferred to frame end,
            // so the code below still reads valid data.
            Destroy(gameObject);

            collider.gameObject.GetComponent<MonsterMove>().bloodValue -= Att;
            if (collider.gameObject.GetComponent<MonsterMove>().bloodValue <= 0)
            {
                GlobeDate.RemoveEatMonsterList(collider.gameObject);
                GlobeDate.g_AllHun++;
                BattleUI.SetAllHun();
                Destroy(collider.gameObject);

                Dictionary<int, int> DicHasEat = collider.GetComponent<EatMonster>().DicHasEat;
                int youLiNum = DicHasEat[1];
                int hanBingNum = DicHasEat[2];
                for (int i = 0; i < youLiNum; i++)
                {
                    PublicFunction.CreateSprite(Assets.Script.SpriteType.YouLiSprite, transform.position, new Vector3(6, 6, 6), 1);
                }
                for(int i = 0; i < hanBingNum; i++)
                {
                    PublicFunction.CreateSprite(Assets.Script.SpriteType.HanBingSprite, transform.position, new Vector3(6, 6, 6), 1);
                }
            }
        }
    }
}
