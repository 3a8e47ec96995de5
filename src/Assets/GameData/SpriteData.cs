namespace Assets.GameData
{
    /// <summary>
    /// Each table is read as [tier, column]. Rows run from the lowest tier at 0 to the highest at
    /// 2, and columns follow the order listed above each table.
    /// </summary>
    public class SpriteData
    {
        public SpriteData()
        {


        }
        /***********************守卫的数据的数据
        第一位为品质  40-精良, 70-优秀, 150-稀有
        第二位为攻击速度
        第三位为持续时间
        第四位为进阶所需成功概率**/ 
        public static float[,] ShouWei = new float[3, 4]
        {
            {40, 0.4f, 30, 1 },
            {70, 0.6f, 50, 0.8f },
            {150, 0.8f, 10000000f,0.7f }
        };
        /***********************魔能守卫的数据
        第一位为品质  10-精良, 20-优秀, 50-稀有
        第二位为攻击速度
        第三位为持续时间
        第四位为进阶所需成功概率**/
        public static float[,] YouLi = new float[3, 4]
        {
            {10, 0.18f, 30, 0.55f },
            {20, 0.22f, 50, 0.55f },
            {50, 0.26f, 10000000f,0.55f }
        };
        /***********************寒冰炸弹的数据
        第一位为品质  5-精良, 10-优秀, 25-稀有
        第二位为攻击速度
        第三位为持续时间
        第四位为进阶所需成功概率**/
        public static float[,] HanBing = new float[3, 4]
        {
            {5, 0.18f, 30, 0.55f },
            {10, 0.22f, 50, 0.55f },
            {25, 0.26f, 10000000f,0.55f }
        };
    }
}
