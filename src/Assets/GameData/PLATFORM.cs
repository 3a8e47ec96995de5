namespace Assets.GameData
{
    /// <summary>
    /// 游戏运行平台枚举
    /// </summary>
    enum PLATFORM
    {
        /// <summary>
        /// 电视游戏机,如 PS4,PS3,NS,NX,XBOX,XBOXONE等    TV: 
        /// </summary>
        TV,
        /// <summary>
        /// 移动端游戏如ANDROID 和 IOS系统 
        /// </summary>
        PHONE
    }
}
