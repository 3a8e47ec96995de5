/*
 * Base behaviour for flying sprites: each moves forward every physics step and steers toward a
 * monster picked at random from GlobeDate.g_MonsterList, wandering between random points when none
 * are left. On contact it damages the monster, plays its particles and a sound, and slows it once
 * if this is a HanBingSprite. On a kill it removes the monster from the list, adds one to g_AllHun
 * and refreshes BattleUI.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Script;

public class BaseSprite : MonoBehaviour
{
    /// <summary>
    /// Random start heading in whole degrees, 0 to 359.
    /// </summary>
    private int startAngle;
    private int randMonster;
    private GameObject NowTarget;
    /// <summary>
    /// Real time of the last loiter-point pick; it starts at 0, so the first SpriteLoiter call
    /// picks a point at once.
    /// </summary>
    private float startTime;
    public  float Att;

    public  float Speed;

    public float AdvanceNeed;

    public float TrailLong;

    private float x;

    private float z;


    public  SpriteType spriteType;
    // Start is called before the first frame update
    void Start () {
        startAngle = UnityEngine.Random.Range(0, 360);
        // Faces a point 10 units from the origin at startAngle, e.g. 90 gives about (0, 0, 10).
        transform.LookAt(new Vector3(10 * Mathf.Cos(startAngle * Mathf.PI / 180), 0, 10 * Mathf.Sin(startAngle * Mathf.PI / 180)));

        if (GlobeDate.g_MonsterList.Count > 0)
        {
            randMonster = UnityEngine.Random.Range(0, GlobeDate.g_MonsterList.Count);
            NowTarget = GlobeDate.g_MonsterList[randMonster];
        }

    }
	
	void FixedUpdate () {

        transform.Translate(0, 0, Speed);
        if (NowTarget != null)
        {
            // Keeps turning 1.5 degrees per step and snaps to face the target once GetAngleY's
            // result minus the current heading is 2 or less.
            transform.Rotate(new Vector3(0, 1.5f, 0));
            float Angle = myHelp.GetAngleY(transform.position, NowTarget.transform.position);
            if (Angle - transform.eulerAngles.y <= 2)
            {
                transform.LookAt(NowTarget.transform.position);
            }
        }
        else
        {
            // A destroyed target compares equal to null, which brings control here to choose a new
            // one.
            if(GlobeDate.g_MonsterList.Count > 0)
            {
                randMonster = UnityEngine.Random.Range(0, GlobeDate.g_MonsterList.Count);
                NowTarget = GlobeDate.g_MonsterList[randMonster];
            }

            else
            {
                SpriteLoiter();
            } 
           
        }
        
    }

    void OnTriggerEnter(Collider collider)
    {
        
        if (collider.tag == "Monster")
        {
       
            collider.gameObject.GetComponent<MonsterMove>().bloodValue -= Att;
            collider.gameObject.GetComponent<ParticleSystem>().Play();
            PublicObj.g_G_AudioControl.GetComponent<AudioControl>().PlayEffectSound("AttackMonster");
            if (spriteType == SpriteType.HanBingSprite && !collider.gameObject.GetComponent<MonsterMove>().isFrozen)
            {
                // Speed drops to a third, e.g. 6 to 2, and isFrozen stops later hits from slowing
                // it again.
                collider.gameObject.GetComponent<MonsterMove>().speedValue /= 3;

                collider.gameObject.GetComponent<MonsterMove>().isFrozen = true;
            }
            
            if (collider.gameObject.GetComponent<MonsterMove>().bloodValue <= 0 && GlobeDate.g_MonsterList.Contains(collider.gameObject))
            {
                // Destroy only takes effect at the end of the frame, so removing the monster from
                // the list first stops other sprites choosing it, or paying for it, in the meantime.
                GlobeDate.g_MonsterList.Remove(collider.gameObject);
                GlobeDate.g_AllHun += 1;
                BattleUI.SetAllHun();
                Destroy(collider.gameObject);
                
                
            }
        }
    }

    private void SpriteLoiter()
    {
        if(Time.realtimeSinceStartup - startTime > 1)
        {
            // Integer Range excludes its maximum, so x is -111 to 110 and z is -74 to 73; points
            // within 15 units of Earth's local position are drawn again.
            x = UnityEngine.Random.Range(-111, 111);

            z = UnityEngine.Random.Range(-74, 74);
            while (Vector3.Distance(new Vector3(x, 0, z), GlobeDate.g_NowSceneObj.transform.Find("Earth").localPosition) <= 15)
            {
                x = UnityEngine.Random.Range(-111, 111);

                z = UnityEngine.Random.Range(-74, 74);
            }
            startTime = Time.realtimeSinceStartup;
        }
        
        // Turns 3 degrees per step, twice the chase rate, with the same snap rule as the chase.
        transform.Rotate(new Vector3(0, 3, 0));
        float Angle = myHelp.GetAngleY(transform.position, new Vector3(x, 0, z));
        if (Angle - transform.eulerAngles.y <= 2)
        {
            transform.LookAt(new Vector3(x, 0, z));
        }
    }
}
