/*
 * Moves a ship through a state machine held in step. It first approaches a fixed point, then turns
 * toward the Monster_Eat child under the scene MainLogic's G_MonsterClone. While that child
 * exists, it pushes the Bullte object toward it. It then backs away, clears GlobeDate.g_HasWarShip
 * and destroys itself.
 */
using UnityEngine;

public class WarShip : MonoBehaviour
{
    Vector3 TargetPosition = new Vector3();

    private int step;
    private Transform EatMonster;
    public GameObject Bullte;
	void Start ()
    {
        // The lookup is done only once; if no Monster_Eat child exists, EatMonster stays null and
        // step 1 sends the ship straight to step 3.
        this.EatMonster = GlobeDate.g_NowSceneObj.GetComponent<MainLogic>().G_MonsterClone.transform.Find("Monster_Eat");
        step = 0;
        TargetPosition = new Vector3(115,4.61f,-50f);
        transform.LookAt(TargetPosition);
    }

	void Update ()
    {
        switch(step)
        {
            case 0://还在接近中
                this.transform.Translate(0, 0, 0.1f);
                if (Vector3.Distance(TargetPosition, this.gameObject.transform.position) < 0.1f)
                {
                    step = 1;
                }
                break;
            case 1:
                if (this.EatMonster != null)
                {
                    this.transform.LookAt(this.EatMonster);
                    step = 2;
                }
                else
                {
                    // The monster is gone before the ship arrived: it leaves at once.
                    step = 3;
                }
                break;
            case 2:
                if(Bullte!=null&& EatMonster!=null)
                {
                    Bullte.transform.LookAt(this.EatMonster);
                    Bullte.transform.Translate(new Vector3(0,0,0.2f));
                }
                // Unity's overloaded == treats a destroyed transform as null, so the ship starts
                // leaving as soon as the monster is destroyed.
                if(EatMonster==null)
                {
                    step = 3;
                }
                break;
            case 3:
                this.transform.LookAt(TargetPosition);
                // Backs away while facing the target point, and is removed once 22 away from it.
                this.transform.Translate(0,0,-0.1f);
                // The flag is cleared on every frame of this step, so it is already false before
                // the ship is destroyed.
                GlobeDate.g_HasWarShip = false;
                if(Vector3.Distance(TargetPosition, transform.position)>22)
                {
                    Destroy(this.gameObject);
                }
           
                break;
        }
    }
}
