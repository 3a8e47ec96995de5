/*
 * A BaseSprite that circles the scene's Earth object while a battle runs and damages any Monster
 * it touches. Its trail length comes from the sprite properties for the current ShouWei quality.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Script;
using Assets.GameData;

public class BallMove : BaseSprite
{
    public GameObject ParObj;
   
    // Start is called before the first frame update
    void Start () {
        GlobeDate.SpriteProp prop = GlobeDate.GetSpriteProp(GlobeDate.g_ShouWeiQuality, SpriteType.ShouWeiSprite);
        GetComponent<TrailRenderer>().time = prop.TrailLong;
      
	}
	
	void FixedUpdate () {

        if(MainLogic.g_BattleState == MainLogic.E_BattleState.IsBattle)
        {
            // Speed is the angle in degrees turned per physics step around the world up axis
            // through Earth.
            transform.RotateAround(GlobeDate.g_NowSceneObj.transform.Find("Earth").position, Vector3.up, Speed);
        }
    }


    void OnTriggerEnter(Collider collider)
    {
        
        if (collider.tag == "Monster")
        {
       
            collider.gameObject.GetComponent<MonsterMove>().bloodValue -= Att;
	    
            // The Contains check keeps a monster already removed by another hit from being counted
            // or destroyed twice.
            if (collider.gameObject.GetComponent<MonsterMove>().bloodValue <= 0 && GlobeDate.g_MonsterList.Contains(collider.gameObject))
            {
                GlobeDate.g_MonsterList.Remove(collider.gameObject);
                GlobeDate.g_AllHun += 1;
                BattleUI.SetAllHun();
		        Destroy(collider.gameObject);
                
                

            }
        }
    }
}
