/// <summary>
/// 怪物属性
/// </summary>
public class MonsterProp
{
    /// <summary>
    /// Attack and hit points for one monster group, read by MonsterMove.Start.
    /// </summary>
    public float Att;
    public float Hp;
}
