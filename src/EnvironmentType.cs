/// <summary>
/// 环境配置
/// </summary>
public enum EnvironmentType
{
    /// <summary>
    /// 测试
    /// </summary>
    Local,   
    /// <summary>
    /// 线上
    /// </summary>
    Tencent,
    /// <summary>
    /// 线上
    /// </summary>
    SmallBedRoom,
    /// <summary>
    /// 公司代理
    /// </summary>
    Company,
        /// <summary>
    /// 公司内网
    /// </summary>
    CompanyShare,
}
