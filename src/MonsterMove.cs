/*
 * Sets a monster's health and attack from GlobeDate for the current scene, BoCi and group when it
 * starts. On each physics step it tints the renderer by remaining health and, while MainLogic's
 * state is IsBattle, moves the monster forward along its local z axis.
 */
using UnityEngine;

public class MonsterMove : MonoBehaviour
{
    public GameObject G_Earth;
    public float bloodMax;
    public float bloodValue;
    public float attValue;
    [HideInInspector]
    public float speedValue;
    public bool isFrozen;                                                    //是否被冰冻；
    public MonsterType G_MonsterType;                                       //怪物类型

    public enum MonsterType
    {
        Common,                 //正常怪物
        Eat                     //吃球怪物
    }

    private float startTime;                                                //冻结开始时间

    void Start()
    {
        isFrozen = false;
        startTime = Time.realtimeSinceStartup;

        bloodValue = GlobeDate.GetMonsterProp(GlobeDate.g_NowScene, GlobeDate.g_NowBoCi, GlobeDate.g_NowGroup).Hp;
        bloodMax = bloodValue;
        attValue = GlobeDate.GetMonsterProp(GlobeDate.g_NowScene, GlobeDate.g_NowBoCi, GlobeDate.g_NowGroup).Att;
        speedValue = 0.04f;
    }

    void FixedUpdate()
    {
        //根据怪物当前血量进行颜色变化
        float bloodPert = bloodValue / bloodMax;
        Renderer rend = GetComponent<Renderer>();
        if (rend != null)
        {
            // Lerp runs from red at 0 to blue at 1, so full health is blue and, for example, 50 of
            // 100 health gives an even red-blue mix.
            rend.material.color = Color.Lerp(Color.red, Color.blue, bloodPert);
        }



        if (MainLogic.g_BattleState == MainLogic.E_BattleState.IsBattle)
        {
            //向目标进行移动
            transform.Translate(0, 0, speedValue);
        }


    }

}
