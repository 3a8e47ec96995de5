/*
 * Turns a cannon toward the first monster in the shared eaten list. At an interval set by the
 * attack-speed level, it spawns a bullet aimed at that monster's position. Both timers advance in
 * FixedUpdate, where Time.deltaTime returns the fixed step.
 */
using UnityEngine;
using Assets.GameData;

public class DaPao : MonoBehaviour {

    //看目标时间
    float lookAtInterval;
    //攻击目标间隔
    float attInterval;
	// Use this for initialization
	void Start () {
        lookAtInterval = 0f;
        attInterval = 0f;
	}
	
	// Update is called once per frame
	void FixedUpdate () {
	    if(lookAtInterval >= 0.01f)
        {
            lookAtInterval = 0f;
            if(GlobeDate.g_EatMonsterList.Count > 0)
            {
                Vector3 monsterPos = GlobeDate.g_EatMonsterList[0].transform.position;
                // Using the cannon's own y height keeps the turn purely horizontal.
                transform.LookAt(new Vector3(monsterPos.x,transform.position.y,monsterPos.z));
            }
        }else
        {
            lookAtInterval += Time.deltaTime;
        }

        // Levels start at 1, so level n reads table row n-1. Example: a table value of 0.3 gives a
        // shot every 0.8 seconds.
        float attSpeed = 1.1f - Assets.GameData.DaPaoData.DaPaoProp[GlobeDate.g_DaPaoAttSpeedLv - 1, 1];
        if (attInterval >= attSpeed)
        {
            attInterval = 0f;
            if(GlobeDate.g_EatMonsterList.Count > 0)
            {
                GameObject obj = Resources.Load("Prefabs/DaPaoBullte") as GameObject;
                obj = myHelp.CloneAndSetParent(obj, PublicObj.g_G_DaPaoBullteClone, transform.position, new Quaternion(0, 0, 0, 0), obj.transform.localScale);

                // The target point is fixed when the bullet spawns and does not follow the monster
                // as it moves.
                obj.GetComponent<DaPaoBullte>().target = GlobeDate.g_EatMonsterList[0].transform.position;
            }
        }
        else
        {
            attInterval += Time.deltaTime;
        }
    }
}
