/*
 * Drives a monster that hunts sprites. Awake faces it in a random direction and targets a random
 * YouLi sprite, or a HanBing sprite if there are no YouLi sprites. Each fixed step it moves
 * forward, turns 4 degrees and snaps to face its target once the heading condition holds. With no
 * target it retries the same choice and otherwise wanders toward random points. EatMonsterMouth
 * fills the eaten counters, and bullets read them on a kill.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Script;

public class EatMonster : MonsterMove {
    int randAngle;
    int randSprite;
    GameObject NowTarget;
    float startTime;
    float x;
    float z;
    float speed;

    public Dictionary<int,int> DicHasEat;
    public int HasEatYouLi;
    public int HasEatHanBing;
    void Awake()
    {
        speed = 0.2f;
        DicHasEat = new Dictionary<int, int> {
            { 1, 0 },
            { 2, 0 }
        };
        HasEatYouLi = 0;
        HasEatHanBing = 0;
        randAngle = Random.Range(0, 360);
        // Example: randAngle 90 faces toward (0, 0, 10), a point on a 10-unit circle around the
        // origin. Integer Random.Range excludes its upper bound, so angles run from 0 to 359.
        transform.LookAt(new Vector3(10 * Mathf.Cos(randAngle * Mathf.PI / 180), 0, 10 * Mathf.Sin(randAngle * Mathf.PI / 180)));

       
        if (GlobeDate.g_YouLiSpriteList.Count > 0)
        {
            randSprite = Random.Range(0, GlobeDate.g_YouLiSpriteList.Count);
            NowTarget = GlobeDate.g_YouLiSpriteList[randSprite];
        }else if (GlobeDate.g_HanBingSpriteList.Count > 0)
        {
            randSprite = Random.Range(0, GlobeDate.g_HanBingSpriteList.Count);
            NowTarget = GlobeDate.g_HanBingSpriteList[randSprite];
        }
    }

	// Update is called once per frame
	void FixedUpdate () {
        transform.Translate(0, 0, speed);
        // A destroyed target compares equal to null in Unity, so after the sprite is eaten a new
        // target is chosen on the next step.
        if (NowTarget != null)
        {
            transform.Rotate(new Vector3(0, 4, 0));

            float angle = myHelp.GetAngleY(transform.position, NowTarget.transform.position);
            // The difference is signed, so the snap happens whenever the bearing is at most 2
            // degrees above the heading. For example, a heading of 350 and a bearing of 10 give
            // -340, which also snaps.
            if ((angle - transform.eulerAngles.y) <= 2f)
            {
                transform.LookAt(NowTarget.transform.position);
            }
        }else
        {
            if (GlobeDate.g_YouLiSpriteList.Count > 0)
            {
                randSprite = Random.Range(0, GlobeDate.g_YouLiSpriteList.Count);
                NowTarget = GlobeDate.g_YouLiSpriteList[randSprite];
            }
            else if (GlobeDate.g_HanBingSpriteList.Count > 0)
            {
                randSprite = Random.Range(0, GlobeDate.g_HanBingSpriteList.Count);
                NowTarget = GlobeDate.g_HanBingSpriteList[randSprite];
            }
            else
            {
                SpriteLoiter();
            }
        }
        
    }
    void SpriteLoiter()
    {
        // A new random point is picked at most once per real-time second, regardless of
        // Time.timeScale. startTime starts at 0, so the first call picks a point at once if more
        // than a second has passed since startup.
        if (Time.realtimeSinceStartup - startTime > 1f)
        {
            // Integer ranges exclude the upper bound, so x falls in -111..110 and z in -74..73.
            x = Random.Range(-111, 111);
            z = Random.Range(-74, 74);
            startTime = Time.realtimeSinceStartup;
        }
        transform.Rotate(new Vector3(0, 4, 0));

        float angle = myHelp.GetAngleY(transform.position, new Vector3(x, 0, z));
        if ((angle - transform.eulerAngles.y) <= 2f)
        {
            transform.LookAt(new Vector3(x, 0, z));
        }
    }
}
