/// <summary>
/// 怪物组配置
/// </summary>
public class MonsterType
{
    public string ObjName;
    public int PropAtt;
    public int PropHp;
    public int MonsterCount;

    /// <summary>
    /// Stores one group's prefab name, attack and Hp values, and how many monsters CreateMonster
    /// clones.
    /// </summary>
    public MonsterType(string objName, int propAtt, int propHp, int count)
    {
        ObjName = objName;
        PropAtt = propAtt;
        PropHp = propHp;
        MonsterCount = count;
    }
}
